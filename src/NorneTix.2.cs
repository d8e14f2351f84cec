using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace NorneTix
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __CImport_SinkHelper : __CImport
	{
		public __CImport_ImportStatusEventHandler m_ImportStatusDelegate;

		public __CImport_ImportErrorEventHandler m_ImportErrorDelegate;

		public int m_dwCookie;

		public void ImportStatus(ref string a, ref short b, ref bool c)
		{
			if (m_ImportStatusDelegate != null)
			{
				m_ImportStatusDelegate(ref a, ref b, ref c);
			}
		}

		public void ImportError(ref string a, ref string b, ref VBA.VbMsgBoxResult c)
		{
			if (m_ImportErrorDelegate != null)
			{
				m_ImportErrorDelegate(ref a, ref b, ref c);
			}
		}

		internal __CImport_SinkHelper()
		{
			m_dwCookie = 0;
			m_ImportStatusDelegate = null;
			m_ImportErrorDelegate = null;
		}
	}
	[ComImport]
	[Guid("1C710046-0C68-4749-8AC6-C7BFC72D5006")]
    [ClassInterface(ClassInterfaceType.None)]
	public class CDataSetsClass : _CDataSets, CDataSets, IEnumerable
	{
        [DispId(1610809346)]
        public extern virtual bool Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref CDataSet newDataSet, [In, Out, MarshalAs(UnmanagedType.BStr)][Optional]ref string sKey);

        [DispId(1610809347)]
		public extern virtual void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndex);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();
    }
	[ComImport]
    [DefaultMember("Valid")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C5A961E5-DF19-4FED-9369-AF9456CCA341")]
	public class CDisplayClass : _CDisplay, CDisplay
	{
		[DispId(1745027080)]
		public extern virtual double get_Aspect();

		[DispId(1745027080)]
		public extern virtual void set_Aspect([In, Out] ref double p0);

		[DispId(1610809353)]
		public extern virtual int XToPixel([In] double x);

		[DispId(1610809354)]
		public extern virtual int YToPixel([In] double y);

		[DispId(1610809355)]
		public extern virtual double PixeltoX([In] int pix);

		[DispId(1610809356)]
		public virtual extern double PixeltoY([In] int pix);

		[DispId(1610809357)]
		public extern virtual bool SetDisplay([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax, [In] double vpLeft, [In] double vpTop, [In] double vpWidth, [In] double vpHeight);

		[DispId(1610809359)]
		public extern virtual int CreateDisplay([In] int Width, [In] int Height);

		[DispId(1610809360)]
		public virtual extern bool ReleaseDisplay();
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[DefaultMember("Valid")]
	[Guid("D38CCB91-899D-4507-89D9-BF21A06ECB23")]
	public interface CDisplay___v0
	{
		[DispId(1745027080)]
		double get_Aspect();

		[DispId(1745027080)]
		void set_Aspect([In, Out] ref double p0);

		[DispId(0)]
		bool Valid
		{
			[DispId(0)]
			get;
		}

		[DispId(1745027079)]
		double YperPixel
		{
			[DispId(1745027079)]
			get;
		}

		[DispId(1745027078)]
		double XperPixel
		{
			[DispId(1745027078)]
			get;
		}

		[DispId(1610809353)]
		int XToPixel([In] double x);

		[DispId(1610809354)]
		int YToPixel([In] double y);

		[DispId(1610809355)]
		double PixeltoX([In] int pix);

		[DispId(1610809356)]
		double PixeltoY([In] int pix);

		[DispId(1745027077)]
		bool IgnoreAspect
		{
			[DispId(1745027077)]
			get;
			[param: In]
			[DispId(1745027077)]
			set;
		}

		[DispId(1745027076)]
		DraberioMapLibrary3.CFrame Window
		{
			[DispId(1745027076)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(1745027076)]
			set;
		}

		[DispId(1745027075)]
		DraberioMapLibrary3.CExtent ZoomExtent
		{
			[DispId(1745027075)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(1745027075)]
			set;
		}

		[DispId(1745027074)]
		DraberioMapLibrary3.CFrame Frame
		{
			[DispId(1745027074)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(1745027074)]
			set;
		}

		[DispId(1745027073)]
		int hDC
		{
			[DispId(1745027073)]
			get;
			[param: In]
			[DispId(1745027073)]
			set;
		}

		[DispId(1745027072)]
		int hDcNonPersistent
		{
			[DispId(1745027072)]
			get;
			[param: In]
			[DispId(1745027072)]
			set;
		}

		[DispId(1610809357)]
		bool SetDisplay([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax, [In] double vpLeft, [In] double vpTop, [In] double vpWidth, [In] double vpHeight);

		[DispId(1745027086)]
		int hBitmap
		{
			[DispId(1745027086)]
			get;
		}

		[DispId(1610809359)]
		int CreateDisplay([In] int Width, [In] int Height);

		[DispId(1610809360)]
		bool ReleaseDisplay();
	}
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NorneTix.__CImport\0\0")]
    [Guid("32A0A8C1-728D-4CE3-83E5-80CE8D57A334")]
	public class CImportClass : _CImport, CImport, __CImport_Event
	{
		public virtual extern event __CImport_ImportStatusEventHandler ImportStatus;

		public virtual extern event __CImport_ImportErrorEventHandler ImportError;

		[DispId(1610809364)]
        public extern virtual bool GetNextVectorExt([In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcName, [In, Out] ref int vcType, [In, Out] ref int vcNrOfSections, [In, Out] ref Array vcNrOfPnts, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(DraberioMapLibrary3.TPointDouble))] ref Array vcPnts, [In, Out] ref double vcFilePosition, [In, Out] ref DraberioMapLibrary3.TRectDouble vcExtent);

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
