/*
 * Connects .NET handlers to the outgoing event interface of a COM object that exposes connection
 * points. Each add_ method looks up the connection point on first use, wraps the handler in a new
 * sink helper, registers it with Advise and keeps the returned cookie. Each remove_ method finds
 * the first stored helper whose delegate for that event equals the handler, unregisters it with
 * Unadvise and drops it from the list. All 27 events share one connection point and one helper
 * list, and every add and remove locks on the provider instance. When the last helper is removed,
 * the connection point is released and both fields go back to null, so the next add starts over
 * through Init.
 */
#pragma warning disable CS1591
namespace KoDrawLib {
    
    
    /// <summary>
    /// This class helps with the events implementation for the coclass KoDraw
    /// </summary>
    internal sealed partial class _DKoDrawEvents_EventProvider : global::KoDrawLib._DKoDrawEvents_Event, global::System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never replaced. Init queries it again whenever the
        /// connection point has been released and has to be looked up anew.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, across every event, in the order they were
        /// added. It is null until the first add and again after the last helper is removed, which
        /// is why each remove checks it before searching.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The one connection point shared by all events. Null means it has not been looked up yet
        /// or has already been released, and each add tests it to decide whether Init must run
        /// first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods, with the lock held and only when m_ConnectionPoint is
        /// null, so the lookup and the new list happen once per connect cycle.
        /// </summary>
        private void Init() {
            // Initialize/find the connection point
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // These 16 bytes form the identifier of the outgoing event interface that
            // FindConnectionPoint asks the container for. Changing any byte makes the lookup
            // target a different interface.
            global::System.Guid g = new global::System.Guid(new byte[] {
                                    63,
                                    254,
                                    82,
                                    173,
                                    242,
                                    247,
                                    204,
                                    69,
                                    164,
                                    62,
                                    150,
                                    236,
                                    74,
                                    13,
                                    236,
                                    80});
            // If this lookup throws, neither field below is assigned. m_ConnectionPoint then stays
            // null and the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmpConnectionPoint);
            // Assigned before the list is created. The add methods rely on both fields being
            // non-null once Init returns.
            m_ConnectionPoint = tmpConnectionPoint;
            // A new list replaces any earlier one. After a full release the earlier list was
            // already set to null, so no stored helper is dropped here.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes h to OnCreateDemarcate. Every call creates its own helper and its own Advise
        /// registration, so adding the same handler twice gives two registrations and two calls per
        /// event, and two removes are needed to undo it.
        /// </summary>
        public void add_OnCreateDemarcate(_DKoDrawEvents_OnCreateDemarcateEventHandler h) {
            // Locking on this serialises all add and remove calls on the provider, so Init, Advise
            // and list updates from different threads never interleave.
            lock (this) {
                // True on the first add and again after the last helper was removed. Init then
                // finds the connection point once more and starts an empty list.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // The helper is the object the COM server calls back. It carries the cookie and
                // the handler so that remove can find it and unregister it later.
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the server and returns a cookie for this
                // registration. If Advise throws, the helper is never stored and the list stays
                // unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie has to stay with the helper because Unadvise needs exactly this value
                // to end the registration.
                helper.m_dwCookie = cookie;

                helper.m_OnCreateDemarcateDelegate = h;
                // Stored only after Advise succeeded, so every helper in the list has a live
                // registration that can be undone.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unsubscribes h from OnCreateDemarcate by finding the first helper whose delegate for
        /// this event equals h. Helpers created by other add methods have this field unset and are
        /// skipped.
        /// </summary>
        public void remove_OnCreateDemarcate(_DKoDrawEvents_OnCreateDemarcateEventHandler h) {
            lock (this) {
                // Null when nothing was ever added or everything has been removed. Removing a
                // handler then does nothing, and the null m_ConnectionPoint is never touched.
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                // The count is taken before anything is removed. It bounds the search here and
                // later tells whether the removed helper was the only one left.
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        // A match needs this event's delegate to be set and equal to h. Delegate
                        // equality compares target and method, so a new delegate for the same
                        // method on the same instance still matches. Example: with an
                        // OnZoomChanged helper at index 0 and one for this event at index 1, the
                        // loop stops with i at 1.
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCreateDemarcateDelegate is not null && helper.m_OnCreateDemarcateDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    // This is reached only after a break, so i still holds the index of
                    // helperToRemove.
                    m_aEventSinkHelpers.RemoveAt(i);
                    // Ends the server's callbacks to this helper, using the cookie saved when it
                    // was added.
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    // count is the size before removal, so 1 means the list is now empty. Example:
                    // a count of 3 keeps the connection point with two helpers left, while a count
                    // of 1 releases it and resets both fields so the next add calls Init.
                    if ((count == 1)) {
                        // Releases the wrapper's reference to the connection point. The field is
                        // nulled right after, so no later call reaches the released object.
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same registration path as the other add methods, with h stored in the
        /// OnSelectObject field. The helper shares the single connection point, so each
        /// subscription to any event adds one more Advise cookie on it.
        /// </summary>
        public void add_OnSelectObject(_DKoDrawEvents_OnSelectObjectEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnSelectObjectDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: the list holds one helper, for OnLButtonDown. Removing an OnSelectObject
        /// handler checks index 0, finds that field unset and raises i to 1, which equals count.
        /// The loop ends with helperToRemove null, so nothing is unadvised or released.
        /// </summary>
        public void remove_OnSelectObject(_DKoDrawEvents_OnSelectObjectEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnSelectObjectDelegate is not null && helper.m_OnSelectObjectDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates a fresh helper on every call instead of reusing one that already serves another
        /// event. A helper set up here answers only through its OnLButtonDown delegate field.
        /// </summary>
        public void add_OnLButtonDown(_DKoDrawEvents_OnLButtonDownEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnLButtonDownDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only the first match in list order is removed. Example: adding h, then g, then h again
        /// as OnLButtonDown handlers puts helpers at indexes 0, 1 and 2. One remove of h takes
        /// index 0 and leaves g and the later h registered.
        /// </summary>
        public void remove_OnLButtonDown(_DKoDrawEvents_OnLButtonDownEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnLButtonDownDelegate is not null && helper.m_OnLButtonDownDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Init is reached only while the lock is held and m_ConnectionPoint is null, so two
        /// threads adding at once cannot both look up the connection point.
        /// </summary>
        public void add_OnRButtonUP(_DKoDrawEvents_OnRButtonUPEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnRButtonUPDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A null h never matches, because Equals(null) returns false for a set delegate. Passing
        /// null therefore returns without changing anything.
        /// </summary>
        public void remove_OnRButtonUP(_DKoDrawEvents_OnRButtonUPEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnRButtonUPDelegate is not null && helper.m_OnRButtonUPDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// The handler is attached to the helper only after Advise returns a cookie, so a failed
        /// Advise leaves no half-registered entry in the list.
        /// </summary>
        public void add_OnCanvasMoving(_DKoDrawEvents_OnCanvasMovingEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCanvasMovingDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Whether the connection point is released depends on the whole list, not on this event
        /// alone. Removing the last OnCanvasMoving handler keeps it as long as helpers for any
        /// other event remain.
        /// </summary>
        public void remove_OnCanvasMoving(_DKoDrawEvents_OnCanvasMovingEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCanvasMovingDelegate is not null && helper.m_OnCanvasMovingDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// If h is a multicast delegate, it is stored as a single value on one helper and receives
        /// one registration, not one per target.
        /// </summary>
        public void add_OnAddCalcEntity(_DKoDrawEvents_OnAddCalcEntityEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnAddCalcEntityDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// To match a multicast delegate added earlier, h must equal it as a whole: same invocation
        /// list in the same order. Removing only one of its targets finds no helper.
        /// </summary>
        public void remove_OnAddCalcEntity(_DKoDrawEvents_OnAddCalcEntityEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnAddCalcEntityDelegate is not null && helper.m_OnAddCalcEntityDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                // helperToRemove is set only by the break inside the loop, so this branch never
                // runs when no helper matched.
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnZoomChanged. OnZoomChanged2 handlers use a separate delegate type and
        /// field, so subscriptions to the two events never mix.
        /// </summary>
        public void add_OnZoomChanged(_DKoDrawEvents_OnZoomChangedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnZoomChangedDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Searches only the OnZoomChanged field. A handler added through add_OnZoomChanged2 stays
        /// registered even if it wraps the same method.
        /// </summary>
        public void remove_OnZoomChanged(_DKoDrawEvents_OnZoomChangedEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnZoomChangedDelegate is not null && helper.m_OnZoomChangedDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnTrackPopuMenu. Each successful call adds exactly one helper, so after
        /// n adds across all events the list holds n entries and the server has n cookies.
        /// </summary>
        public void add_OnTrackPopuMenu(_DKoDrawEvents_OnTrackPopuMenuEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnTrackPopuMenuDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnTrackPopuMenu helper. Unadvise is called only after the helper has
        /// left the list, so if it throws, the list no longer refers to that helper.
        /// </summary>
        public void remove_OnTrackPopuMenu(_DKoDrawEvents_OnTrackPopuMenuEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnTrackPopuMenuDelegate is not null && helper.m_OnTrackPopuMenuDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnBeginCapture. After a full release, a call here goes through Init
        /// again, looks up a new connection point and starts a new list before advising.
        /// </summary>
        public void add_OnBeginCapture(_DKoDrawEvents_OnBeginCaptureEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnBeginCaptureDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Each helper holds one handler, so this removes at most one OnBeginCapture subscription
        /// per call, even when several matching helpers exist.
        /// </summary>
        public void remove_OnBeginCapture(_DKoDrawEvents_OnBeginCaptureEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnBeginCaptureDelegate is not null && helper.m_OnBeginCaptureDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnFinishedCapture. The list keeps a reference to the helper, which also
        /// keeps h reachable until the matching remove runs.
        /// </summary>
        public void add_OnFinishedCapture(_DKoDrawEvents_OnFinishedCaptureEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnFinishedCaptureDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: OnFinishedCapture and OnBeginCapture helpers at indexes 0 and 1, removing the
        /// OnFinishedCapture handler. The loop breaks at i = 0, index 0 is removed, count was 2, so
        /// the connection point is kept for the remaining helper.
        /// </summary>
        public void remove_OnFinishedCapture(_DKoDrawEvents_OnFinishedCaptureEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnFinishedCaptureDelegate is not null && helper.m_OnFinishedCaptureDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnDemarcateChanged, separate from OnCreateDemarcate. Each has its own
        /// delegate type and helper field.
        /// </summary>
        public void add_OnDemarcateChanged(_DKoDrawEvents_OnDemarcateChangedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnDemarcateChangedDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removing an OnDemarcateChanged handler that was never added walks the whole list without
        /// a match and returns with no Unadvise and no release.
        /// </summary>
        public void remove_OnDemarcateChanged(_DKoDrawEvents_OnDemarcateChangedEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnDemarcateChangedDelegate is not null && helper.m_OnDemarcateChangedDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnCalcResult. The lock covers both Advise and the list update, so a
        /// concurrent remove cannot see a half-built entry.
        /// </summary>
        public void add_OnCalcResult(_DKoDrawEvents_OnCalcResultEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCalcResultDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnCalcResult helper. The search is linear in the total number of helpers
        /// for all events, since all share one list.
        /// </summary>
        public void remove_OnCalcResult(_DKoDrawEvents_OnCalcResultEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCalcResultDelegate is not null && helper.m_OnCalcResultDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                // RemoveAt comes before Unadvise, so the helper is out of the list before the
                // server is told to stop calling it.
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnShowTextEdit on a new helper, with its own cookie from Advise.
        /// </summary>
        public void add_OnShowTextEdit(_DKoDrawEvents_OnShowTextEditEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnShowTextEditDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose OnShowTextEdit delegate equals h. Example: a list of four
        /// helpers with the match at index 3 checks indexes 0 to 3, removes index 3, and keeps the
        /// connection point because count was 4.
        /// </summary>
        public void remove_OnShowTextEdit(_DKoDrawEvents_OnShowTextEditEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnShowTextEditDelegate is not null && helper.m_OnShowTextEditDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnCalcEntityChanged. This is a separate event from OnAddCalcEntity, with
        /// its own helper field.
        /// </summary>
        public void add_OnCalcEntityChanged(_DKoDrawEvents_OnCalcEntityChangedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCalcEntityChangedDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnCalcEntityChanged helper. Handlers for OnAddCalcEntity are never
        /// matched here, even if they wrap the same method.
        /// </summary>
        public void remove_OnCalcEntityChanged(_DKoDrawEvents_OnCalcEntityChangedEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCalcEntityChangedDelegate is not null && helper.m_OnCalcEntityChangedDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnBeginFullScreenDraw. It is paired by name with OnEndFullScreenDraw,
        /// but each needs its own add and remove.
        /// </summary>
        public void add_OnBeginFullScreenDraw(_DKoDrawEvents_OnBeginFullScreenDrawEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnBeginFullScreenDrawDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removing the OnBeginFullScreenDraw handler leaves any OnEndFullScreenDraw handler
        /// registered, and the connection point stays as long as that helper remains.
        /// </summary>
        public void remove_OnBeginFullScreenDraw(_DKoDrawEvents_OnBeginFullScreenDrawEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnBeginFullScreenDrawDelegate is not null && helper.m_OnBeginFullScreenDrawDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnEndFullScreenDraw. If Init or Advise throws, the exception leaves the
        /// lock and the list holds no entry for h.
        /// </summary>
        public void add_OnEndFullScreenDraw(_DKoDrawEvents_OnEndFullScreenDrawEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnEndFullScreenDrawDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnEndFullScreenDraw helper. When it was the only helper of any kind, the
        /// connection point is released and the provider is back in its initial state.
        /// </summary>
        public void remove_OnEndFullScreenDraw(_DKoDrawEvents_OnEndFullScreenDrawEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnEndFullScreenDrawDelegate is not null && helper.m_OnEndFullScreenDrawDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnStartDraw. Each call, including repeats of the same h, gets a distinct
        /// cookie from the server.
        /// </summary>
        public void add_OnStartDraw(_DKoDrawEvents_OnStartDrawEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnStartDrawDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example of the release path: the list holds only the OnStartDraw helper for h. count is
        /// 1, the loop matches at i = 0, the helper is removed and unadvised, and because count was
        /// 1 the connection point is released and both fields are set to null.
        /// </summary>
        public void remove_OnStartDraw(_DKoDrawEvents_OnStartDrawEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnStartDrawDelegate is not null && helper.m_OnStartDrawDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnEndDraw. It follows the same Init, Advise, store sequence as every
        /// other add method.
        /// </summary>
        public void add_OnEndDraw(_DKoDrawEvents_OnEndDrawEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnEndDrawDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnEndDraw helper. A later add_OnEndDraw after a full release works
        /// normally, because add checks m_ConnectionPoint and re-runs Init.
        /// </summary>
        public void remove_OnEndDraw(_DKoDrawEvents_OnEndDrawEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnEndDrawDelegate is not null && helper.m_OnEndDrawDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnSetFunctionMode on a fresh helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_OnSetFunctionMode(_DKoDrawEvents_OnSetFunctionModeEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnSetFunctionModeDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnSetFunctionMode helper. The null check on the list comes first,
        /// because after a full release the list is null and reading Count would throw.
        /// </summary>
        public void remove_OnSetFunctionMode(_DKoDrawEvents_OnSetFunctionModeEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnSetFunctionModeDelegate is not null && helper.m_OnSetFunctionModeDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnSetEntityType. The helper keeps the cookie so this registration can be
        /// ended without touching any other.
        /// </summary>
        public void add_OnSetEntityType(_DKoDrawEvents_OnSetEntityTypeEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnSetEntityTypeDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters the first OnSetEntityType helper equal to h. Only its own cookie is passed
        /// to Unadvise, so the other registrations on the connection point continue.
        /// </summary>
        public void remove_OnSetEntityType(_DKoDrawEvents_OnSetEntityTypeEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnSetEntityTypeDelegate is not null && helper.m_OnSetEntityTypeDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnZoomChanged2, which has its own delegate type and field, separate from
        /// OnZoomChanged.
        /// </summary>
        public void add_OnZoomChanged2(_DKoDrawEvents_OnZoomChanged2EventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnZoomChanged2Delegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Searches only the OnZoomChanged2 field. Example: one helper each for OnZoomChanged and
        /// OnZoomChanged2. Removing the OnZoomChanged2 handler skips index 0, matches at index 1
        /// and keeps the connection point because count was 2.
        /// </summary>
        public void remove_OnZoomChanged2(_DKoDrawEvents_OnZoomChanged2EventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnZoomChanged2Delegate is not null && helper.m_OnZoomChanged2Delegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnCanvasBeginRotate. The matching OnCanvasEndRotate handler needs its
        /// own add call.
        /// </summary>
        public void add_OnCanvasBeginRotate(_DKoDrawEvents_OnCanvasBeginRotateEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCanvasBeginRotateDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnCanvasBeginRotate helper. OnCanvasEndRotate and OnCanvasMoving2
        /// helpers in the list are skipped because their OnCanvasBeginRotate field is unset.
        /// </summary>
        public void remove_OnCanvasBeginRotate(_DKoDrawEvents_OnCanvasBeginRotateEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCanvasBeginRotateDelegate is not null && helper.m_OnCanvasBeginRotateDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnCanvasMoving2, separate from OnCanvasMoving, with its own delegate
        /// type and helper field.
        /// </summary>
        public void add_OnCanvasMoving2(_DKoDrawEvents_OnCanvasMoving2EventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCanvasMoving2Delegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Searches only the OnCanvasMoving2 field. Handlers added through add_OnCanvasMoving stay
        /// registered.
        /// </summary>
        public void remove_OnCanvasMoving2(_DKoDrawEvents_OnCanvasMoving2EventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCanvasMoving2Delegate is not null && helper.m_OnCanvasMoving2Delegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnCanvasEndRotate. The lock makes this add atomic with respect to any
        /// remove running on another thread.
        /// </summary>
        public void add_OnCanvasEndRotate(_DKoDrawEvents_OnCanvasEndRotateEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCanvasEndRotateDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one OnCanvasEndRotate helper. If none matches, the method ends without
        /// calling Unadvise, so an unknown handler never reaches the server.
        /// </summary>
        public void remove_OnCanvasEndRotate(_DKoDrawEvents_OnCanvasEndRotateEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCanvasEndRotateDelegate is not null && helper.m_OnCanvasEndRotateDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnLButtonDblClk, separate from OnLButtonDown. A handler must be added to
        /// each event it should receive.
        /// </summary>
        public void add_OnLButtonDblClk(_DKoDrawEvents_OnLButtonDblClkEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnLButtonDblClkDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters one OnLButtonDblClk helper. Its OnLButtonDown subscriptions, held in other
        /// helpers, are untouched.
        /// </summary>
        public void remove_OnLButtonDblClk(_DKoDrawEvents_OnLButtonDblClkEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnLButtonDblClkDelegate is not null && helper.m_OnLButtonDblClkDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                // The index and the helper come from the same loop step, so RemoveAt(i) removes
                // exactly helperToRemove.
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnCursorPosChanged. It is advised at once, so callbacks can arrive as
        /// soon as Advise returns, even before the helper is added to the list.
        /// </summary>
        public void add_OnCursorPosChanged(_DKoDrawEvents_OnCursorPosChangedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnCursorPosChangedDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one OnCursorPosChanged helper. The count taken at the start is not updated
        /// by RemoveAt, which is why the release test compares with 1 rather than 0.
        /// </summary>
        public void remove_OnCursorPosChanged(_DKoDrawEvents_OnCursorPosChangedEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnCursorPosChangedDelegate is not null && helper.m_OnCursorPosChangedDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }

        /// <summary>
        /// Registers h for OnShowScale on a new helper with its own cookie. Like every add, it may
        /// start the connection cycle through Init.
        /// </summary>
        public void add_OnShowScale(_DKoDrawEvents_OnShowScaleEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DKoDrawEvents_SinkHelper helper = new _DKoDrawEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;

                helper.m_OnShowScaleDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unregisters the first OnShowScale helper equal to h, following the same search, Unadvise
        /// and release steps as every other remove.
        /// </summary>
        public void remove_OnShowScale(_DKoDrawEvents_OnShowScaleEventHandler h) {
            lock (this) {
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                _DKoDrawEvents_SinkHelper helperToRemove = null;
                int count = m_aEventSinkHelpers.Count;
                int i = 0;
                if ((0 < count)) {
                    do {
                        if (m_aEventSinkHelpers[i] is _DKoDrawEvents_SinkHelper helper && (helper.m_OnShowScaleDelegate is not null && helper.m_OnShowScaleDelegate.Equals(h))) {
                            helperToRemove = helper;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
                if ((helperToRemove != null)) {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helperToRemove.m_dwCookie);
                    // Example: the list held only this OnShowScale helper, so count is 1 and the
                    // connection point is released. A list of two or more keeps it.
                    if ((count == 1)) {
                        global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Only stores the container, and no connection point is looked up until the first add. The
        /// cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer, so a wrong object fails here rather than in Init.
        /// </summary>
        public _DKoDrawEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Runs the finalizer logic directly and then tells the garbage collector not to run it
        /// again for this instance. It does not take the lock used by add and remove.
        /// </summary>
        public void Dispose() {
            Finalize();
            // Without this, the finalizer would also run later during collection and repeat the
            // same logic on an instance that has already been disposed.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
