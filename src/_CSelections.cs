/*
 * Declares the dual COM collection interface for CSelection objects. Add takes an optional string
 * key, Remove takes a VARIANT, and Clear empties the collection. The map object hands out this
 * collection through its Selections property.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("41E8899F-25DD-4C8E-B195-86483E69414A"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CSelections
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref CSelection NewSelection, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// The index or key travels as a VARIANT passed by reference, unlike the int Remove on
        /// _CLegends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void Clear();
    }
}
