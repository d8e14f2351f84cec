/*
 * Declares the dual COM interface of an import object. It opens and closes a file, and
 * GetNextVector and GetNextVectorExt write one vector's ID, name, type, section count, point
 * counts, points and file position into caller-supplied ref slots. It also reads attribute fields
 * and values, converts a file and returns the last error message. Members bind by vtable slot in
 * declaration order, so they must not be reordered.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [Guid("B2324712-A383-40FC-949C-05388DC58E30")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss()]
    public interface _CImport
    {
        
        /// <summary>
        /// This method takes the same ref slots as GetNextVector plus vcExtent, a TRectDouble.
        /// vcPnts is marshalled as a SAFEARRAY of TPointDouble records, so its elements are
        /// TPointDouble values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        bool GetNextVectorExt(
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcID, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcName, 
            [In, Out] ref int vcType, 
            [In, Out] ref int vcNrOfSections, 
            [In, Out] ref Array vcNrOfPnts, 
            [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DraberioMapLibrary3.TPointDouble))] ref Array vcPnts, 
            [In, Out] ref double vcFilePosition, 
            [In, Out] ref DraberioMapLibrary3.TRectDouble vcExtent);
        
        /// <summary>
        /// The MPLExtent property uses the single-precision TRectSingle, unlike the TRectDouble
        /// extents of the vector readers. Its get and set accessors share DispId 0x6803000C.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000C)]
        void set_MPLExtent([In, Out] ref DraberioMapLibrary3.TRectSingle p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000C)]
        DraberioMapLibrary3.TRectSingle get_MPLExtent();

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        bool FileClose();

        
        /// <summary>
        /// The result comes back as a VARIANT boxed into an object. FileOut is passed by reference,
        /// so the callee can write it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object FileConvert([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileOut);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        bool FileOpen([In, MarshalAs(UnmanagedType.BStr)] string Filename);

        
        /// <summary>
        /// When SelectOption is omitted it defaults to vc_Unique, which is 0. NrOfRecords and
        /// RecordValues are in/out slots that receive the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        bool GetAttributeValues(
            [In] int Index, [In, Out] ref int NrOfRecords, 
            [In, Out] ref Array RecordValues, 
            [In, Optional, DefaultParameterValue(vcSelectOpion.vc_Unique)] vcSelectOpion SelectOption);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        bool GetNextVector(
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcID, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VcName, 
            [In, Out] ref int vcType, 
            [In, Out] ref int vcNrOfSections, 
            [In, Out] ref Array vcNrOfPnts, 
            [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DraberioMapLibrary3.TPointDouble))] ref Array vcPnts, 
            [In, Out] ref double vcFilePosition);

        
        /// <summary>
        /// Index is a 16-bit short here, while GetAttributeValues takes an int, so callers must
        /// pass a short variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AttributeField([In, Out] ref short Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorMessage();
    }
}
