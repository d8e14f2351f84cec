// Stand-in for the outside type library DraberioMapLibrary3, the map engine that the native
// NorneTix COM server loads. The engine is not part of this repository. This file declares only
// the types and members that src/ names, so that the interop assembly builds; it has no behaviour.
namespace DraberioMapLibrary3
{
    using System.Runtime.InteropServices;

    public struct TPointDouble { }

    public struct TRectDouble { }

    public struct TRectSingle { }

    public struct TDevice { }

    public interface ILayer { }

    public interface _IExtent { }

    public interface _IZoomRange { }

    public interface _ISymbol { }

    public interface _ILayerLegend { }

    public interface _ILayers
    {
        int Count { get; }

        ILayer Add([In, MarshalAs(UnmanagedType.BStr)] string File, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);

        bool MoveUp([In] int Index);

        bool MoveDown([In] int Index);

        bool MoveTo([In] int FromIndex, [In] int ToIndex);
    }

    public interface _ILayer
    {
        string Name { get; set; }

        string File { get; set; }
    }

    public interface _ICollection
    {
        int Count { get; }

        int Index { get; set; }
    }

    public interface CFrame { }

    public interface CExtent { }

    public interface CDataProperties { }

    public interface CVersion { }

    public interface CWindow { }

    public interface CFont { }

    public interface CVectors { }

    public interface CSymbol { }

    public interface CLabel { }

    public interface CFill { }

    public interface CLine { }

    public interface CZoomRange { }
}
