/*
 * Receives the five __CLayers calls from a layers collection's connection point and forwards each
 * to the delegate in its matching field, doing nothing when that field is null.
 * __CLayers_EventProvider sets one field per helper and keeps its cookie here.
 */
using DraberioMapLibrary3;

namespace NorneTix
{
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class __CLayers_SinkHelper : __CLayers
  {
    public __CLayers_AddedEventHandler m_AddedDelegate;

    public __CLayers_BeforeRemoveEventHandler m_BeforeRemoveDelegate;

    public __CLayers_RemovedEventHandler m_RemovedDelegate;

    public __CLayers_FileNotFoundEventHandler m_FileNotFoundDelegate;

    public __CLayers_ReOrderedEventHandler m_ReOrderedDelegate;

    /// <summary>
    /// Set from the out value of the connection point's Advise and passed back to Unadvise; zero
    /// until advised.
    /// </summary>
    public int m_dwCookie;

    public void Added(string File, string Key)
    {
      if (m_AddedDelegate != null)
      {
        m_AddedDelegate(File, Key);
      }
    }

    public void BeforeRemove(ILayer Layer, string File, string Key)
    {
      if (m_BeforeRemoveDelegate != null)
      {
        m_BeforeRemoveDelegate(Layer, File, Key);
      }
    }

    public void Removed(string File, string Key)
    {
      if (m_RemovedDelegate != null)
      {
        m_RemovedDelegate(File, Key);
      }
    }

    /// <summary>
    /// newFilename goes on by ref, so the name a handler assigns is what the COM caller gets back.
    /// With no handler it is left as it came.
    /// </summary>
    public void FileNotFound(string Filename, ref string newFilename)
    {
      if (m_FileNotFoundDelegate != null)
      {
        m_FileNotFoundDelegate(Filename, ref newFilename);
      }
    }

    public void ReOrdered()
    {
      if (m_ReOrderedDelegate != null)
      {
        m_ReOrderedDelegate();
      }
    }

    internal __CLayers_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_AddedDelegate = null;
      this.m_BeforeRemoveDelegate = null;
      this.m_RemovedDelegate = null;
      this.m_FileNotFoundDelegate = null;
      this.m_ReOrderedDelegate = null;
    }
  }
}
