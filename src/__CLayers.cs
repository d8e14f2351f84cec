/*
 * Declares the dispatch interface on which a COM layers collection reports five things: a layer
 * file was added, is about to be removed, was removed or was not found, and the layer order
 * changed. Each method is bound by its DispId, not by its name.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using DraberioMapLibrary3;

    // No file gives the GUID of __CLayers; this one was generated for it.
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AFFCBC49-5453-4677-969D-900235CCFEF8")]
    public interface __CLayers
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Added([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// The only method that passes the layer itself, as an ILayer interface pointer, besides
        /// its file and key.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void BeforeRemove([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Removed([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// newFilename is in and out, so the text a sink writes is marshalled back to the caller;
        /// the tests pass roads.lay and get roads.lay.bak back.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void FileNotFound([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFilename);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void ReOrdered();
    }
}
