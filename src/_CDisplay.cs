/*
 * Declares the dual COM interface of a display object that converts between map coordinates and
 * pixels. XToPixel and YToPixel turn doubles into int pixels, and PixeltoX and PixeltoY go back.
 * SetDisplay takes a world window plus a viewport, and CreateDisplay takes a width and a height.
 * Aspect is a double property.
 */
namespace NorneTix
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4097DA37-A0AE-48F4-8EC5-817AB7A00B45"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("Valid")]
    [ComImport]
    public interface _CDisplay
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        double get_Aspect();
        /// <summary>
        /// This setter shares its DispId with get_Aspect and takes the value by reference, as every
        /// property setter in these interfaces does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        void set_Aspect([In, Out] ref double p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        int XToPixel([In] double x);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int YToPixel([In] double y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        double PixeltoX([In] int pix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        double PixeltoY([In] int pix);
        /// <summary>
        /// The eight doubles match the extent and viewport parameters of PrintMap on _CMap, but
        /// here they go by value rather than by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        bool SetDisplay([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax, [In] double vpLeft, [In] double vpTop, [In] double vpWidth, [In] double vpHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        int CreateDisplay([In] int Width, [In] int Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        bool ReleaseDisplay();
    }
}
