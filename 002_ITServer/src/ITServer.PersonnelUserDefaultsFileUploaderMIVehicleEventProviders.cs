/*
 * Connects .NET event handlers to a COM server's outgoing event interfaces through the standard
 * connection-point mechanism. Each event provider finds one connection point on the COM object it
 * wraps. For every handler added, it creates a separate sink helper, registers that helper with
 * Advise and keeps the returned cookie so the helper can be unregistered later. When the server
 * raises an event on a sink, the helper calls its stored delegate if one is set. The providers
 * find their connection point lazily on the first subscription and release it when the last helper
 * is removed. All changes to a provider's state happen under a lock on the provider itself.
 */
namespace ITServer {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System;
    using System.Threading;
    using System.Security.Permissions;

    internal sealed partial class __itPersonnelPersist_EventProvider : __itPersonnelPersist_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and used only by Init, to look up the connection point for
        /// this event interface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per handler that is currently subscribed. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection is active. The add accessors test this field to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs inside the add accessors while the lock is held, whenever the connection point is
        /// null: on the first subscription and on the first one after a full teardown. It asks the
        /// container for the connection point that matches the fixed interface id built below, and
        /// starts a new, empty helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint pPoint;
            Guid g = new Guid(new byte[] {0xd3,0x96,0xd6,5,90,36,126,77,144,190,36,209,52,14,145,142});
            // The ComTypes declaration returns void, so a failing HRESULT arrives as an exception.
            // The fields are then left unchanged and the add that called Init is abandoned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pPoint);
            this.m_ConnectionPoint = (IConnectionPoint)pPoint;
            // Any earlier list was set to null by the last removal, so a new one is always needed
            // here.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// The custom add and remove accessors replace a backing delegate field. Each subscription
        /// becomes its own COM advise connection instead of joining a multicast delegate.
        /// </summary>
        public  event __itPersonnelPersist_DeleteCompletedEventHandler DeleteCompleted {        
            add {
                // This flag is set by Monitor.Enter only when the lock is actually taken, so the
                // finally block never exits a lock it does not hold.
                bool fLock = false;
                try {
                    // Every accessor of this provider locks the same object. Updates to the list
                    // and the connection point therefore cannot interleave.
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    // A separate helper per subscription means three added handlers produce three
                    // Advise calls. When the server fires an event, each advised helper receives
                    // it, and a helper forwards it only if its delegate for that event is set.
                    __itPersonnelPersist_SinkHelper helper = new __itPersonnelPersist_SinkHelper();
                    int cookie = 0;
                    // The server returns a cookie that identifies this connection, and Unadvise
                    // needs it later. If Advise throws, the helper is never stored and the
                    // exception leaves after the lock is released.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate is stored after Advise. An event that arrives in between finds
                    // a null delegate and is dropped by the helper's null check.
                    helper.m_DeleteCompletedDelegate = value;
                    // Keeping the helper in the list lets remove find its cookie, and it keeps the
                    // managed sink reachable while it is advised.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            // Searches the list in order and stops at the first helper whose DeleteCompleted
            // delegate equals value. A handler added twice has two helpers, so it needs two
            // removes.
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                // Removing before any add, or after everything was removed, does nothing. Removing
                // a handler that was never added also falls through without any change.
                if (this.m_aEventSinkHelpers != null) {
                    // The count is read before RemoveAt. This is harmless because the loop breaks
                    // right after a removal and never reads the shifted list again.
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itPersonnelPersist_SinkHelper helper = (__itPersonnelPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for the other events have this delegate null and are
                        // skipped. Equals compares the target and method of the delegates, so a
                        // new delegate built from the same method and object still matches.
                        if (helper.m_DeleteCompletedDelegate != null && helper.m_DeleteCompletedDelegate.Equals(value)) {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // helper stays out of the list and the exception propagates once the
                            // finally block releases the lock.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The size comes from before the removal, so a value of 1 means the
                            // list is now empty. For example, with one helper at entry the
                            // connection point is released and both fields are nulled, and the
                            // next add runs Init again. With three helpers at entry, two remain
                            // and the connection is kept.
                            if (size == 1) {
                                // Decrements the runtime callable wrapper's reference count on the
                                // connection point before the field is dropped.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same subscribe and unsubscribe scheme as DeleteCompleted, but stores the
        /// handler in the helper's DeleteFailed slot.
        /// </summary>
        public  event __itPersonnelPersist_DeleteFailedEventHandler DeleteFailed {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itPersonnelPersist_SinkHelper helper = new __itPersonnelPersist_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this slot is set, so this helper ignores the other three events even
                    // though the server delivers them to it.
                    helper.m_DeleteFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itPersonnelPersist_SinkHelper helper = (__itPersonnelPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching looks only at the DeleteFailed slot. The same delegate
                        // subscribed to another event of this provider is left alone.
                        if (helper.m_DeleteFailedDelegate != null && helper.m_DeleteFailedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The teardown depends on the total helper count across all four
                            // events. Removing the last helper of any kind disconnects the
                            // provider completely.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same per-handler advise scheme, storing the handler in the SaveCompleted slot.
        /// </summary>
        public  event __itPersonnelPersist_SaveCompletedEventHandler SaveCompleted {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itPersonnelPersist_SinkHelper helper = new __itPersonnelPersist_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // After this assignment, any SaveCompleted call the server makes on this
                    // helper reaches value.
                    helper.m_SaveCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itPersonnelPersist_SinkHelper helper = (__itPersonnelPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers that hold a SaveCompleted handler can match, and the first
                        // equal one wins.
                        if (helper.m_SaveCompletedDelegate != null && helper.m_SaveCompletedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same last-helper rule: when this removal empties the list, the
                            // connection point is released and Init runs again on the next add.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same per-handler advise scheme, storing the handler in the SaveFailed slot.
        /// </summary>
        public  event __itPersonnelPersist_SaveFailedEventHandler SaveFailed {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itPersonnelPersist_SinkHelper helper = new __itPersonnelPersist_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This helper forwards only SaveFailed. The server's other notifications reach
                    // it and are dropped.
                    helper.m_SaveFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itPersonnelPersist_SinkHelper helper = (__itPersonnelPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // Compares against the SaveFailed slot only. A handler never added here
                        // leaves the list untouched.
                        if (helper.m_SaveFailedDelegate != null && helper.m_SaveFailedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When this removal empties the list, the connection point is released
                            // and the fields are nulled.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container; nothing is looked up or advised until the first handler is
        /// added. The cast throws InvalidCastException if parentObject does not expose
        /// IConnectionPointContainer. For a COM object, the cast queries the object for that
        /// interface.
        /// </summary>
        public __itPersonnelPersist_EventProvider(Object parentObject) {
            m_ConnectionPointContainer = (IConnectionPointContainer)parentObject;
        }
        
        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itPersonnelPersist_EventProvider() {
            lock (this) {
                try {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itPersonnelPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                } catch (System.Exception) {
                }
            }
        }

        /// <summary>
        /// Runs Finalize directly. GC.SuppressFinalize then keeps the runtime from calling it a
        /// second time for this object.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the event interface this class implements, with
    /// no generated class interface. FHidden marks the type as hidden in type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itUserDefaultsPersist_SinkHelper : __itUserDefaultsPersist {
        /// <summary>
        /// The matching provider sets at most one of these four slots, so a single helper serves a
        /// single handler.
        /// </summary>
        public __itUserDefaultsPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itUserDefaultsPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itUserDefaultsPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itUserDefaultsPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Stays 0 until the provider stores the cookie that Advise returned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM server. If no DeleteCompleted handler was stored in this helper, the
        /// call returns without doing anything.
        /// </summary>
        public void DeleteCompleted()
          {
            if (m_DeleteCompletedDelegate != null)
              m_DeleteCompletedDelegate();
          }
        
        /// <summary>
        /// The ErrorInfo object from the server is passed to the handler unchanged, with no
        /// conversion or checking.
        /// </summary>
        public void DeleteFailed(object ErrorInfo)
          {
            if (m_DeleteFailedDelegate != null)
              m_DeleteFailedDelegate(ErrorInfo);
          }
        
        /// <summary>
        /// Both the error object and the result object are forwarded exactly as the server supplied
        /// them.
        /// </summary>
        public void SaveCompleted(object ErrorInfo, object result)
          {
            if (m_SaveCompletedDelegate != null)
              m_SaveCompletedDelegate(ErrorInfo, result);
          }
        
        /// <summary>
        /// Invokes the SaveFailed handler only if this helper was created for that event.
        /// </summary>
        public void SaveFailed(object ErrorInfo)
          {
            if (m_SaveFailedDelegate != null)
              m_SaveFailedDelegate(ErrorInfo);
          }
        
        /// <summary>
        /// Because this constructor is internal, only code in this assembly can create helpers. The
        /// fields start at their defaults, and the provider fills in the cookie and one delegate
        /// after Advise.
        /// </summary>
        internal __itUserDefaultsPersist_SinkHelper()
          {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
          }     
    }

    internal sealed partial class __itUserDefaultsPersist_EventProvider : __itUserDefaultsPersist_Event, IDisposable {
        /// <summary>
        /// Supplied by the constructor and used only to look up this provider's connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per active subscription. It is null before the first add and after the
        /// last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means disconnected, so the next add calls Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs lazily under the lock, just like the personnel provider's Init, but it looks up
        /// this provider's own interface id and creates a list of user-defaults helpers.
        /// </summary>
        private void Init() {
            IConnectionPoint pPoint;
            Guid g = new Guid(new byte[] {70,212,248,36,184,134,254,78,129,17,106,246,163,215,232,173});
            // A failed lookup throws, which leaves the fields unchanged and aborts the add that
            // called it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pPoint);
            this.m_ConnectionPoint = (IConnectionPoint)pPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each added handler gets its own advised helper whose DeleteCompleted slot holds it.
        /// </summary>
        public  event __itUserDefaultsPersist_DeleteCompletedEventHandler DeleteCompleted {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itUserDefaultsPersist_SinkHelper helper = new __itUserDefaultsPersist_SinkHelper();
                    int cookie = 0;
                    // The cookie returned here is the only handle remove has for Unadvise.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate is stored after Advise, so an event in that gap hits the
                    // helper's null check and is dropped.
                    helper.m_DeleteCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            // Removes only the first helper whose DeleteCompleted slot equals value. A missing
            // list or no match leaves everything unchanged.
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itUserDefaultsPersist_SinkHelper helper = (__itUserDefaultsPersist_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DeleteCompletedDelegate != null && helper.m_DeleteCompletedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was read before RemoveAt, so 1 means this removal emptied
                            // the list. The connection point is then released and both fields
                            // reset.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern, with handlers kept in the DeleteFailed slot.
        /// </summary>
        public  event __itUserDefaultsPersist_DeleteFailedEventHandler DeleteFailed {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itUserDefaultsPersist_SinkHelper helper = new __itUserDefaultsPersist_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this slot is filled, so the other events delivered to this helper are
                    // ignored.
                    helper.m_DeleteFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itUserDefaultsPersist_SinkHelper helper = (__itUserDefaultsPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only on DeleteFailed, and at most one helper is removed per
                        // call.
                        if (helper.m_DeleteFailedDelegate != null && helper.m_DeleteFailedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The teardown counts helpers of every event kind, not just
                            // DeleteFailed ones.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern, with handlers kept in the SaveCompleted slot.
        /// </summary>
        public  event __itUserDefaultsPersist_SaveCompletedEventHandler SaveCompleted {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itUserDefaultsPersist_SinkHelper helper = new __itUserDefaultsPersist_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // From this point, the helper forwards the server's SaveCompleted error and
                    // result objects to value.
                    helper.m_SaveCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itUserDefaultsPersist_SinkHelper helper = (__itUserDefaultsPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for the other events fail the null check and are
                        // skipped.
                        if (helper.m_SaveCompletedDelegate != null && helper.m_SaveCompletedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing here means a later subscription must find the connection
                            // point again through Init.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern, with handlers kept in the SaveFailed slot.
        /// </summary>
        public  event __itUserDefaultsPersist_SaveFailedEventHandler SaveFailed {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __itUserDefaultsPersist_SinkHelper helper = new __itUserDefaultsPersist_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This helper forwards only SaveFailed calls.
                    helper.m_SaveFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __itUserDefaultsPersist_SinkHelper helper = (__itUserDefaultsPersist_SinkHelper)m_aEventSinkHelpers[i];
                        // The first helper whose SaveFailed slot equals value is unadvised and
                        // removed.
                        if (helper.m_SaveFailedDelegate != null && helper.m_SaveFailedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // An emptied list releases the connection point and clears both
                            // fields.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container. The cast fails with InvalidCastException if the object lacks
        /// IConnectionPointContainer.
        /// </summary>
        public __itUserDefaultsPersist_EventProvider(Object parentObject) {
            m_ConnectionPointContainer = (IConnectionPointContainer)parentObject;
        }
        
        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itUserDefaultsPersist_EventProvider() {
            lock (this) {
                try {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itUserDefaultsPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                } catch (System.Exception) {
                }
            }
        }

        /// <summary>
        /// Calls Finalize immediately, then suppresses the runtime's own call to it.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Hidden from type-library browsers and exposed to COM only through the upload event
    /// interface, not through a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __FileUploader_SinkHelper : __FileUploader {
        /// <summary>
        /// The upload provider sets exactly one of these three slots for each helper it creates.
        /// </summary>
        public __FileUploader_UploadStartedEventHandler m_UploadStartedDelegate;
        public __FileUploader_UploadProgressEventHandler m_UploadProgressDelegate;
        public __FileUploader_UploadCompleteEventHandler m_UploadCompleteDelegate;
        /// <summary>
        /// Zero until the provider records the cookie that Advise returned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the file name and size exactly as received. The size arrives as a double, and
        /// this helper does not convert or check it.
        /// </summary>
        public void UploadStarted(string FileName, double FileSize)
          {
            if (m_UploadStartedDelegate != null)
              m_UploadStartedDelegate(FileName, FileSize);
          }
        
        /// <summary>
        /// Passes bytes read and total size separately, so any percentage is left to the handler.
        /// No range check is made, so a zero FileSize reaches the handler unchanged.
        /// </summary>
        public void UploadProgress(string FileName, double BytesRead, double FileSize)
          {
            if (m_UploadProgressDelegate != null)
              m_UploadProgressDelegate(FileName, BytesRead, FileSize);
          }
        
        /// <summary>
        /// Status is forwarded as the server sent it. This helper does not interpret success or
        /// failure.
        /// </summary>
        public void UploadComplete(string FileName, bool Status)
          {
            if (m_UploadCompleteDelegate != null)
              m_UploadCompleteDelegate(FileName, Status);
          }
        
        /// <summary>
        /// Internal, so only this assembly creates upload sinks. The provider fills in the cookie
        /// and one delegate after Advise.
        /// </summary>
        internal __FileUploader_SinkHelper()
          {
            m_dwCookie = 0;
            m_UploadStartedDelegate = null;
            m_UploadProgressDelegate = null;
            m_UploadCompleteDelegate = null;
          }     
    }

    internal sealed partial class __FileUploader_EventProvider : __FileUploader_Event, IDisposable {
        /// <summary>
        /// Set by the constructor and used only by Init to look up the upload event connection
        /// point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one upload helper per subscribed handler. It is null when nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove, which is the condition that
        /// triggers Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the lock from an add accessor whenever no connection is active. It looks up
        /// this interface's connection point and starts an empty helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint pPoint;
            Guid g = new Guid(new byte[] {231,146,105,106,45,36,146,77,150,106,5,20,230,255,211,195});
            // A server without this connection point makes the call throw, so no helper is
            // advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pPoint);
            this.m_ConnectionPoint = (IConnectionPoint)pPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each handler gets its own advised helper whose UploadStarted slot holds it.
        /// </summary>
        public  event __FileUploader_UploadStartedEventHandler UploadStarted {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __FileUploader_SinkHelper helper = new __FileUploader_SinkHelper();
                    int cookie = 0;
                    // The cookie identifies this one sink to the server, and remove later passes
                    // it to Unadvise.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // If the server fires UploadStarted before this line runs, the helper's null
                    // check drops the event.
                    helper.m_UploadStartedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            // Searches for the first helper whose UploadStarted slot equals value. Removing an
            // unknown handler or removing with no list does nothing.
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __FileUploader_SinkHelper helper = (__FileUploader_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_UploadStartedDelegate != null && helper.m_UploadStartedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The size was read before removal, so 1 means the last helper is
                            // gone: the connection point is released and both fields cleared.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same per-handler scheme, with the handler kept in the UploadProgress slot.
        /// </summary>
        public  event __FileUploader_UploadProgressEventHandler UploadProgress {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __FileUploader_SinkHelper helper = new __FileUploader_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This helper forwards only progress notifications. Start and completion calls
                    // reach it and are ignored.
                    helper.m_UploadProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __FileUploader_SinkHelper helper = (__FileUploader_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers with an UploadProgress handler can match, and one removal
                        // happens per call.
                        if (helper.m_UploadProgressDelegate != null && helper.m_UploadProgressDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The teardown counts helpers for all three upload events together.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same per-handler scheme, with the handler kept in the UploadComplete slot.
        /// </summary>
        public  event __FileUploader_UploadCompleteEventHandler UploadComplete {        
            add {
                bool fLock = false;
                try {
                    Monitor.Enter(this, ref fLock);
                    if (this.m_ConnectionPoint == null)
                        Init();
                    __FileUploader_SinkHelper helper = new __FileUploader_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // After this line, UploadComplete calls that reach this helper go to value,
                    // along with their Status flag.
                    helper.m_UploadCompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
                        
            remove {
                bool fLock = false;
                try {
                Monitor.Enter(this, ref fLock);
                if (this.m_aEventSinkHelpers != null) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                        __FileUploader_SinkHelper helper = (__FileUploader_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only on the UploadComplete slot and removes the first equal
                        // helper.
                        if (helper.m_UploadCompleteDelegate != null && helper.m_UploadCompleteDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Emptying the list disconnects the provider until the next add runs
                            // Init.
                            if (size == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                } finally {
                    if (fLock)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// The cast requires IConnectionPointContainer on parentObject, and no connection is made
        /// until a handler is added.
        /// </summary>
        public __FileUploader_EventProvider(Object parentObject) {
            m_ConnectionPointContainer = (IConnectionPointContainer)parentObject;
        }
        
        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__FileUploader_EventProvider() {
            lock (this) {
                try {
                    if (m_ConnectionPoint == null) return;
                    foreach (__FileUploader_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                } catch (System.Exception) {
                }
            }
        }

        /// <summary>
        /// Runs Finalize now and stops the runtime from calling it again for this object.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Exposed to COM only through the vehicle event interface and hidden from type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itMIVehiclePersist_SinkHelper : __itMIVehiclePersist {
        /// <summary>
        /// Each helper is meant to carry a single handler in one of these four slots, with the
        /// others left null.
        /// </summary>
        public __itMIVehiclePersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIVehiclePersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIVehiclePersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIVehiclePersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Holds the cookie from Advise so the connection can later be unadvised. It is zero until
        /// then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM server, and it does nothing if no DeleteCompleted handler is stored.
        /// </summary>
        public void DeleteCompleted()
          {
            if (m_DeleteCompletedDelegate != null)
              m_DeleteCompletedDelegate();
          }
        
        /// <summary>
        /// The server's error object is passed through unchanged.
        /// </summary>
        public void DeleteFailed(object ErrorInfo)
          {
            if (m_DeleteFailedDelegate != null)
              m_DeleteFailedDelegate(ErrorInfo);
          }
        
        /// <summary>
        /// The error and result objects reach the handler exactly as the server supplied them.
        /// </summary>
        public void SaveCompleted(object ErrorInfo, object result)
          {
            if (m_SaveCompletedDelegate != null)
              m_SaveCompletedDelegate(ErrorInfo, result);
          }
        
        /// <summary>
        /// Forwards only if this helper holds a SaveFailed handler, and otherwise ignores the call.
        /// </summary>
        public void SaveFailed(object ErrorInfo)
          {
            if (m_SaveFailedDelegate != null)
              m_SaveFailedDelegate(ErrorInfo);
          }
        
        /// <summary>
        /// Internal, so the helper can only be created within this assembly, and all four slots and
        /// the cookie start cleared.
        /// </summary>
        internal __itMIVehiclePersist_SinkHelper()
          {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
          }     
    }
}
