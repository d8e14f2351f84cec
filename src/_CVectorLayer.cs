/*
 * Declares the dual COM interface of a vector layer. Data is a CVectorData property. The methods
 * load its header, save defaults, read tile extents, return vector names and IDs, return extents
 * for selected vectors, and return one vector's sections and TPointDouble points through ref
 * slots.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using DraberioMapLibrary3;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("A05DB18B-0713-43DD-8216-E299CE67BD55")]
    public interface _CVectorLayer
    {
        /// <summary>
        /// get_Data and set_Data share DispId 0x6803004b and both carry SpecialName, so they act as
        /// the accessors of one Data property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004b), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVectorData get_Data();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004b), SpecialName]
        void set_Data([In, Out, MarshalAs(UnmanagedType.Interface)] ref CVectorData p0);

        /// <summary>
        /// This LoadHeader returns a bool, while the LoadHeader on _CImageLayer returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030050)]
        bool LoadHeader();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030051)]
        bool SaveDefaults();
        /// <summary>
        /// Extent is a SAFEARRAY of TRectDouble records, whereas Selection is a plain Array.
        /// NrSelected goes in by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030052)]
        bool GetVectorExtent([In] int NrSelected, [In, Out] ref Array Selection, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TRectDouble))] ref Array Extent);
        /// <summary>
        /// VectorType goes in by value here, while GetVectorCoordinates takes it by reference so
        /// the layer can report the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030053)]
        bool GetVectorPoints([In] int VectorIndex, [In] int VectorType, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030054)]
        bool GetVectorNames([In, Out] ref Array VecNames);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030055)]
        bool GetVectorIDs([In, Out] ref Array VecIDs);
        /// <summary>
        /// This accessor has the same name as the one on _CImageLayer but uses its own DispId,
        /// 0x6803003b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003b), SpecialName]
        TRectDouble get_TilesFullExtent([In] int Index);
        /// <summary>
        /// This method adds VectorName and VectorID ref slots to the GetVectorPoints signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300ab)]
        bool GetVectorPointsEx([In] int VectorIndex, [In] int VectorType, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VectorName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VectorID, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300e6)]
        bool GetVectorCoordinates([In] int VectorIndex, [In, Out] ref int VectorType, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
    }
}
