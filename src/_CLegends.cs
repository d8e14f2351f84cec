/*
 * Declares the dual COM collection interface for CLegend objects. Add takes an optional string
 * key, Remove takes an int, and the collection can be enumerated through foreach.
 */
namespace NorneTix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("6BF5D298-AE92-4061-82F2-00FC289DDDEC")]
    public interface _CLegends : IEnumerable
    {
        
        /// <summary>
        /// Add returns nothing, unlike _CDataSets.Add, which reports a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        void Add(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref CLegend newLegend, 
            [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        
        /// <summary>
        /// Remove takes an int, whereas _CSelections and _CDataSets remove by a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        void Remove([In] int Index);
        
        /// <summary>
        /// The marshaler type string is split into two literals that join into the same name
        /// _CDataSets uses. DispId -4 marks this method as the COM enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new IEnumerator GetEnumerator();
    }
}
