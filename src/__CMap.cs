/*
 * Declares the dispatch interface on which a COM map reports to its sinks on drawing, layer
 * loading, the settings dialog, vector selection and changes to the layer list. Each method is
 * bound by its DispId. Parameters marked Out and In are passed by ref, so a sink can write into
 * them: a Cancel flag, a new file name, a redraw request or a layer index.
 */
using System;
using System.Runtime.InteropServices;

namespace NorneTix
{
    [ComImport]
    [Guid("F65E6817-F570-45A0-BEAE-57A5DF7C2D81")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CMap
    {
        /// <summary>
        /// Cancel comes before Printing here, and both are written back. In the layer drawing
        /// methods Printing is input only and Cancel comes last.
        /// </summary>
        [DispId(1)]
        void MapDrawBegin([In] int hDC, [Out, In] ref bool Cancel, [Out, In] ref bool Printing);
        [DispId(2)]
        void MapDrawFinished([In] int hDC, [Out, In] ref bool Printing);
        /// <summary>
        /// hDC is a 32-bit int here, not an IntPtr, in every drawing method.
        /// </summary>
        [DispId(3)]
        void LayerDrawBegin([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(4)]
        void LayerDrawFinished([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(5)]
        void LayerDrawTileBegin([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(6)]
        void LayerDrawTileFinished([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(7)]
        void LayerLoadStart([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount, [Out, In] ref bool Cancel);
        [DispId(8)]
        void LayerLoadProgress([In, MarshalAs(UnmanagedType.BStr)] string TileName, [In] int TileIndex, [In] int TileCount, [Out, In] ref bool Cancel);
        [DispId(9)]
        void LayerLoadFinish([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount);
        [DispId(10)]
        void MapSettingsApply([Out, In] ref bool MapNeedsRedraw);
        [DispId(11)]
        void MapSettingsOK([Out, In] ref bool MapNeedsRedraw);
        [DispId(12)]
        void MapSettingsCancel();
        [DispId(13)]
        void VectorSelectionBegin([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName, [Out, In] ref bool Cancel);
        [DispId(14)]
        void VectorSelectionFinished([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);
        [DispId(15)]
        void VectorUnselected([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);
        /// <summary>
        /// Three values come back from one call: LayerIndex, LayerFile and Cancel.
        /// </summary>
        [DispId(16)]
        void LoadDataOnFile([In, MarshalAs(UnmanagedType.BStr)] string DataFile, [Out, In] ref int LayerIndex, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string LayerFile, [Out, In] ref bool Cancel);
        [DispId(17)]
        void LayerAdded();
        [DispId(18)]
        void LayerRemoved();
        [DispId(19)]
        void LayersReordered();
        /// <summary>
        /// Both newFilename and CancelAll are written back; LayerDataFileNotFound has the same
        /// shape.
        /// </summary>
        [DispId(20)]
        void LayerFileNotFound([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);
        [DispId(21)]
        void LayerDataFileNotFound([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);
        [DispId(22)]
        void OverWriteData([In] int LayerIndex, [Out, In] ref bool Cancel);
    }
}
