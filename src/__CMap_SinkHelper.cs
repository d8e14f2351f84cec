/*
 * Relays map events to handler delegates: each public method invokes the delegate field that
 * matches its event, with the same arguments, and does nothing when that field is null. Code
 * holding an instance attaches handlers by assigning those public fields, and a handler can be
 * swapped or removed at any time by overwriting or nulling its field. Parameters passed by ref
 * travel through unchanged, so a handler's assignments to flags such as Cancel or to names such as
 * newFilename reach whoever called the method. The int cookie field is stored alongside the
 * delegates but is never read by this class.
 */
namespace NorneTix
{
  /// <summary>
  /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None stops a class
  /// interface from being generated, so COM clients see only the interfaces the class implements.
  /// </summary>
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class __CMap_SinkHelper : __CMap
  {
    /// <summary>
    /// Each delegate field holds at most the handler (or combined multicast delegate) for one
    /// event; null means that event is ignored, and assigning with = replaces any handler already
    /// there.
    /// </summary>
    public __CMap_MapDrawBeginEventHandler m_MapDrawBeginDelegate;

    public __CMap_MapDrawFinishedEventHandler m_MapDrawFinishedDelegate;

    public __CMap_LayerDrawBeginEventHandler m_LayerDrawBeginDelegate;

    public __CMap_LayerDrawFinishedEventHandler m_LayerDrawFinishedDelegate;

    public __CMap_LayerDrawTileBeginEventHandler m_LayerDrawTileBeginDelegate;

    public __CMap_LayerDrawTileFinishedEventHandler m_LayerDrawTileFinishedDelegate;

    public __CMap_LayerLoadStartEventHandler m_LayerLoadStartDelegate;

    public __CMap_LayerLoadProgressEventHandler m_LayerLoadProgressDelegate;

    public __CMap_LayerLoadFinishEventHandler m_LayerLoadFinishDelegate;

    public __CMap_MapSettingsApplyEventHandler m_MapSettingsApplyDelegate;

    public __CMap_MapSettingsOKEventHandler m_MapSettingsOKDelegate;

    public __CMap_MapSettingsCancelEventHandler m_MapSettingsCancelDelegate;

    public __CMap_VectorSelectionBeginEventHandler m_VectorSelectionBeginDelegate;

    public __CMap_VectorSelectionFinishedEventHandler m_VectorSelectionFinishedDelegate;

    public __CMap_VectorUnselectedEventHandler m_VectorUnselectedDelegate;

    public __CMap_LoadDataOnFileEventHandler m_LoadDataOnFileDelegate;

    public __CMap_LayerAddedEventHandler m_LayerAddedDelegate;

    public __CMap_LayerRemovedEventHandler m_LayerRemovedDelegate;

    public __CMap_LayersReorderedEventHandler m_LayersReorderedDelegate;

    public __CMap_LayerFileNotFoundEventHandler m_LayerFileNotFoundDelegate;

    public __CMap_LayerDataFileNotFoundEventHandler m_LayerDataFileNotFoundDelegate;

    public __CMap_OverWriteDataEventHandler m_OverWriteDataDelegate;

    /// <summary>
    /// Starts at 0 in the constructor; no method here reads or changes it, so any meaning comes
    /// from code that sets it.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// With no handler, Cancel and Printing return exactly as the caller passed them; if the caller
    /// passes Cancel = false and a handler sets it true, the caller sees true after this returns.
    /// </summary>
    public void MapDrawBegin(int hDC, ref bool Cancel, ref bool Printing)
    {
      if (m_MapDrawBeginDelegate != null)
      {
        m_MapDrawBeginDelegate(hDC, ref Cancel, ref Printing);
      }
    }

    public void MapDrawFinished(int hDC, ref bool Printing)
    {
      if (m_MapDrawFinishedDelegate != null)
      {
        m_MapDrawFinishedDelegate(hDC, ref Printing);
      }
    }

    /// <summary>
    /// LayerIndex and Printing are passed by value, so only Cancel can carry a handler's answer
    /// back.
    /// </summary>
    public void LayerDrawBegin(int hDC, int LayerIndex, bool Printing, ref bool Cancel)
    {
      if (m_LayerDrawBeginDelegate != null)
      {
        m_LayerDrawBeginDelegate(hDC, LayerIndex, Printing, ref Cancel);
      }
    }

    public void LayerDrawFinished(int hDC, int LayerIndex, bool Printing, ref bool Cancel)
    {
      if (m_LayerDrawFinishedDelegate != null)
      {
        m_LayerDrawFinishedDelegate(hDC, LayerIndex, Printing, ref Cancel);
      }
    }

    /// <summary>
    /// The tile events add TileIndex to the layer arguments but otherwise forward the same way,
    /// with Cancel as the only value a handler can return.
    /// </summary>
    public void LayerDrawTileBegin(int hDC, int LayerIndex, int TileIndex, bool Printing, ref bool Cancel)
    {
      if (m_LayerDrawTileBeginDelegate != null)
      {
        m_LayerDrawTileBeginDelegate(hDC, LayerIndex, TileIndex, Printing, ref Cancel);
      }
    }

    public void LayerDrawTileFinished(int hDC, int LayerIndex, int TileIndex, bool Printing, ref bool Cancel)
    {
      if (m_LayerDrawTileFinishedDelegate != null)
      {
        m_LayerDrawTileFinishedDelegate(hDC, LayerIndex, TileIndex, Printing, ref Cancel);
      }
    }

    /// <summary>
    /// A handler can set Cancel here, while TileCount is forwarded as received and is not checked.
    /// </summary>
    public void LayerLoadStart(string Filename, int TileCount, ref bool Cancel)
    {
      if (m_LayerLoadStartDelegate != null)
      {
        m_LayerLoadStartDelegate(Filename, TileCount, ref Cancel);
      }
    }

    public void LayerLoadProgress(string TileName, int TileIndex, int TileCount, ref bool Cancel)
    {
      if (m_LayerLoadProgressDelegate != null)
      {
        m_LayerLoadProgressDelegate(TileName, TileIndex, TileCount, ref Cancel);
      }
    }

    /// <summary>
    /// Nothing is passed by ref, so a handler has no way to send a value back through this call.
    /// </summary>
    public void LayerLoadFinish(string Filename, int TileCount)
    {
      if (m_LayerLoadFinishDelegate != null)
      {
        m_LayerLoadFinishDelegate(Filename, TileCount);
      }
    }

    /// <summary>
    /// MapNeedsRedraw is passed through by ref; with no handler attached it comes back holding
    /// whatever value the caller passed in.
    /// </summary>
    public void MapSettingsApply(ref bool MapNeedsRedraw)
    {
      if (m_MapSettingsApplyDelegate != null)
      {
        m_MapSettingsApplyDelegate(ref MapNeedsRedraw);
      }
    }

    public void MapSettingsOK(ref bool MapNeedsRedraw)
    {
      if (m_MapSettingsOKDelegate != null)
      {
        m_MapSettingsOKDelegate(ref MapNeedsRedraw);
      }
    }

    /// <summary>
    /// Forwards no arguments, so the handler only learns that the event happened.
    /// </summary>
    public void MapSettingsCancel()
    {
      if (m_MapSettingsCancelDelegate != null)
      {
        m_MapSettingsCancelDelegate();
      }
    }

    public void VectorSelectionBegin(int LayerIndex, int TileIndex, int VectorIndex, string VectorID, string VectorName, ref bool Cancel)
    {
      if (m_VectorSelectionBeginDelegate != null)
      {
        m_VectorSelectionBeginDelegate(LayerIndex, TileIndex, VectorIndex, VectorID, VectorName, ref Cancel);
      }
    }

    public void VectorSelectionFinished(int LayerIndex, int TileIndex, int VectorIndex, string VectorID, string VectorName)
    {
      if (m_VectorSelectionFinishedDelegate != null)
      {
        m_VectorSelectionFinishedDelegate(LayerIndex, TileIndex, VectorIndex, VectorID, VectorName);
      }
    }

    public void VectorUnselected(int LayerIndex, int TileIndex, int VectorIndex, string VectorID, string VectorName)
    {
      if (m_VectorUnselectedDelegate != null)
      {
        m_VectorUnselectedDelegate(LayerIndex, TileIndex, VectorIndex, VectorID, VectorName);
      }
    }

    /// <summary>
    /// Three values are passed by ref: a handler may set LayerIndex, LayerFile and Cancel together,
    /// and all three reach the caller; with no handler all three come back as passed.
    /// </summary>
    public void LoadDataOnFile(string DataFile, ref int LayerIndex, ref string LayerFile, ref bool Cancel)
    {
      if (m_LoadDataOnFileDelegate != null)
      {
        m_LoadDataOnFileDelegate(DataFile, ref LayerIndex, ref LayerFile, ref Cancel);
      }
    }

    public void LayerAdded()
    {
      if (m_LayerAddedDelegate != null)
      {
        m_LayerAddedDelegate();
      }
    }

    public void LayerRemoved()
    {
      if (m_LayerRemovedDelegate != null)
      {
        m_LayerRemovedDelegate();
      }
    }

    public void LayersReordered()
    {
      if (m_LayersReorderedDelegate != null)
      {
        m_LayersReorderedDelegate();
      }
    }

    /// <summary>
    /// A handler can supply a replacement path through newFilename and stop further lookups through
    /// CancelAll; with no handler, both come back as the caller passed them.
    /// </summary>
    public void LayerFileNotFound(string Filename, ref string newFilename, ref bool CancelAll)
    {
      if (m_LayerFileNotFoundDelegate != null)
      {
        m_LayerFileNotFoundDelegate(Filename, ref newFilename, ref CancelAll);
      }
    }

    /// <summary>
    /// Has the same parameters and forwarding as the layer-file case, but goes through its own
    /// delegate field, so each event needs its own handler.
    /// </summary>
    public void LayerDataFileNotFound(string Filename, ref string newFilename, ref bool CancelAll)
    {
      if (m_LayerDataFileNotFoundDelegate != null)
      {
        m_LayerDataFileNotFoundDelegate(Filename, ref newFilename, ref CancelAll);
      }
    }

    /// <summary>
    /// Cancel is the only value a handler can return to the caller here.
    /// </summary>
    public void OverWriteData(int LayerIndex, ref bool Cancel)
    {
      if (m_OverWriteDataDelegate != null)
      {
        m_OverWriteDataDelegate(LayerIndex, ref Cancel);
      }
    }

    /// <summary>
    /// Only code in the same assembly can create an instance. The explicit assignments match the
    /// runtime defaults, so a new helper has cookie 0 and every event method does nothing until its
    /// delegate field is set.
    /// </summary>
    internal __CMap_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_MapDrawBeginDelegate = null;
      this.m_MapDrawFinishedDelegate = null;
      this.m_LayerDrawBeginDelegate = null;
      this.m_LayerDrawFinishedDelegate = null;
      this.m_LayerDrawTileBeginDelegate = null;
      this.m_LayerDrawTileFinishedDelegate = null;
      this.m_LayerLoadStartDelegate = null;
      this.m_LayerLoadProgressDelegate = null;
      this.m_LayerLoadFinishDelegate = null;
      this.m_MapSettingsApplyDelegate = null;
      this.m_MapSettingsOKDelegate = null;
      this.m_MapSettingsCancelDelegate = null;
      this.m_VectorSelectionBeginDelegate = null;
      this.m_VectorSelectionFinishedDelegate = null;
      this.m_VectorUnselectedDelegate = null;
      this.m_LoadDataOnFileDelegate = null;
      this.m_LayerAddedDelegate = null;
      this.m_LayerRemovedDelegate = null;
      this.m_LayersReorderedDelegate = null;
      this.m_LayerFileNotFoundDelegate = null;
      this.m_LayerDataFileNotFoundDelegate = null;
      this.m_OverWriteDataDelegate = null;
    }
  }
}
