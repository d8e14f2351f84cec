using DraberioMapLibrary3;

namespace NorneTix
{
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class __CMap_SinkHelper : __CMap
  {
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

    public int m_dwCookie;

    public void MapDrawBegin(int a, ref bool b, ref bool c)
    {
      if (m_MapDrawBeginDelegate != null)
      {
        m_MapDrawBeginDelegate(a, ref b, ref c);
      }
    }

    public void MapDrawFinished(int a, ref bool b)
    {
      if (m_MapDrawFinishedDelegate != null)
      {
        m_MapDrawFinishedDelegate(a, ref b);
      }
    }

    public void LayerDrawBegin(int a, int b, bool c, ref bool d)
    {
      if (m_LayerDrawBeginDelegate != null)
      {
        m_LayerDrawBeginDelegate(a, b, c, ref d);
      }
    }

    public void LayerDrawFinished(int a, int b, bool c, ref bool d)
    {
      if (m_LayerDrawFinishedDelegate != null)
      {
        m_LayerDrawFinishedDelegate(a, b, c, ref d);
      }
    }

    public void LayerDrawTileBegin(int a, int b, int c, bool d, ref bool e)
    {
      if (m_LayerDrawTileBeginDelegate != null)
      {
        m_LayerDrawTileBeginDelegate(a, b, c, d, ref e);
      }
    }

    public void LayerDrawTileFinished(int a, int b, int c, bool d, ref bool e)
    {
      if (m_LayerDrawTileFinishedDelegate != null)
      {
        m_LayerDrawTileFinishedDelegate(a, b, c, d, ref e);
      }
    }

    public void LayerLoadStart(string a, int b, ref bool c)
    {
      if (m_LayerLoadStartDelegate != null)
      {
        m_LayerLoadStartDelegate(a, b, ref c);
      }
    }

    public void LayerLoadProgress(string a, int b, int c, ref bool d)
    {
      if (m_LayerLoadProgressDelegate != null)
      {
        m_LayerLoadProgressDelegate(a, b, c, ref d);
      }
    }

    public void LayerLoadFinish(string a, int b)
    {
      if (m_LayerLoadFinishDelegate != null)
      {
        m_LayerLoadFinishDelegate(a, b);
      }
    }

    public void MapSettingsApply(ref bool a)
    {
      if (m_MapSettingsApplyDelegate != null)
      {
        m_MapSettingsApplyDelegate(ref a);
      }
    }

    public void MapSettingsOK(ref bool a)
    {
      if (m_MapSettingsOKDelegate != null)
      {
        m_MapSettingsOKDelegate(ref a);
      }
    }

    public void MapSettingsCancel()
    {
      if (m_MapSettingsCancelDelegate != null)
      {
        m_MapSettingsCancelDelegate();
      }
    }

    public void VectorSelectionBegin(int a, int b, int c, string d, string e, ref bool f)
    {
      if (m_VectorSelectionBeginDelegate != null)
      {
        m_VectorSelectionBeginDelegate(a, b, c, d, e, ref f);
      }
    }

    public void VectorSelectionFinished(int a, int b, int c, string d, string e)
    {
      if (m_VectorSelectionFinishedDelegate != null)
      {
        m_VectorSelectionFinishedDelegate(a, b, c, d, e);
      }
    }

    public void VectorUnselected(int a, int b, int c, string d, string e)
    {
      if (m_VectorUnselectedDelegate != null)
      {
        m_VectorUnselectedDelegate(a, b, c, d, e);
      }
    }

    public void LoadDataOnFile(string a, ref int b, ref string c, ref bool d)
    {
      if (m_LoadDataOnFileDelegate != null)
      {
        m_LoadDataOnFileDelegate(a, ref b, ref c, ref d);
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

    public void LayerFileNotFound(string a, ref string b, ref bool c)
    {
      if (m_LayerFileNotFoundDelegate != null)
      {
        m_LayerFileNotFoundDelegate(a, ref b, ref c);
      }
    }

    public void LayerDataFileNotFound(string a, ref string b, ref bool c)
    {
      if (m_LayerDataFileNotFoundDelegate != null)
      {
        m_LayerDataFileNotFoundDelegate(a, ref b, ref c);
      }
    }

    public void OverWriteData(int a, ref bool b)
    {
      if (m_OverWriteDataDelegate != null)
      {
        m_OverWriteDataDelegate(a, ref b);
      }
    }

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
