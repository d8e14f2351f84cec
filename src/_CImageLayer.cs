/*
 * Declares the dual COM interface of an image layer. LoadHeader returns an int,
 * get_TilesFullExtent returns a TRectDouble for a tile index, and SaveDefaults returns a bool.
 */
namespace NorneTix
{
    using DraberioMapLibrary3;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7A8EF3F5-0509-4222-98A4-F18BC6210BD5"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CImageLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030026)]
        int LoadHeader();
        /// <summary>
        /// This accessor has the same name as one on _CVectorLayer but a different DispId, so each
        /// interface must keep its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001a)]
        TRectDouble get_TilesFullExtent([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        bool SaveDefaults();
    }
}
