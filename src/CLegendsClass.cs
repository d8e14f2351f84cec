/*
 * Binds a COM collection class whose extern members, marked InternalCall for the runtime, forward
 * to the COM object. Add and Remove each have two overloads: the pair with DispIds takes a CLegend
 * or an int index and returns nothing, the pair without takes by-ref objects and returns bool.
 * Count and Index are explicit implementations of _ICollection, so they are reached only through
 * that interface type.
 */
namespace NorneTix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("950DD3A2-4EBF-4EFD-A125-5E7AD00D1EE8"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CLegendsClass : _CLegends, CLegends, DraberioMapLibrary3._ICollection, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref CLegend newLegend, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        public virtual extern void Remove([In] int Index);
        /// <summary>
        /// DispId -4 marks the enumerator, and MarshalTypeRef names the marshaler by type; it turns
        /// the COM enumerator into an IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Add([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object NewObject, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Index);
        extern int DraberioMapLibrary3._ICollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// SpecialName marks get_Item and get_NewEnum as accessor methods. The index is passed by
        /// ref as a VARIANT, and the item comes back as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_NewEnum();
        extern int DraberioMapLibrary3._ICollection.Index { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// MoveUp, MoveDown and KeyInUse each take their argument as a by-ref VARIANT and return a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool MoveUp([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool MoveDown([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool KeyInUse([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Key);
    }
}
