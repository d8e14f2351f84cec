/*
 * Declares the dual COM interface of a single selection. GetPoints returns its geometry as
 * sections and TPointDouble points, GetDataValue and GetDataHistory return data for an optional
 * series, and GetDataQuery fills field and data arrays. Each method reports success as a bool.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [Guid("E8F7EB37-0792-49BA-BAB5-061679EA0E08")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CSelection
    {
        
        /// <summary>
        /// Pnts is a SAFEARRAY of TPointDouble records, and NrOfSections and Sections come back
        /// alongside it through their ref slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        bool GetPoints(
            [In, Out] ref int NrOfSections, 
            [In, Out] ref Array Sections, 
            [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DraberioMapLibrary3.TPointDouble))] ref Array Pnts);
        
        /// <summary>
        /// When iSeries is omitted it defaults to -1, the same default GetDataHistory uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000A)]
        bool GetDataValue([In, Out, MarshalAs(UnmanagedType.Struct)] ref object DataValue, [Optional, DefaultParameterValue(-1), In] int iSeries);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000B)]
        bool GetDataHistory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object HistoryData, [Optional, DefaultParameterValue(-1), In] int iSeries);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000C)]
        bool GetDataQuery([In, Out] ref Array QueryField, [In, Out] ref Array QueryData);
    }
}
