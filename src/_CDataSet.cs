/*
 * Declares the dual COM interface of a data-set object, whose bodies the runtime interop supplies.
 * It has an indexed Parameter string property, an indexed TimeStr string, and Draw, which takes
 * two device-context handles as ints plus a start, an end and a step.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8A673FE1-50F6-4662-A0D3-5F07784F7AAE"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CDataSet
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Parameter([In, Out] ref int Index);
        /// <summary>
        /// This setter shares its DispId with get_Parameter, so late-bound callers see a single
        /// indexed property, and Index goes by reference in both accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        void set_Parameter([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeStr([In, Out] ref int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        void Draw([In] int hDC, [In] int hDcPersistent, [In] int iStart, [In] int iEnd, [In] int iStep);
    }
}
