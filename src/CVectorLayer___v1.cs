/*
 * Declares a COM interface through which managed code drives a native vector map layer. Every
 * member is marked InternalCall, so the runtime routes each call to the underlying COM object,
 * passing strings as BSTRs and object-valued properties as interface pointers. Style objects such
 * as the symbol, label, fill, line and zoom range are read and replaced as whole interface
 * references. The GetVector queries take a vector index and write extent, section and point data
 * back into caller-supplied SAFEARRAYs through ref parameters, returning a bool.
 */
namespace NorneTix
{
    using DraberioMapLibrary3;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport without an InterfaceType attribute is treated as a dual interface, so the order of
    /// members here fixes the vtable slots. Reordering, inserting or removing a member makes
    /// early-bound calls land on the wrong native method, and each DispId must keep matching the
    /// type library for late-bound calls. FHidden only hides the type from type-library browsers.
    /// </summary>
    [Guid("F75B3FF8-99B8-45BD-BA99-7BC432EB7601"), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface CVectorLayer___v1
    {
        [DispId(0x6803004d)]
        string Key { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004d)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Data is declared as explicit get_/set_ methods that share one DispId rather than as a C#
        /// property, so callers invoke these two methods directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVectorData get_Data();
        /// <summary>
        /// The interface is passed by ref with In/Out marshaling, so the native side may hand back
        /// a different reference in the caller's variable. Callers must therefore pass an
        /// assignable variable, not an expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004b)]
        void set_Data([In, Out, MarshalAs(UnmanagedType.Interface)] ref CVectorData p0);
        [DispId(0x6803004a)]
        bool InLegend { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004a)] [param: In] set; }

        [DispId(0x68030049)]
        string HotLink { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030049)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030049)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030050)]
        bool LoadHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030051)]
        bool SaveDefaults();
        /// <summary>
        /// Extent is declared as a SAFEARRAY of TRectDouble records, while Selection is an untyped
        /// array. Both are ref In/Out, so the callee may return a different array than the one
        /// passed in. Read the results from the variables after the call instead of keeping
        /// references to the original arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030052)]
        bool GetVectorExtent([In] int NrSelected, [In, Out] ref Array Selection, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TRectDouble))] ref Array Extent);
        /// <summary>
        /// Takes a vector by index and type, and writes its bounding rectangle, section count,
        /// section array and point array back through the ref parameters. Pnts must hold
        /// TPointDouble records to match the declared SAFEARRAY subtype.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030053)]
        bool GetVectorPoints([In] int VectorIndex, [In] int VectorType, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030054)]
        bool GetVectorNames([In, Out] ref Array VecNames);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030055)]
        bool GetVectorIDs([In, Out] ref Array VecIDs);
        [DispId(0x68030047)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030047)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x68030046)]
        CVectors Vectors { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030046)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x68030045)]
        CSymbol Symbol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030045)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030045)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030044)]
        CLabel Label { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030044)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030044)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030043)]
        CFill Fill { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030043)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030043)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030042)]
        CLine Line { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030042)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030042)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030041)]
        CZoomRange ZoomRange { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030041)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030041)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x68030040)]
        string Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030040)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030040)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803003f)]
        bool Valid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003f)] get; }

        [DispId(0x6803003e)]
        string Filename { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003e)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6803003d)]
        int TilesCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003d)] get; }

        /// <summary>
        /// IndexerName compiles this indexer under the name TilesFileName. C# callers write
        /// layer[i], while COM and other languages see a read-only TilesFileName property taking an
        /// index.
        /// </summary>
        [IndexerName("TilesFileName"), DispId(0x6803003c)]
        string this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003c)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// A parameterized property surfaced as a plain method taking an index. The TRectDouble
        /// record comes back as the return value rather than through a ref parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003b)]
        TRectDouble get_TilesFullExtent([In] int Index);

        [DispId(0x68030038)]
        CExtent FullExtent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030038)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x68030037)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030037)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030037)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x68030036)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030036)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030036)] [param: In] set; }

        [DispId(0x68030035)]
        bool Selectable { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030035)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030035)] [param: In] set; }

        [DispId(0x68030034)]
        mplLayerType LayerType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030034)] get; }

        /// <summary>
        /// Gives the same outputs as GetVectorPoints plus the vector's name and ID, which come back
        /// as BSTR strings through ref parameters. One call thus yields both the geometry and the
        /// identity of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300ab)]
        bool GetVectorPointsEx([In] int VectorIndex, [In] int VectorType, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VectorName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VectorID, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
        /// <summary>
        /// Unlike GetVectorPoints, VectorType is a ref In/Out parameter here. The value passed in
        /// may be overwritten, and the vector's type is read back from that variable after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300e6)]
        bool GetVectorCoordinates([In] int VectorIndex, [In, Out] ref int VectorType, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
    }
}
