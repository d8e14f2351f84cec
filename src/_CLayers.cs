/*
 * Declares the dual COM interface of a layer collection. It reorders layers by int index with
 * MoveTo, MoveDown and MoveUp, adds a layer from a file name under an optional key, and removes a
 * layer by a VARIANT key. Each method except Add reports success as a bool.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("E01C5539-66DC-42AE-92FA-C5026CADDD1C")]
    public interface _CLayers
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        bool MoveTo([In] int FromIndex, [In] int ToIndex);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        bool MoveDown([In] int Index);

        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        bool MoveUp([In] int Index);

        
        /// <summary>
        /// Add returns the new layer as an ILayer interface pointer. sKey is optional and passed by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DraberioMapLibrary3.ILayer Add(
            [In, MarshalAs(UnmanagedType.BStr)] string File, 
            [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sKey);

        
        /// <summary>
        /// vKey travels as a VARIANT rather than an int, so any boxed value can be passed, and the
        /// collection decides how to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object vKey);
    }
}
