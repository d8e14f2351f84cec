/*
 * Gives .NET code events for the __CMap source interface. There is one delegate type per source
 * method, with matching parameters and marshalling, and an event interface whose attribute pairs
 * __CMap with __CMap_EventProvider. Adding a handler to a __CMap_Event event goes through that
 * provider, which connects a sink to the map's connection point. The tests fire MapDrawBegin
 * through such a sink and see the handler's Cancel come back to the caller.
 */
using System.Runtime.InteropServices;

namespace NorneTix
{
    /// <summary>
    /// Takes no arguments, like LayerRemoved and LayersReordered, so a handler learns that the list
    /// changed but not which layer.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_LayerAddedEventHandler();

    /// <summary>
    /// Cancel is the only value passed back; hDC, LayerIndex and Printing are inputs.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_LayerDrawBeginEventHandler([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerDrawFinishedEventHandler([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    /// <summary>
    /// The tile variants put TileIndex after LayerIndex and before Printing, the same order as
    /// __CMap.LayerDrawTileBegin.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_LayerDrawTileBeginEventHandler([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerDrawTileFinishedEventHandler([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerLoadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TileName, [In] int TileIndex, [In] int TileCount, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerRemovedEventHandler();

    [ComVisible(false)]
    public delegate void __CMap_LayersReorderedEventHandler();

    /// <summary>
    /// Unlike the layer drawing delegates, Cancel is second and Printing is also ref, so a handler
    /// can change both.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_MapDrawBeginEventHandler([In] int hDC, [Out, In] ref bool Cancel, [Out, In] ref bool Printing);

    [ComVisible(false)]
    public delegate void __CMap_MapDrawFinishedEventHandler([In] int hDC, [Out, In] ref bool Printing);

    /// <summary>
    /// MapNeedsRedraw is the only value and it is passed back; MapSettingsOK has the same shape,
    /// and MapSettingsCancel passes nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_MapSettingsApplyEventHandler([Out, In] ref bool MapNeedsRedraw);

    [ComVisible(false)]
    public delegate void __CMap_MapSettingsCancelEventHandler();

    [ComVisible(false)]
    public delegate void __CMap_MapSettingsOKEventHandler([Out, In] ref bool MapNeedsRedraw);

    [ComVisible(false)]
    public delegate void __CMap_OverWriteDataEventHandler([In] int LayerIndex, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerLoadStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerLoadFinishEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount);

    [ComVisible(false)]
    public delegate void __CMap_VectorSelectionBeginEventHandler([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_VectorSelectionFinishedEventHandler([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);

    [ComVisible(false)]
    public delegate void __CMap_VectorUnselectedEventHandler([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);

    /// <summary>
    /// Three values come back to the map: LayerIndex, LayerFile and Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_LoadDataOnFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string DataFile, [Out, In] ref int LayerIndex, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string LayerFile, [Out, In] ref bool Cancel);

    /// <summary>
    /// Both newFilename and CancelAll return to the caller; the data-file variant below has the
    /// same parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMap_LayerFileNotFoundEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);

    [ComVisible(false)]
    public delegate void __CMap_LayerDataFileNotFoundEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);

    /// <summary>
    /// Each event here pairs by name with a __CMap method and uses the delegate declared for it
    /// above.
    /// </summary>
    [ComEventInterface(typeof(__CMap), typeof(__CMap_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __CMap_Event
    {
        event __CMap_MapDrawBeginEventHandler MapDrawBegin;
        event __CMap_MapDrawFinishedEventHandler MapDrawFinished;
        event __CMap_LayerDrawBeginEventHandler LayerDrawBegin;
        event __CMap_LayerDrawFinishedEventHandler LayerDrawFinished;
        event __CMap_LayerDrawTileBeginEventHandler LayerDrawTileBegin;
        event __CMap_LayerDrawTileFinishedEventHandler LayerDrawTileFinished;
        event __CMap_LayerLoadStartEventHandler LayerLoadStart;
        event __CMap_LayerLoadProgressEventHandler LayerLoadProgress;
        event __CMap_LayerLoadFinishEventHandler LayerLoadFinish;
        event __CMap_MapSettingsApplyEventHandler MapSettingsApply;
        event __CMap_MapSettingsOKEventHandler MapSettingsOK;
        event __CMap_MapSettingsCancelEventHandler MapSettingsCancel;
        event __CMap_VectorSelectionBeginEventHandler VectorSelectionBegin;
        event __CMap_VectorSelectionFinishedEventHandler VectorSelectionFinished;
        event __CMap_VectorUnselectedEventHandler VectorUnselected;
        event __CMap_LoadDataOnFileEventHandler LoadDataOnFile;
        event __CMap_LayerAddedEventHandler LayerAdded;
        event __CMap_LayerRemovedEventHandler LayerRemoved;
        event __CMap_LayersReorderedEventHandler LayersReordered;
        event __CMap_LayerFileNotFoundEventHandler LayerFileNotFound;
        event __CMap_LayerDataFileNotFoundEventHandler LayerDataFileNotFound;
        event __CMap_OverWriteDataEventHandler OverWriteData;
    }
}
