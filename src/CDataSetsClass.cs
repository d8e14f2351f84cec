/*
 * Binds a COM class whose extern members have no managed body: each call goes to the COM object,
 * with the DispId naming the member. GetEnumerator uses the enumerator DispId -4 and a custom
 * marshaler that wraps the COM enumerator as an IEnumerator, so foreach can walk the collection.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace NorneTix
{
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
}
