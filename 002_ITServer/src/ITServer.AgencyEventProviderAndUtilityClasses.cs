#pragma warning disable 1591

namespace ITServer {
    
    
    /// <summary>
    /// _ConnectionFactory Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5534CA54-04F5-4C90-B30C-3FCAEFEB03DC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _ConnectionFactory {
        
        /// <summary>
        /// Calls on this IDispatch interface go through IDispatch::Invoke, so this DispId, not the
        /// method's position, picks the COM member it binds to. The optional config is passed as a
        /// dispatch pointer, and the result is an ADODB Connection object created on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        ADODB.Connection GetNewInformantConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ConfigFileLib.Configuration config);
    }
    
    /// <summary>
    /// The sink helper is the object handed to IConnectionPoint.Advise, so the COM source calls its
    /// four methods directly. Each method forwards to its delegate field only when that field is
    /// set. With ClassInterfaceType.None, COM sees only the interface the helper implements and no
    /// class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itAgencyPersist_SinkHelper : __itAgencyPersist {
        
        /// <summary>
        /// Set only by add_DeleteCompleted. remove_DeleteCompleted finds this helper by comparing
        /// this field with the handler it is given.
        /// </summary>
        public __itAgencyPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        /// <summary>
        /// Plays the same role for DeleteFailed. A helper made by one add_ method has exactly one
        /// of the four delegate fields set, so it forwards only that event and ignores the other
        /// three.
        /// </summary>
        public __itAgencyPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        /// <summary>
        /// Set only by add_SaveCompleted. The two object arguments from the source are passed to it
        /// unchanged.
        /// </summary>
        public __itAgencyPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        /// <summary>
        /// Set only by add_SaveFailed and matched only by remove_SaveFailed.
        /// </summary>
        public __itAgencyPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// <summary>
        /// Holds the cookie that Advise returned for this helper. The remove_ methods pass it to
        /// Unadvise, so it must stay exactly as Advise set it; any other value would unsubscribe
        /// nothing or some other helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source rather than by .NET code. With a null delegate the event is
        /// dropped without any error.
        /// </summary>
        public void DeleteCompleted() {
            // The null check is needed because every advised helper receives every event on the
            // connection point, while only one of its delegate fields is set.
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
            }
        }
        
        /// <summary>
        /// The argument arrives typed as object, so the handler has to test its runtime type before
        /// using it.
        /// </summary>
        public void DeleteFailed(object a) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(a);
            }
        }
        
        /// <summary>
        /// Both arguments are handed on unchanged and in the order the source sent them.
        /// </summary>
        public void SaveCompleted(object a, object b) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Like DeleteFailed, this forwards a single object argument, and only when a SaveFailed
        /// handler is set on this helper.
        /// </summary>
        public void SaveFailed(object a) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(a);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. The zero cookie and
        /// the null delegates hold until an add_ method advises the helper and fills in one
        /// delegate.
        /// </summary>
        internal __itAgencyPersist_SinkHelper() {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itAgencyPersist_EventProvider : __itAgencyPersist_Event, System.IDisposable {
        
        /// <summary>
        /// Holds one helper per successful add_ call, in the order they were added, and the remove_
        /// methods scan it from index 0. It is null before the first add_ and again after the last
        /// helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs, and null again after the last helper is removed. The add_ methods
        /// treat null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Set by the constructor and not reassigned in this code. Init asks it for the connection
        /// point each time Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Runs only from an add_ method, under the provider's lock, whenever m_ConnectionPoint is
        /// null. It looks up the connection point and starts a fresh helper list, so a provider can
        /// go through several Init cycles if handlers are all removed and then added again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Builds the interface ID passed to FindConnectionPoint from the 16-byte form of a
            // GUID. The connection point found by it is the one every sink helper is advised on.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        143,
                        222,
                        71,
                        176,
                        15,
                        112,
                        104,
                        65,
                        151,
                        232,
                        241,
                        66,
                        246,
                        160,
                        104,
                        155});
            // If the container has no such connection point, the call throws here, before
            // m_ConnectionPoint is set. The field therefore stays null, the add_ call fails, and a
            // later add_ tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A new list starts here, so every helper in it was advised on the connection point
            // stored just above.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Add an event handler that is called when the DeleteCompleted event occurs in the COM object.
        /// </summary>
        public void add_DeleteCompleted(__itAgencyPersist_DeleteCompletedEventHandler handler) {
            // Monitor.Enter sets monitorEntered only once the lock is actually held, so the
            // finally block releases the lock only if it was taken, even when Enter itself throws.
            bool monitorEntered = false;
            try {
                // Every add_ and remove_ method locks this same provider object, so advising, the
                // helper list and the connection point change for one caller at a time.
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                // The first add_ call, or the first one after the last handler was removed, looks
                // up the connection point at this point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each call makes a new helper. Adding the same handler twice therefore advises
                // two helpers, so the handler runs twice per event and needs two remove calls to
                // stop.
                __itAgencyPersist_SinkHelper tmpSinkHelper = new __itAgencyPersist_SinkHelper();
                int tmpCookie = 0;
                // Advise runs before the helper is added to the list. If Advise throws, nothing is
                // listed, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is stored so the matching remove_ method can Unadvise this exact
                // subscription later.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // A null handler is accepted and advised, but its helper forwards nothing. No
                // remove_ call can match that helper, because the match requires a non-null
                // delegate.
                tmpSinkHelper.m_DeleteCompletedDelegate = handler;
                // The list position does not affect event order. The list is used only to find the
                // helper again when the handler is removed.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Remove an event handler from the DeleteCompleted event.
        /// </summary>
        public void remove_DeleteCompleted(__itAgencyPersist_DeleteCompletedEventHandler handler) {
            // Uses the same locking pattern as add_DeleteCompleted, so it cannot interleave with
            // any add_ or remove_ call on this provider.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                // A null list means no handler is currently subscribed, so the call does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // tmpIndex holds the count before any removal. It decides below whether the
                    // removed helper was the only one.
                    int tmpIndex = this.m_aEventSinkHelpers.Count;
                    int tmpCount = 0;
                    // An empty list skips the loop, so calling remove with no subscribers is
                    // harmless.
                    if ((0 < tmpIndex)) {
                        do  {
                            // Each helper holds only one delegate. A helper made for another event
                            // has a null field here and is skipped by the check below.
                            __itAgencyPersist_SinkHelper tmpSinkHelper = ((__itAgencyPersist_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                            // Delegate Equals matches the same target and method, so a new
                            // delegate built from the same method and object still finds the
                            // helper. Only the first matching helper is removed per call.
                            if (((tmpSinkHelper.m_DeleteCompletedDelegate != null) 
                                        && tmpSinkHelper.m_DeleteCompletedDelegate.Equals(handler))) {
                                // Removing from the list and unadvising happen together, which
                                // keeps the list matched to the source's subscriptions.
                                this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                                // Unadvise with this helper's cookie stops the COM source from
                                // calling the helper. After this, the helper is no longer
                                // referenced by the provider.
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // For example, with 3 helpers tmpIndex is 3, so after one is
                                // removed the loop ends and the connection point stays. With 1
                                // helper tmpIndex is 1, and the code falls through to release the
                                // connection point.
                                if ((1 < tmpIndex)) {
                                    break;
                                }
                                // Releasing the runtime callable wrapper and nulling both fields
                                // returns the provider to its starting state, so the next add_
                                // calls Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // With the list null, every remove_ method returns at once until
                                // an add_ rebuilds it.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when this helper did not match. If no helper matches,
                            // the loop stops when tmpCount reaches tmpIndex and nothing changes.
                            tmpCount = (tmpCount + 1);
                        }
                        while ((tmpCount < tmpIndex));
                    }
                }
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Add an event handler that is called when the DeleteFailed event occurs in the COM object.
        /// </summary>
        public void add_DeleteFailed(__itAgencyPersist_DeleteFailedEventHandler handler) {
            // Mirrors add_DeleteCompleted but fills m_DeleteFailedDelegate. The new helper's
            // cookie belongs to this one subscription alone.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __itAgencyPersist_SinkHelper tmpSinkHelper = new __itAgencyPersist_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only the DeleteFailed field is set, so this helper ignores DeleteCompleted,
                // SaveCompleted and SaveFailed calls from the source.
                tmpSinkHelper.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Remove an event handler from the DeleteFailed event.
        /// </summary>
        public void remove_DeleteFailed(__itAgencyPersist_DeleteFailedEventHandler handler) {
            // Mirrors remove_DeleteCompleted but matches on m_DeleteFailedDelegate. A
            // DeleteCompleted helper built from the same method is never removed here, because its
            // DeleteFailed field is null.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpIndex = this.m_aEventSinkHelpers.Count;
                    int tmpCount = 0;
                    if ((0 < tmpIndex)) {
                        do  {
                            __itAgencyPersist_SinkHelper tmpSinkHelper = ((__itAgencyPersist_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                            if (((tmpSinkHelper.m_DeleteFailedDelegate != null) 
                                        && tmpSinkHelper.m_DeleteFailedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // As above, the connection point is released only when the list
                                // held exactly one helper before this removal, whatever event that
                                // helper served.
                                if ((1 < tmpIndex)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCount = (tmpCount + 1);
                        }
                        while ((tmpCount < tmpIndex));
                    }
                }
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Add an event handler that is called when the SaveCompleted event occurs in the COM object.
        /// </summary>
        public void add_SaveCompleted(__itAgencyPersist_SaveCompletedEventHandler handler) {
            // Mirrors add_DeleteCompleted for SaveCompleted. The handler receives both objects the
            // source passes to the sink helper.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __itAgencyPersist_SinkHelper tmpSinkHelper = new __itAgencyPersist_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only the SaveCompleted field is set, so remove_SaveCompleted is the only method
                // that can take this helper out.
                tmpSinkHelper.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Remove an event handler from the SaveCompleted event.
        /// </summary>
        public void remove_SaveCompleted(__itAgencyPersist_SaveCompletedEventHandler handler) {
            // Mirrors remove_DeleteCompleted but matches on m_SaveCompletedDelegate.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpIndex = this.m_aEventSinkHelpers.Count;
                    int tmpCount = 0;
                    if ((0 < tmpIndex)) {
                        do  {
                            __itAgencyPersist_SinkHelper tmpSinkHelper = ((__itAgencyPersist_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                            if (((tmpSinkHelper.m_SaveCompletedDelegate != null) 
                                        && tmpSinkHelper.m_SaveCompletedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // A tmpIndex above 1 means other helpers, possibly for other
                                // events, still depend on the connection point, so it is kept.
                                if ((1 < tmpIndex)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCount = (tmpCount + 1);
                        }
                        while ((tmpCount < tmpIndex));
                    }
                }
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Add an event handler that is called when the SaveFailed event occurs in the COM object.
        /// </summary>
        public void add_SaveFailed(__itAgencyPersist_SaveFailedEventHandler handler) {
            // Mirrors add_DeleteCompleted for SaveFailed. It shares the lock, the list and the
            // connection point with the other three events.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __itAgencyPersist_SinkHelper tmpSinkHelper = new __itAgencyPersist_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Remove an event handler from the SaveFailed event.
        /// </summary>
        public void remove_SaveFailed(__itAgencyPersist_SaveFailedEventHandler handler) {
            // Mirrors remove_DeleteCompleted but matches on m_SaveFailedDelegate.
            bool monitorEntered = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorEntered);
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpIndex = this.m_aEventSinkHelpers.Count;
                    int tmpCount = 0;
                    if ((0 < tmpIndex)) {
                        do  {
                            __itAgencyPersist_SinkHelper tmpSinkHelper = ((__itAgencyPersist_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                            if (((tmpSinkHelper.m_SaveFailedDelegate != null) 
                                        && tmpSinkHelper.m_SaveFailedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((1 < tmpIndex)) {
                                    break;
                                }
                                // With the last helper gone, the connection point is released and
                                // m_aEventSinkHelpers becomes null, so a later remove_ for any
                                // event returns at once.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCount = (tmpCount + 1);
                        }
                        while ((tmpCount < tmpIndex));
                    }
                }
            }
            finally {
                if (monitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The container is the COM object that raises the events. The cast throws
        /// InvalidCastException if that object does not implement IConnectionPointContainer. No
        /// connection point is looked up here; that waits for the first add_ call.
        /// </summary>
        public __itAgencyPersist_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itAgencyPersist_EventProvider() {
            lock (this) {
                try {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itAgencyPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                } catch (System.Exception) {
                }
            }
        }

        /// <summary>
        /// Runs Finalize directly, and then GC.SuppressFinalize keeps the garbage collector from
        /// calling it again for this object.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The four delegate types match the sink helper's method signatures one for one.
    /// DeleteCompleted carries no arguments.
    /// </summary>
    public delegate void __itAgencyPersist_DeleteCompletedEventHandler();
    
    /// <summary>
    /// The parameter is typed object, so the handler receives whatever value the interop layer
    /// produces from the source's argument.
    /// </summary>
    public delegate void __itAgencyPersist_DeleteFailedEventHandler(object a);
    
    /// <summary>
    /// The two object parameters arrive in the same order SaveCompleted receives them on the sink
    /// helper.
    /// </summary>
    public delegate void __itAgencyPersist_SaveCompletedEventHandler(object a, object b);
    
    public delegate void __itAgencyPersist_SaveFailedEventHandler(object a);
    
    /// <summary>
    /// CoClass structure for Interface _ConnectionFactory
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("17D19E0C-AD94-4A94-8AEC-E732B0DA94A5")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)2))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ConnectionFactoryClass : _ConnectionFactory, ConnectionFactory {
        
        /// <summary>
        /// Creating ConnectionFactoryClass with new makes the COM object from its class GUID. This
        /// extern method has no .NET body; the runtime forwards the call to that object. Omitting
        /// config passes a null dispatch pointer, as IDispatchConstant marks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ADODB.Connection GetNewInformantConnection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.IDispatchConstantAttribute()] ConfigFileLib.Configuration config);
    }
    
    /// <summary>
    /// _ConnectivityCheck Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A85A4B11-A9F4-4681-81E3-8DEE058E7C4C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _ConnectivityCheck {
        
        /// <summary>
        /// The handler is passed as a COM interface pointer, so any object implementing
        /// IConnectionProgressHandler can be supplied, including IConnectionProgressHandlerClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void SetProgressHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IConnectionProgressHandler handler);
        
        /// <summary>
        /// The timeout is passed by value as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void SetTimeout([System.Runtime.InteropServices.InAttribute()] int timeoutSeconds);
        
        /// <summary>
        /// The bool comes back through IDispatch as a VARIANT_BOOL and is converted to true or
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        bool IsOK();
    }
    
    /// <summary>
    /// CoClass structure for Interface _ConnectivityCheck
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("529F64AB-F863-4878-B853-D35DA7EE2903")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ConnectivityCheckClass : _ConnectivityCheck, ConnectivityCheck {
        
        /// <summary>
        /// Creating ConnectivityCheckClass with new makes the COM object from its class GUID. The
        /// three extern members below carry no .NET body and forward to that object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProgressHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IConnectionProgressHandler handler);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeout([System.Runtime.InteropServices.InAttribute()] int timeoutSeconds);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsOK();
    }
    
    /// <summary>
    /// _ConnectivityCheckImpl Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D0AEEA6E-B020-4476-8955-E5AC7208E5C3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _ConnectivityCheckImpl {
        
        /// <summary>
        /// ForConfig passes cfg as an interface pointer, so the COM side works on the caller's
        /// configuration object. It returns a ConnectivityCheck produced by that side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        ConnectivityCheck ForConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ConfigFileLib.Configuration cfg);
    }
    
    /// <summary>
    /// CoClass structure for Interface _ConnectivityCheckImpl
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EDFA812B-786A-47FF-8CE5-9622D91E534A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ConnectivityCheckImplClass : _ConnectivityCheckImpl, ConnectivityCheckImpl {
        
        /// <summary>
        /// ConnectivityCheckImplClass follows the same pattern: new makes the COM object, and
        /// ForConfig is forwarded to it by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ConnectivityCheck ForConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ConfigFileLib.Configuration cfg);
    }
    
    /// <summary>
    /// Enumeration: ImageFormats
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("04222C01-4CCB-491A-BA9E-FAB58561C985")]
    public enum ImageFormats {
        
        /// <summary>
        /// Enumeration Member: BMP_Image
        /// </summary>
        BMP_Image = 0,
        
        /// <summary>
        /// Enumeration Member: JPG_Image
        /// </summary>
        JPG_Image = 2,
    }
    
    /// <summary>
    /// CoClass structure for Interface _FileDownloader
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AE08ED38-CE31-411E-917C-B3243117757E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ITServer.__FileDownloader\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)2))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FileDownloaderClass : _FileDownloader, FileDownloader, __FileDownloader_Event {
        
        /// <summary>
        /// FileDownloaderClass also implements __FileDownloader_Event, the source interface named
        /// in ComSourceInterfaces, so .NET code can subscribe to that interface's events on the
        /// class itself. Cancel takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// The path goes in as a BSTR. The string result comes back as a BSTR and is converted to a
        /// .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Download([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DownloadProgress(__FileDownloader_DownloadProgressEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DownloadProgress(__FileDownloader_DownloadProgressEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DownloadStarted(__FileDownloader_DownloadStartedEventHandler handler);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DownloadStarted(__FileDownloader_DownloadStartedEventHandler handler);
    }
    
    /// <summary>
    /// _FileUploader Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("17DB98A7-4B68-4BE5-8111-AD98E80525E6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _FileUploader {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void Upload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.IDispatchConstantAttribute()] Scripting.Dictionary @params);
        
        /// <summary>
        /// Execute takes a method name and a Dictionary and returns a Dictionary from the COM side.
        /// Arguments and results therefore travel as keyed entries rather than fixed parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Scripting.Dictionary Execute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMethodName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Scripting.Dictionary @params);
    }
    
    /// <summary>
    /// CoClass structure for Interface _FileUploader
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6C78E8E9-8DED-4368-BA91-9D3CAA4C3320")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ITServer.__FileUploader\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)2))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FileUploaderClass : _FileUploader, FileUploader, __FileUploader_Event, ITCommLog._IRpcHandler {
        
        /// <summary>
        /// FileUploaderClass also implements __FileUploader_Event, the source interface named in
        /// ComSourceInterfaces, and ITCommLog._IRpcHandler. One instance can therefore be used
        /// through each of those interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Upload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.IDispatchConstantAttribute()] Scripting.Dictionary @params);
        
        /// <summary>
        /// Execute has the same signature as on _FileUploader. The runtime forwards it to the COM
        /// object like the other extern members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Scripting.Dictionary Execute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMethodName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Scripting.Dictionary @params);
        public virtual extern event __FileUploader_UploadStartedEventHandler UploadStarted;
        public virtual extern event __FileUploader_UploadProgressEventHandler UploadProgress;
        public virtual extern event __FileUploader_UploadCompleteEventHandler UploadComplete;
    }
    
    /// <summary>
    /// _GraphicsImpl Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("38E67920-3E4C-4256-8FA8-62D104224268")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _GraphicsImpl {
        
        /// <summary>
        /// The array is passed by reference in both directions, so the variable may refer to a
        /// different array after the call. The result is a StdPicture COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture PictureFromByteArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array b);

        /// <summary>
        /// ctrl must expose IDispatch, because it is marshaled as a dispatch pointer. p is passed
        /// as a StdPicture interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void SetPictureBestFit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ctrl);

        /// <summary>
        /// Format is sent as its integer value: 0 for BMP_Image and 2 for JPG_Image. No other value
        /// is checked on the .NET side before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void Convert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewFilename, [System.Runtime.InteropServices.InAttribute()] ImageFormats Format);

        /// <summary>
        /// LoadImage takes a file name as a BSTR and returns a StdPicture object from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture LoadImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// ResizePicture accepts any IPicture and returns a StdPicture. Width and height are
        /// doubles, so fractional pixel values reach the COM side as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture ResizePicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IPicture pic, [System.Runtime.InteropServices.InAttribute()] double newWidthPixels, [System.Runtime.InteropServices.InAttribute()] double newHeightPixels);
    }
    
    /// <summary>
    /// CoClass structure for Interface _GraphicsImpl
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7DD86242-7D12-4BC4-9B58-7D2A8CBAC7E7")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class GraphicsImplClass : _GraphicsImpl, GraphicsImpl {
        
        /// <summary>
        /// GraphicsImplClass is created with new from its class GUID, and these extern members
        /// forward to that COM object. The array keeps [In, Out] here too, so a replaced array
        /// reference comes back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture PictureFromByteArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array b);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPictureBestFit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ctrl);
        
        /// <summary>
        /// The enum value crosses as an integer exactly as on _GraphicsImpl.Convert.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewFilename, [System.Runtime.InteropServices.InAttribute()] ImageFormats Format);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture LoadImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// The doubles are passed by value, and the StdPicture result is a COM object owned through
        /// its runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture ResizePicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IPicture pic, [System.Runtime.InteropServices.InAttribute()] double newWidthPixels, [System.Runtime.InteropServices.InAttribute()] double newHeightPixels);
    }
    
    /// <summary>
    /// _IConnectionProgressHandler Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("40D50B72-FAF7-40FB-865B-AE2903D16C99")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _IConnectionProgressHandler {
        
        /// <summary>
        /// Connecting takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void Connecting();
        
        /// <summary>
        /// Cancel is passed by reference in both directions, so whatever value the callee leaves in
        /// it is returned to the caller after the call. nSecondsElapsed is a plain int passed by
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void ConnectionProgress([System.Runtime.InteropServices.InAttribute()] int nSecondsElapsed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
        
        /// <summary>
        /// nSecondsElapsed is passed by value as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void Connected([System.Runtime.InteropServices.InAttribute()] int nSecondsElapsed);
        
        /// <summary>
        /// sMessage arrives as a BSTR and becomes a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void ConnectionError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMessage);
    }
    
    /// <summary>
    /// CoClass structure for Interface _IConnectionProgressHandler
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7E56F55F-9359-4A20-90BB-4E310C337A2D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class IConnectionProgressHandlerClass : _IConnectionProgressHandler, IConnectionProgressHandler {
        
        /// <summary>
        /// IConnectionProgressHandlerClass is itself a ComImport class, so new creates the COM
        /// implementation from its class GUID, and these members call into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connecting();
        
        /// <summary>
        /// Cancel makes the same round trip as on _IConnectionProgressHandler.ConnectionProgress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectionProgress([System.Runtime.InteropServices.InAttribute()] int nSecondsElapsed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connected([System.Runtime.InteropServices.InAttribute()] int nSecondsElapsed);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectionError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMessage);
    }
    
    /// <summary>
    /// _IUploadHandler Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("28173E50-6050-452D-9252-A267209C7E31")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _IUploadHandler {
        
        /// <summary>
        /// Both arguments are interface pointers to COM objects, and the method returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void HandleUpload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UploadedFile f, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Scripting.Dictionary @params);
    }
    
    /// <summary>
    /// CoClass structure for Interface _IUploadHandler
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2A4F27B1-9AF8-4D40-9685-7F431DEF8E72")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)2))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class IUploadHandlerClass : _IUploadHandler, IUploadHandler {
        
        /// <summary>
        /// IUploadHandlerClass is created with new from its class GUID, and HandleUpload is
        /// forwarded to that object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HandleUpload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UploadedFile f, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Scripting.Dictionary @params);
    }
    
    /// <summary>
    /// _Licensing Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D0E4DFFB-B4BD-4963-9176-EA239660F3AA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _Licensing {
        
        /// <summary>
        /// Bool results on this interface come back through IDispatch as VARIANT_BOOL values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        bool Informant2KLicenseFileExists();
        
        /// <summary>
        /// The result is marshaled as a VARIANT, so the .NET object can hold whatever type the COM
        /// side stores in it. Callers must check its runtime type before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MigrateInformant2KLicenseFile();
        
        /// <summary>
        /// DownloadLicenseKey returns a BSTR that is converted to a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DownloadLicenseKey();
        
        /// <summary>
        /// sUserId goes as a BSTR. EnableUser, DisableUser and UserHasSeat all take the same kind
        /// of id string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void EnableUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void DisableUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserId);
        
        /// <summary>
        /// UserHasSeat returns a bool for the id it is given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        bool UserHasSeat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserId);
        
        /// <summary>
        /// sKey is passed as a BSTR, and the method returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void UpdateLicenseKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey);
        
        /// <summary>
        /// IsSeatAssignmentRequired takes no arguments and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        bool IsSeatAssignmentRequired();
        
        /// <summary>
        /// sCustomerId is passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        void UpdateStoredCustomerID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCustomerId);
    }
    
    /// <summary>
    /// CoClass structure for Interface _Licensing
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("721EBE2B-4B68-41C3-9FE1-C9E495658449")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class LicensingClass : _Licensing, Licensing {
        
        /// <summary>
        /// LicensingClass is created with new from its class GUID, and the extern members below
        /// forward to that COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Informant2KLicenseFileExists();
        
        /// <summary>
        /// Returns the same VARIANT-based object as on _Licensing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object MigrateInformant2KLicenseFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DownloadLicenseKey();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UserHasSeat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateLicenseKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSeatAssignmentRequired();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateStoredCustomerID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCustomerId);
    }
    
    /// <summary>
    /// SeqNoMap Structure
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8E0F743A-0212-43FB-B24D-D19A4785155B")]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    public struct SeqNoMap {
        
        /// <summary>
        /// Structure Field: NewSeqNo
        /// </summary>
        public short NewSeqNo;
        
        /// <summary>
        /// Structure Field: OldSeqNo
        /// </summary>
        public short OldSeqNo;
    }
    
    /// <summary>
    /// _MessagePacker Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3CF464CB-B66B-4781-9DCA-5383C600DA3D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _MessagePacker {
        
        /// <summary>
        /// PackBytes takes the input array by reference in both directions and returns a
        /// System.Array from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        System.Array PackBytes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array b);
        
        /// <summary>
        /// UnpackBytes uses the same pattern as PackBytes: the array goes both ways by reference,
        /// and another array is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        System.Array UnpackBytes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array b);
        
        /// <summary>
        /// The four arguments are 32-bit ints passed by value, and the int result comes back from
        /// the COM side. No arrays are marshaled in this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        int PackBytesBuffer([System.Runtime.InteropServices.InAttribute()] int pBufferIn, [System.Runtime.InteropServices.InAttribute()] int nBufferInLength, [System.Runtime.InteropServices.InAttribute()] int pBufferOut, [System.Runtime.InteropServices.InAttribute()] int nBufferOutLength);
        
        /// <summary>
        /// Has the same shape as PackBytesBuffer: four ints in and one int back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        int UnpackBytesBuffer([System.Runtime.InteropServices.InAttribute()] int pBufferIn, [System.Runtime.InteropServices.InAttribute()] int nBufferInLength, [System.Runtime.InteropServices.InAttribute()] int pBufferOut, [System.Runtime.InteropServices.InAttribute()] int nBufferOutLength);
    }
    
    /// <summary>
    /// CoClass structure for Interface _MessagePacker
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C50F92FB-388D-4C42-BF7C-4FE84C197D22")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)2))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class MessagePackerClass : _MessagePacker, MessagePacker {

        /// <summary>
        /// MessagePackerClass is created with new from its class GUID, and these extern members
        /// forward to that COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Array PackBytes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array b);

        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Array UnpackBytes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array b);

        /// <summary>
        /// Only the four ints cross into the COM object here, exactly as on _MessagePacker.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PackBytesBuffer([System.Runtime.InteropServices.InAttribute()] int pBufferIn, [System.Runtime.InteropServices.InAttribute()] int nBufferInLength, [System.Runtime.InteropServices.InAttribute()] int pBufferOut, [System.Runtime.InteropServices.InAttribute()] int nBufferOutLength);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int UnpackBytesBuffer([System.Runtime.InteropServices.InAttribute()] int pBufferIn, [System.Runtime.InteropServices.InAttribute()] int nBufferInLength, [System.Runtime.InteropServices.InAttribute()] int pBufferOut, [System.Runtime.InteropServices.InAttribute()] int nBufferOutLength);
    }
    
    /// <summary>
    /// _MimeTypesImpl Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CD0A4549-0332-4EF5-B756-7FF3883D319C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)4240))]
    public interface _MimeTypesImpl {
        
        /// <summary>
        /// IsImageFile takes a file name as a BSTR and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        bool IsImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
        
        /// <summary>
        /// GetMimeType returns a BSTR that is converted to a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)16))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetMimeType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
    }
    
    /// <summary>
    /// CoClass structure for Interface _MimeTypesImpl
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("92F3A8A0-D9E2-4F69-B3D2-015B6EB7E065")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class MimeTypesImplClass : _MimeTypesImpl, MimeTypesImpl {
        
        /// <summary>
        /// MimeTypesImplClass is created with new from its class GUID, and both members forward to
        /// that COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetMimeType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
    }
}
#pragma warning restore 1591
