/*
 * Turns the events of a COM layers collection into .NET events through the COM connection-point
 * protocol, as __CMap_EventProvider does for the map: the first add looks up the connection point
 * of __CLayers, each add advises its own sink helper, each remove unadvises the first helper that
 * holds the delegate under that event, and the last remove releases the point. All adds and
 * removes lock on this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace NorneTix
{
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __CLayers_EventProvider : __CLayers_Event, IDisposable
    {
        /// <summary>
        /// The COM object cast in the constructor; it is used only to find the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in advise order. It is null before the first add and
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock taken by Advise. If FindConnectionPoint throws, m_ConnectionPoint
        /// stays null and no helper is listed, so the next add tries again.
        /// </summary>
        void Init()
        {
            IConnectionPoint aCP = null;
            // The identifier of __CLayers, the outgoing interface whose connection point carries
            // every event below.
            Guid guid = typeof(__CLayers).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out aCP);
            m_ConnectionPoint = aCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        void Advise(__CLayers_SinkHelper aSinkHelper)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                int aCookie = 0;
                // The cookie is kept on the helper before it is listed, because Unadvise and
                // Dispose need it to drop that exact sink. If Advise throws, the helper is never
                // listed.
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each event passes a predicate that checks only its own delegate field, so a handler
        /// added to Added never matches a removal from Removed.
        /// </summary>
        void Unadvise(Predicate<__CLayers_SinkHelper> holdsDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Removing before the first add or after the last remove changes nothing.
                if (m_aEventSinkHelpers == null)
                    return;
                int aCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < aCount; i++)
                {
                    __CLayers_SinkHelper aSinkHelper = (__CLayers_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the first match is taken before the break, so RemoveAt never shifts an
                    // index still in use. A delegate added twice needs two removes, and a delegate
                    // that matches nothing leaves the list as it was.
                    if (holdsDelegate(aSinkHelper))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                        // aCount was read before RemoveAt, so 1 means the list is now empty and
                        // the next add runs Init again. Example: a ReOrdered handler and two Added
                        // handlers give a count of 3, and only the third remove releases the
                        // point.
                        if (aCount == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public event __CLayers_AddedEventHandler Added
        {
            add
            {
                // Each handler gets its own sink with one field set. The other fields stay null,
                // so this sink ignores the other events.
                __CLayers_SinkHelper aSinkHelper = new __CLayers_SinkHelper();
                aSinkHelper.m_AddedDelegate = value;
                Advise(aSinkHelper);
            }
            remove
            {
                // Delegate Equals compares target and method, so a different lambda with the same
                // body matches no sink.
                Unadvise(aSinkHelper => aSinkHelper.m_AddedDelegate != null && aSinkHelper.m_AddedDelegate.Equals(value));
            }
        }

        public event __CLayers_BeforeRemoveEventHandler BeforeRemove
        {
            add
            {
                __CLayers_SinkHelper aSinkHelper = new __CLayers_SinkHelper();
                aSinkHelper.m_BeforeRemoveDelegate = value;
                Advise(aSinkHelper);
            }
            remove
            {
                Unadvise(aSinkHelper => aSinkHelper.m_BeforeRemoveDelegate != null && aSinkHelper.m_BeforeRemoveDelegate.Equals(value));
            }
        }

        public event __CLayers_RemovedEventHandler Removed
        {
            add
            {
                __CLayers_SinkHelper aSinkHelper = new __CLayers_SinkHelper();
                aSinkHelper.m_RemovedDelegate = value;
                Advise(aSinkHelper);
            }
            remove
            {
                Unadvise(aSinkHelper => aSinkHelper.m_RemovedDelegate != null && aSinkHelper.m_RemovedDelegate.Equals(value));
            }
        }

        public event __CLayers_FileNotFoundEventHandler FileNotFound
        {
            add
            {
                __CLayers_SinkHelper aSinkHelper = new __CLayers_SinkHelper();
                aSinkHelper.m_FileNotFoundDelegate = value;
                Advise(aSinkHelper);
            }
            remove
            {
                Unadvise(aSinkHelper => aSinkHelper.m_FileNotFoundDelegate != null && aSinkHelper.m_FileNotFoundDelegate.Equals(value));
            }
        }

        public event __CLayers_ReOrderedEventHandler ReOrdered
        {
            add
            {
                __CLayers_SinkHelper aSinkHelper = new __CLayers_SinkHelper();
                aSinkHelper.m_ReOrderedDelegate = value;
                Advise(aSinkHelper);
            }
            remove
            {
                Unadvise(aSinkHelper => aSinkHelper.m_ReOrderedDelegate != null && aSinkHelper.m_ReOrderedDelegate.Equals(value));
            }
        }

        public __CLayers_EventProvider(Object objToConvert)
        {
            // Throws InvalidCastException when the object is not a connection-point container.
            // Nothing connects until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)objToConvert;
        }

        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            // Any exception from Unadvise or the release is swallowed, so the lock is still left
            // and SuppressFinalize still runs.
            try
            {
                // Null before the first add or after the last remove, when there is nothing to
                // unadvise.
                if (m_ConnectionPoint != null)
                {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                        m_ConnectionPoint.Unadvise(((__CLayers_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }
}
