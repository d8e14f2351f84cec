/*
 * Connects managed delegates to a COM connection point. Each added ImportStatus or ImportError
 * handler gets its own __CImport_SinkHelper, which is advised separately on the point and kept in
 * a list together with its cookie. The connection point is looked up on the first add through
 * Init. When the last listed helper is removed, the point is released and the list dropped, so a
 * later add looks it up again. Every add and remove locks on this instance, which keeps list and
 * connection changes in order.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;

    internal sealed partial class __CImport_EventProvider : IDisposable, __CImport_Event
    {
        /// <summary>
        /// The cast fails with InvalidCastException if obj does not implement
        /// IConnectionPointContainer. No connection is made until the first handler is added.
        /// </summary>
        public __CImport_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) obj;
        }

        public void Dispose()
        {
            // Runs the finalizer's cleanup directly, then suppresses finalization so the garbage
            // collector does not run it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint point;
            Guid guid = typeof(__CImport).GUID;
            // Asks the container for the connection point of the event interface that guid
            // identifies.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            // Init replaces the list, so it is only reached when no connection point is held.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ImportStatus(__CImport_ImportStatusEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Also true again after the last removal has released the point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __CImport_SinkHelper helper = new __CImport_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed, so if it throws, nothing is recorded.
                // The cookie it returns is what Unadvise needs later.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ImportStatusDelegate = handler;
                // Each helper carries only one delegate and leaves the other null. The remove
                // methods rely on that null check.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ImportStatus(__CImport_ImportStatusEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so a count of 1 means the matched helper was
                    // the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        int index = 0;
                        do
                        {
                            __CImport_SinkHelper helper = (__CImport_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the first matching helper is removed. A handler added twice
                            // needs two removes.
                            if ((helper.m_ImportStatusDelegate != null) && helper.m_ImportStatusDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With two helpers listed, removing one unadvises it and keeps the
                                // connection. Removing the remaining one then takes the release
                                // path below.
                                if (count > 1)
                                {
                                    break;
                                }
                                // The null fields send the next add back through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_ImportStatus but fills m_ImportErrorDelegate. Both kinds of helper share
        /// one list and one connection point.
        /// </summary>
        public void add_ImportError(__CImport_ImportErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __CImport_SinkHelper helper = new __CImport_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ImportErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ImportError(__CImport_ImportErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The last-helper check counts status helpers as well, so the connection stays
                    // open while any handler of either kind remains.
                    int count = this.m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        int index = 0;
                        do
                        {
                            __CImport_SinkHelper helper = (__CImport_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ImportErrorDelegate != null) && helper.m_ImportErrorDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Set once by the constructor and kept; Init uses it again after each release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the advised helpers, or null when no connection point is held.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }
}
