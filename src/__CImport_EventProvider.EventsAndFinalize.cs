/*
 * The rest of __CImport_EventProvider: the cleanup that Dispose runs, and the events of
 * __CImport_Event, which pass each handler to the add_ and remove_ methods of the other part.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class __CImport_EventProvider
    {
        event __CImport_ImportStatusEventHandler __CImport_Event.ImportStatus
        {
            add { this.add_ImportStatus(value); }
            remove { this.remove_ImportStatus(value); }
        }

        event __CImport_ImportErrorEventHandler __CImport_Event.ImportError
        {
            add { this.add_ImportError(value); }
            remove { this.remove_ImportError(value); }
        }

        /// <summary>
        /// Unadvises every listed helper and releases the connection point. A failure here is
        /// ignored, as cleanup must not throw.
        /// </summary>
#pragma warning disable 465
        public void Finalize()
#pragma warning restore 465
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __CImport_SinkHelper helper = (__CImport_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
