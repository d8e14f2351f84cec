/*
 * Declares the dual COM interface of a map object, which ties the other interfaces together.
 * Paired get_/set_ properties hand out the CSelections, CDataSets, CLegends and CLayers
 * collections. The methods load and save the map, load data from a file or from values, draw,
 * print or redraw it, select by ID or by point, and read cell values. DrawMapLayers takes a
 * CDisplay by reference. Members bind by vtable slot in declaration order.
 */
namespace NorneTix
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [Guid("469F7222-4EF0-44E5-B534-2F8CD5343E1D")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Valid")]
    public interface _CMap
    {
        
        /// <summary>
        /// Each collection property is a get_/set_ pair that shares one DispId, and each setter
        /// takes the new object by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803001F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSelections get_Selections();

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803001F)]
        void set_Selections([In, Out, MarshalAs(UnmanagedType.Interface)] ref CSelections p0);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803001E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDataSets get_DataSets();

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803001E)]
        void set_DataSets([In, Out, MarshalAs(UnmanagedType.Interface)] ref CDataSets p0);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803001A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLegends get_Legends();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803001A)]
        void set_Legends([In, Out, MarshalAs(UnmanagedType.Interface)] ref CLegends p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002B)]
        int LoadMap([In, MarshalAs(UnmanagedType.BStr)] string newFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002C)]
        bool SaveMap([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// hDC travels as an int. The eight extent and viewport doubles are in/out, so any values
        /// the map writes back replace the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        bool PrintMap(
            [In] int hDC, [In, Out] ref double xMin, 
            [In, Out] ref double yMin, [In, Out] ref double xMax, 
            [In, Out] ref double yMax, [In, Out] ref double vpLeft, 
            [In, Out] ref double vpTop, [In, Out] ref double vpWidth, 
            [In, Out] ref double vpHeight);

        
        /// <summary>
        /// From C#, omitting both arguments passes StartLayer 1 and EndLayer 0, because EndLayer
        /// declares no default and an optional int falls back to default(int).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002E)]
        bool DrawMap([Optional, DefaultParameterValue(1), In, Out] ref int StartLayer, [Optional, In, Out] ref int EndLayer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLayers get_Layers();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000B)]
        void set_Layers([In, Out, MarshalAs(UnmanagedType.Interface)] ref CLayers p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        void Rebox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        void ClearSelection();
        
        /// <summary>
        /// AddToCollection and DrawInvertSelect are plain booleans, and the match comes back as a
        /// CSelection interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSelection SelectByID(
            [In, MarshalAs(UnmanagedType.BStr)] string ID, 
            [In] int LayerIndex, [In] bool AddToCollection, 
            [In] bool DrawInvertSelect);
        
        /// <summary>
        /// LayerIndex is in/out, so the map may replace the caller's value. Shift is passed as an
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSelection SelectByPoint(
            [In] double x, [In] double y, [In] bool ByID, 
            [In] int Shift, [In, Out] ref int LayerIndex, 
            [In] bool AddToCollection, 
            [In] bool DrawInvertSelect);

        
        /// <summary>
        /// This method takes the same point and layer slot as SelectByPoint but returns an int
        /// instead of a CSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        int SelectByPointExt([In] double x, [In] double y, [In, Out] ref int LayerIndex);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030035)]
        bool SelectionInvert();

        
        /// <summary>
        /// Every argument after LayerFile is a VARIANT boxed as an object, so IDs, data, limits,
        /// labels and colours can each be any value COM can carry. The method returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030036)]
        int LoadDataByValue(
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string LayerFile, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object VcID, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object VcData, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vLimits, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vLabels, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vColors);

        
        /// <summary>
        /// Unlike LoadDataByValue, this method takes the layer itself as a VARIANT, adds NullData,
        /// and returns a bool instead of an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030037)]
        bool LoadDataByValueExt(
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Layer, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object VectorID, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object VectorData, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object RangeLimits, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object RangeLabels, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object RangeColors, 
            [In, Out, MarshalAs(UnmanagedType.Struct)] ref object NullData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030038)]
        int LoadData(
            [In, MarshalAs(UnmanagedType.BStr)] string DataFile, 
            [Optional, DefaultParameterValue(""), In, Out, MarshalAs(UnmanagedType.BStr)] ref string LayerFile);

        
        /// <summary>
        /// x and y go in by value. The layer, tile, vector, column, row and Value are all in/out
        /// slots, so callers pass variables to receive them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003004A)]
        bool GetCellInfo(
            [In] double x, [In] double y, [In, Out] ref int LayerIndex, 
            [In, Out] ref int TileIndex, [In, Out] ref int VectorIndex, 
            [In, Out] ref int col, [In, Out] ref int row, 
            [In, Out] ref double Value);

        
        /// <summary>
        /// When Cls is omitted it defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005E)]
        bool Redraw([Optional, DefaultParameterValue(true), In] bool Cls);

        
        /// <summary>
        /// Every argument goes by reference, including the CDisplay object and the Printing,
        /// KeepOverlaps and BlitDC values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030071)]
        bool DrawMapLayers(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref CDisplay Display, 
            [In, Out] ref int StartLayer, [In, Out] ref int EndLayer, 
            [In, Out] ref bool Printing, [In, Out] ref bool KeepOverlaps, 
            [In, Out] ref int BlitDC);
    }
}
