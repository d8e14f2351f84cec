/*
 * Binds a creatable COM class that also raises events. ComSourceInterfaces names __CImport as its
 * one source interface in a null-separated list, and implementing __CImport_Event lets C# code
 * subscribe to ImportStatus and ImportError, with the runtime joining those events to that source
 * interface. The other members are extern calls forwarded to the COM object by DispId.
 */
using System;
using System.Runtime.InteropServices;
namespace NorneTix
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NorneTix.__CImport\0\0")]
    [Guid("32A0A8C1-728D-4CE3-83E5-80CE8D57A334")]
	public class CImportClass : _CImport, CImport, __CImport_Event
	{
		public virtual extern event __CImport_ImportStatusEventHandler ImportStatus;

		public virtual extern event __CImport_ImportErrorEventHandler ImportError;

		/// <summary>
		/// Takes the same arguments as GetNextVector plus a vcExtent rectangle. vcPnts crosses as a
		/// SAFEARRAY of records laid out as TPointDouble, and every argument is In, Out by ref, so
		/// the callee can replace the caller's values.
		/// </summary>
		[DispId(1610809364)]
        public extern virtual bool GetNextVectorExt([In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcName, [In, Out] ref int vcType, [In, Out] ref int vcNrOfSections, [In, Out] ref Array vcNrOfPnts, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(DraberioMapLibrary3.TPointDouble))] ref Array vcPnts, [In, Out] ref double vcFilePosition, [In, Out] ref DraberioMapLibrary3.TRectDouble vcExtent);

		/// <summary>
		/// set_MPLExtent and get_MPLExtent are two halves of one dispatch property; the setter
		/// takes the rectangle by ref.
		/// </summary>
		[DispId(1745027084)]
		public virtual extern void set_MPLExtent([In, Out] ref DraberioMapLibrary3.TRectSingle p0);

		[DispId(1745027084)]
		public virtual extern DraberioMapLibrary3.TRectSingle get_MPLExtent();

		[DispId(1610809365)]
		public virtual extern bool FileClose();

		[DispId(1610809366)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object FileConvert([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileOut);

		[DispId(1610809367)]
		public extern virtual bool FileOpen([In, MarshalAs(UnmanagedType.BStr)] string Filename);

		/// <summary>
		/// C# callers may omit SelectOption, which then passes vc_Unique.
		/// </summary>
		[DispId(1610809368)]
		public extern virtual bool GetAttributeValues([In] int Index, [In, Out] ref int NrOfRecords, [In, Out] ref Array RecordValues, [In] vcSelectOpion SelectOption = vcSelectOpion.vc_Unique);

		[DispId(1610809369)]
		public extern virtual bool GetNextVector([In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcName, [In, Out] ref int vcType, [In, Out] ref int vcNrOfSections, [In, Out] ref Array vcNrOfPnts, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(DraberioMapLibrary3.TPointDouble))] ref Array vcPnts, [In, Out] ref double vcFilePosition);

		[DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_AttributeField([In, Out] ref short Index);

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809372)]
		public extern virtual string GetLastErrorMessage();
	}
}
