/*
 * Turns the events of a COM map object into .NET events through the COM connection-point protocol.
 * The constructor keeps the object as a connection-point container. The first handler added to any
 * event calls Init, which looks up one connection point and starts an empty list of sink helpers.
 * Each add accessor advises a new helper that holds its one delegate and records the returned
 * cookie. Each remove accessor finds the first helper whose field for that event equals the
 * delegate, unadvises its cookie and drops it, releasing the connection point when the list
 * empties. All accessors of all events lock on the same instance, so they run one at a time.
 */
using System;

using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace NorneTix
{
    //
    // Connection Point implementation for class _CMap
    //
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __CMap_EventProvider : __CMap_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and read only by Init. It is the COM object asked for a
        /// connection point each time Init runs, which can happen again after every handler has
        /// been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one __CMap_SinkHelper per add that succeeded and has not been removed, each owning
        /// one COM connection and its cookie. It is null before the first add and again after the
        /// last remove, at the same points where m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection is open. The add accessors test this field to decide
        /// whether Init must run first, and the remove accessors release and clear it when the last
        /// helper goes.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run under the instance lock and only while m_ConnectionPoint is null. It replaces
        /// both the connection point and the helper list, so calling it with helpers still listed
        /// would drop the list that holds their cookies.
        /// </summary>
        void Init()
        {
            IConnectionPoint aCP = null;
            // The identifier of __CMap, the outgoing interface whose connection point is requested.
            // The one connection point found here carries every event declared below.
            Guid guid = typeof(__CMap).GUID;
            // The identifier is passed by ref, as the interface signature requires. If the lookup
            // fails, the exception leaves Init before either field changes, and the calling add
            // accessor still releases its lock in its finally block.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out aCP);
            // The field is stored only after the lookup returns, so a failed lookup leaves
            // m_ConnectionPoint null and the next add tries Init again.
            m_ConnectionPoint = aCP;
            // A new, empty list goes with the fresh connection point. The remove accessors rely on
            // this list being null exactly when no connection point is held.
            m_aEventSinkHelpers = new ArrayList();
        }
        #region _CMap Members

        /// <summary>
        /// Each handler added here gets its own COM connection. Adding the same delegate twice
        /// creates two helpers with two cookies, and each one needs its own remove.
        /// </summary>
        public event __CMap_MapDrawBeginEventHandler MapDrawBegin
        {
            // Advise runs before the helper is appended to the list. If Advise throws, the helper
            // is never listed and remove cannot find it, while a connection point opened by Init
            // during this call stays set for the next add.
            add
            {
                // Locks on the provider itself. Every add and remove accessor of every event takes
                // this same lock, so the helper list and connection point never change under two
                // threads at once.
                System.Threading.Monitor.Enter(this);
                // The try begins after Enter, so the finally only exits a lock that was actually
                // taken.
                try
                {   
                    // The connection point is null before the first add and after the last remove,
                    // so this check is where a connection is opened or reopened.
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    // A new helper is made for each handler, even when other helpers are already
                    // listed. It is the object passed to Advise as the sink.
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    // Advise overwrites this value; zero is only the initial value required for
                    // the out argument.
                    int aCookie = 0;
                    // Registers this helper with the map component and yields the cookie that
                    // identifies this one registration.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    // The cookie is kept on the helper because Unadvise in the remove accessor
                    // needs exactly this value to end this connection.
                    aSinkHelper.m_dwCookie = aCookie;
                    // This accessor sets only the MapDrawBegin field. The matching remove looks
                    // only at this field, so a helper created through another event never matches
                    // here.
                    aSinkHelper.m_MapDrawBeginDelegate = value;
                    // Keeping the helper in the list keeps it reachable and lets remove find its
                    // cookie later.
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    // Exit sits in finally so that a failing Init or Advise still releases the
                    // lock.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes only the first listed helper whose MapDrawBegin delegate equals value. A
            // delegate that was never added, or a null value, finds no match and changes nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means no handler of any event is connected, for example before
                    // the first add or after the last remove, so there is nothing to unadvise.
                    if (m_aEventSinkHelpers == null)
                        return;
                    // aCount is the list size before removal. The check below uses it to tell
                    // whether this removal empties the list.
                    int aCount = m_aEventSinkHelpers.Count;
                    // Scans in insertion order, so among equal delegates the one added earliest is
                    // removed first.
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same instance method matches the one added earlier. The null test
                        // skips helpers that were created for other events.
                        if (aSinkHelper.m_MapDrawBeginDelegate != null && aSinkHelper.m_MapDrawBeginDelegate.Equals(value))
                        {
                            // RemoveAt shifts every later helper down one index. The break below
                            // keeps the loop from reading past the end with the stale aCount.
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            // Ends this helper's connection with the cookie saved when it was
                            // added; other helpers keep their own connections.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // aCount == 1 means the helper just removed was the only one listed
                            // for any event. Example: with helpers for MapDrawBegin and
                            // LayerAdded, aCount is 2 and the connection point stays; removing
                            // LayerAdded next sees aCount 1 and releases it.
                            if (aCount == 1)
                            {
                                // Decrements the runtime callable wrapper's reference count at
                                // once, rather than leaving the connection point to garbage
                                // collection.
                                Marshal.ReleaseComObject(m_ConnectionPoint);                                
                                // Clearing both fields together restores the starting state, so
                                // the next add runs Init and the next remove returns at the null
                                // check.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match. A delegate added twice needs two removes, and
                            // continuing would use indexes that shifted after RemoveAt.
                            break;
                        }
                    }
                }
                finally
                {
                    // Released in finally so that an exception from Unadvise or ReleaseComObject
                    // does not leave the lock held.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as MapDrawBegin with its own helper field. A MapDrawFinished
        /// handler and a MapDrawBegin handler share the connection point but hold separate cookies.
        /// </summary>
        public event __CMap_MapDrawFinishedEventHandler MapDrawFinished
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    // This opens the shared connection point when this is the first handler of any
                    // event, not just the first for MapDrawFinished.
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Setting m_MapDrawFinishedDelegate is what lets the remove accessor below
                    // pick this helper out of the shared list.
                    aSinkHelper.m_MapDrawFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Returns quietly when nothing is connected, so removing a handler twice is
                    // harmless once the list has been cleared.
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the MapDrawFinished field is compared; a helper holding the same
                        // delegate under MapDrawBegin is not touched.
                        if (aSinkHelper.m_MapDrawFinishedDelegate != null && aSinkHelper.m_MapDrawFinishedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: add MapDrawBegin, add MapDrawFinished, then remove
                            // MapDrawFinished. aCount is 2, so one helper stays listed and the
                            // connection point remains open.
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);                                
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here is required, because after RemoveAt the list
                            // is one shorter than aCount.
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adding here creates a separate COM connection on the same connection point that serves
        /// the map drawing events.
        /// </summary>
        public event __CMap_LayerDrawBeginEventHandler LayerDrawBegin
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    // Init runs under the lock, so two threads adding the first handlers together
                    // cannot both create a connection point.
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerDrawBegin field is filled on this new helper.
                    aSinkHelper.m_LayerDrawBeginDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list also means m_ConnectionPoint is null, so the Unadvise call below
                    // is never reached without a connection point.
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: passing a delegate that was added only to LayerDrawFinished
                        // scans every helper, finds no non-null equal LayerDrawBegin field, and
                        // leaves the list and connection unchanged.
                        if (aSinkHelper.m_LayerDrawBeginDelegate != null && aSinkHelper.m_LayerDrawBeginDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // When the list empties, the next add of any event calls
                            // FindConnectionPoint again through Init.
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
        }

        /// <summary>
        /// Each add and remove here acts on one helper and one cookie; the other listed helpers are
        /// not touched.
        /// </summary>
        public event __CMap_LayerDrawFinishedEventHandler LayerDrawFinished
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // Each Advise call returns a cookie for this registration only, so removing
                    // one handler never disconnects another that was added to the same event.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerDrawFinished field is filled, which keeps this helper
                    // invisible to the remove accessors of other events.
                    aSinkHelper.m_LayerDrawFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    // The count is read once before the loop; the break after a match keeps that
                    // early read in step with the list.
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality uses Delegate.Equals, so a lambda written twice in source
                        // produces two delegates that usually do not match each other.
                        if (aSinkHelper.m_LayerDrawFinishedDelegate != null && aSinkHelper.m_LayerDrawFinishedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Only the removal that empties the list releases the connection
                            // point; every earlier removal just unadvises its own cookie.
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
        }

        /// <summary>
        /// Adding here takes the same instance lock as every other event accessor, so it waits
        /// while any add or remove is in progress.
        /// </summary>
        public event __CMap_LayerDrawTileBeginEventHandler LayerDrawTileBegin
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // Advise is the call that registers this helper with the component; until it
                    // returns, the helper is not yet connected.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerDrawTileBegin field is filled on this helper.
                    aSinkHelper.m_LayerDrawTileBeginDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // The first helper in list order whose LayerDrawTileBegin field equals
                        // value is the one unadvised.
                        if (aSinkHelper.m_LayerDrawTileBeginDelegate != null && aSinkHelper.m_LayerDrawTileBeginDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: with three helpers listed, removing one gives aCount 3, so
                            // nothing is released and two helpers remain.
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
        }

        /// <summary>
        /// Same add and remove pattern, keyed on the LayerDrawTileFinished field of each helper.
        /// </summary>
        public event __CMap_LayerDrawTileFinishedEventHandler LayerDrawTileFinished
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // This field is the only one set on this helper, so only the matching
                    // LayerDrawTileFinished remove will find it.
                    aSinkHelper.m_LayerDrawTileFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test comes first, so Equals is never called on a field that was
                        // not set for this event.
                        if (aSinkHelper.m_LayerDrawTileFinishedDelegate != null && aSinkHelper.m_LayerDrawTileFinishedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // After this release the list is gone as well; a following remove
                            // returns at the null check without scanning.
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
        }

        /// <summary>
        /// Handlers for LayerLoadStart each get their own helper and cookie, like every other event
        /// here.
        /// </summary>
        public event __CMap_LayerLoadStartEventHandler LayerLoadStart
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // The cookie from this call is what Unadvise must receive later; it is copied
                    // to the helper right after.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerLoadStart field is set on this helper.
                    aSinkHelper.m_LayerLoadStartDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // A handler added twice is found at its first position; the second copy
                        // stays connected until a second remove.
                        if (aSinkHelper.m_LayerLoadStartDelegate != null && aSinkHelper.m_LayerLoadStartDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // aCount was read before RemoveAt, so a value of 1 means the list is
                            // now empty.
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
        }

        /// <summary>
        /// Same pattern again; a LayerLoadProgress handler shares the connection point with every
        /// other event's handlers.
        /// </summary>
        public event __CMap_LayerLoadProgressEventHandler LayerLoadProgress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    // Opens the connection point only when none is open; otherwise the existing
                    // one is reused for this new registration.
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerLoadProgress field is filled on this helper.
                    aSinkHelper.m_LayerLoadProgressDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only on LayerLoadProgress, so the same method attached to
                        // LayerLoadStart keeps its own connection.
                        if (aSinkHelper.m_LayerLoadProgressDelegate != null && aSinkHelper.m_LayerLoadProgressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: one LayerLoadProgress helper and nothing else listed gives
                            // aCount 1, so after Unadvise the connection point is released and
                            // both fields become null.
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
        }

        /// <summary>
        /// Handlers for LayerLoadFinish are connected and disconnected one helper at a time, under
        /// the shared lock.
        /// </summary>
        public event __CMap_LayerLoadFinishEventHandler LayerLoadFinish
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // If this call throws, the finally below releases the lock and the helper is
                    // never added to the list.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerLoadFinish field is filled on this helper.
                    aSinkHelper.m_LayerLoadFinishDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // The comparison is made only against helpers created through this event's
                        // add accessor.
                        if (aSinkHelper.m_LayerLoadFinishDelegate != null && aSinkHelper.m_LayerLoadFinishDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Only the helper count across all events decides the release; the
                            // count of LayerLoadFinish handlers alone does not.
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
        }

        /// <summary>
        /// MapSettingsApply uses the same helper-per-handler scheme as the drawing and loading
        /// events.
        /// </summary>
        public event __CMap_MapSettingsApplyEventHandler MapSettingsApply
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    // This test and Init sit inside the lock, so the check and the creation cannot
                    // interleave with another add.
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the MapSettingsApply field is filled on this helper.
                    aSinkHelper.m_MapSettingsApplyDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // A null value never matches, since Equals(null) on a delegate returns
                        // false.
                        if (aSinkHelper.m_MapSettingsApplyDelegate != null && aSinkHelper.m_MapSettingsApplyDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: with MapSettingsApply, MapSettingsOK and MapSettingsCancel
                            // each added once, removing them in any order releases the connection
                            // point only on the third remove, where aCount is 1.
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
        }

        /// <summary>
        /// MapSettingsOK handlers each hold their own connection on the shared connection point.
        /// </summary>
        public event __CMap_MapSettingsOKEventHandler MapSettingsOK
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // Advise registers this helper as a separate sink, even when other helpers for
                    // MapSettingsOK are already listed.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the MapSettingsOK field is filled on this helper.
                    aSinkHelper.m_MapSettingsOKDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the MapSettingsOK field of each helper is compared here.
                        if (aSinkHelper.m_MapSettingsOKDelegate != null && aSinkHelper.m_MapSettingsOKDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);                                
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One remove undoes one add, so the scan ends at the first match.
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// MapSettingsCancel follows the same add and remove pattern as the other settings events.
        /// </summary>
        public event __CMap_MapSettingsCancelEventHandler MapSettingsCancel
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the MapSettingsCancel field is filled on this helper.
                    aSinkHelper.m_MapSettingsCancelDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Nothing has been advised while the list is null, so there is no cookie to
                    // give back.
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // A delegate equal to value but stored under another event's field is
                        // skipped here.
                        if (aSinkHelper.m_MapSettingsCancelDelegate != null && aSinkHelper.m_MapSettingsCancelDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Releasing here and setting both fields to null makes the next add
                            // start a fresh connection through Init.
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
        }

        /// <summary>
        /// VectorSelectionBegin handlers are each advised with their own helper and cookie.
        /// </summary>
        public event __CMap_VectorSelectionBeginEventHandler VectorSelectionBegin
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the VectorSelectionBegin field is filled on this helper.
                    aSinkHelper.m_VectorSelectionBeginDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // The earliest added matching helper is chosen, because the scan runs from
                        // index 0.
                        if (aSinkHelper.m_VectorSelectionBeginDelegate != null && aSinkHelper.m_VectorSelectionBeginDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            // This unadvises only this one cookie; other VectorSelectionBegin
                            // handlers stay connected.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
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
        }

        /// <summary>
        /// VectorSelectionFinished uses the same pattern, with its own field in each helper.
        /// </summary>
        public event __CMap_VectorSelectionFinishedEventHandler VectorSelectionFinished
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // This call runs under the lock, so no remove can scan the list while a helper
                    // is being connected.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the VectorSelectionFinished field is filled on this helper.
                    aSinkHelper.m_VectorSelectionFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper whose VectorSelectionFinished field is null belongs to another
                        // event and is passed over.
                        if (aSinkHelper.m_VectorSelectionFinishedDelegate != null && aSinkHelper.m_VectorSelectionFinishedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: removing the last remaining helper, whichever event it was
                            // for, sees aCount 1 and tears down the connection point.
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
        }

        /// <summary>
        /// VectorUnselected handlers are connected one helper at a time on the shared connection
        /// point.
        /// </summary>
        public event __CMap_VectorUnselectedEventHandler VectorUnselected
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the VectorUnselected field is filled on this helper.
                    aSinkHelper.m_VectorUnselectedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Only VectorUnselected fields are compared, and only non-null ones.
                        if (aSinkHelper.m_VectorUnselectedDelegate != null && aSinkHelper.m_VectorUnselectedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // aCount was read before the removal, so this test means the list has
                            // just become empty.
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
        }

        /// <summary>
        /// LoadDataOnFile follows the same pattern; its handlers share the connection point and
        /// lock with every other event.
        /// </summary>
        public event __CMap_LoadDataOnFileEventHandler LoadDataOnFile
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    // A new cookie is obtained for every add, even if the same delegate is already
                    // attached to this event.
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LoadDataOnFile field is filled on this helper.
                    aSinkHelper.m_LoadDataOnFileDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // The same delegate must be passed to remove as was added, or an equal one
                        // by target and method.
                        if (aSinkHelper.m_LoadDataOnFileDelegate != null && aSinkHelper.m_LoadDataOnFileDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Only when no helper of any event remains is the connection point
                            // released.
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
        }

        /// <summary>
        /// LayerAdded handlers each get a separate helper, advised on the shared connection point.
        /// </summary>
        public event __CMap_LayerAddedEventHandler LayerAdded
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerAdded field is filled on this helper.
                    aSinkHelper.m_LayerAddedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Scans all helpers in order; the first whose LayerAdded field equals
                        // value is removed.
                        if (aSinkHelper.m_LayerAddedDelegate != null && aSinkHelper.m_LayerAddedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: with only a LayerAdded and a LayerRemoved helper listed,
                            // removing LayerAdded sees aCount 2 and keeps the connection point.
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
        }

        /// <summary>
        /// LayerRemoved handlers use the same per-handler connection scheme.
        /// </summary>
        public event __CMap_LayerRemovedEventHandler LayerRemoved
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerRemoved field is filled on this helper.
                    aSinkHelper.m_LayerRemovedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // A LayerRemoved helper matches only on its own field, never through the
                        // LayerAdded field.
                        if (aSinkHelper.m_LayerRemovedDelegate != null && aSinkHelper.m_LayerRemovedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // In the example under LayerAdded, removing LayerRemoved next sees
                            // aCount 1 and releases the connection point.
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
        }

        /// <summary>
        /// LayersReordered handlers are connected and disconnected like every other event here.
        /// </summary>
        public event __CMap_LayersReorderedEventHandler LayersReordered
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayersReordered field is filled on this helper.
                    aSinkHelper.m_LayersReorderedDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Only LayersReordered fields are compared, and only those that are set.
                        if (aSinkHelper.m_LayersReorderedDelegate != null && aSinkHelper.m_LayersReorderedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Releasing here means any later add, for this event or another, goes
                            // through Init again.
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
        }

        /// <summary>
        /// LayerFileNotFound handlers each get their own helper and cookie on the shared connection
        /// point.
        /// </summary>
        public event __CMap_LayerFileNotFoundEventHandler LayerFileNotFound
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerFileNotFound field is filled on this helper.
                    aSinkHelper.m_LayerFileNotFoundDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // A delegate added to LayerDataFileNotFound instead is not found here,
                        // because only this event's field is read.
                        if (aSinkHelper.m_LayerFileNotFoundDelegate != null && aSinkHelper.m_LayerFileNotFoundDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // This is the same empty-list test as every other remove accessor,
                            // based on the count read before RemoveAt.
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
        }

        /// <summary>
        /// LayerDataFileNotFound uses the same pattern with its own helper field.
        /// </summary>
        public event __CMap_LayerDataFileNotFoundEventHandler LayerDataFileNotFound
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the LayerDataFileNotFound field is filled on this helper.
                    aSinkHelper.m_LayerDataFileNotFoundDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // The first helper whose LayerDataFileNotFound field equals value is the
                        // one disconnected.
                        if (aSinkHelper.m_LayerDataFileNotFoundDelegate != null && aSinkHelper.m_LayerDataFileNotFoundDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // When this empties the list, both fields return to null and no
                            // connection remains open.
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
        }

        /// <summary>
        /// OverWriteData handlers are connected one helper at a time, like all the events above.
        /// </summary>
        public event __CMap_OverWriteDataEventHandler OverWriteData
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {   
                    if (m_ConnectionPoint == null)
                        Init(); 
                
                    __CMap_SinkHelper aSinkHelper = new __CMap_SinkHelper();
                    int aCookie = 0;
                    m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                    aSinkHelper.m_dwCookie = aCookie;
                    // Only the OverWriteData field is filled on this helper.
                    aSinkHelper.m_OverWriteDataDelegate = value;
                    m_aEventSinkHelpers.Add(aSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                    {   
                        __CMap_SinkHelper aSinkHelper = (__CMap_SinkHelper)m_aEventSinkHelpers[i];
                        // Only OverWriteData fields are compared, so handlers of other events keep
                        // their connections.
                        if (aSinkHelper.m_OverWriteDataDelegate != null && aSinkHelper.m_OverWriteDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);                            
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);                            
                            // Example: a single OverWriteData helper and nothing else gives aCount
                            // 1, so this removal releases the connection point.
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
        }
        #endregion _CMap Members

        /// <summary>
        /// objToConvert must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException. A null passes the cast, and the first add then fails inside Init.
        /// </summary>
        public __CMap_EventProvider(Object objToConvert)
        {
            // No connection is opened here; that waits for the first add of any event.
            m_ConnectionPointContainer = (IConnectionPointContainer)objToConvert; 
        }

        #region IDisposable Members

        /// <summary>
        /// Unadvises every listed helper and releases the connection point, then suppresses
        /// finalization. A failure here is ignored, as cleanup must not throw.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int aCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < aCount; i++)
                        m_ConnectionPoint.Unadvise(((__CMap_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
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
        #endregion
    }
}
