/*
 * Declares the dual COM collection interface for CDataSet objects. Add takes an optional string
 * key and returns a bool, Remove takes a VARIANT, and the collection can be enumerated.
 */
namespace NorneTix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CB445733-6669-498E-9AB0-BCAFDF9087D9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CDataSets : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        bool Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref CDataSet newDataSet, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator so foreach works, and `new` hides IEnumerable.GetEnumerator with this
        /// marshalled version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
