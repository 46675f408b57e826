/*
 * Connects .NET delegates to the outgoing event interfaces of COM objects through the standard
 * connection-point mechanism, with one sink-helper class and one event-provider class for each of
 * the four event sources. A provider is built around the object's IConnectionPointContainer. Its
 * first add_ call looks up the connection point by the event interface's GUID. Each add_ call then
 * creates a fresh sink helper holding just that one delegate, registers it with Advise and keeps
 * it in a list together with its cookie. When the COM source raises an event, it calls the
 * helper's interface method, which forwards to the delegate if one is set; a remove_ call
 * unadvises the first matching helper and drops the connection point once the list is empty, so a
 * later add_ starts over.
 */
namespace ITServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using ADODB;
    using ITCommLog;
    using MSXML2;
    using OnPatrolClientLib;
    using System.Collections;

    /// <summary>
    /// COM event sink for the location persist events; ClassInterfaceType.None exposes only the
    /// implemented event interface to COM. The provider creates one helper per subscribed handler
    /// and sets exactly one of the four delegate fields, so every other callback reaching this
    /// instance finds a null delegate and does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itMILocationPersist_SinkHelper : __itMILocationPersist
    {
        /// <summary>
        /// The delegate fields are public because the provider assigns them after Advise and reads
        /// them back in remove_ to find the helper that holds a given handler; all start null.
        /// </summary>
        public __itMILocationPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMILocationPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; remove_ hands it to Unadvise
        /// to end this helper's subscription. It stays 0 until the provider copies the Advise
        /// result in.
        /// </summary>
        public int m_dwCookie;
        public __itMILocationPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMILocationPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Called by the COM source; the null check is what lets helpers created for other events
        /// receive this callback harmlessly, since each helper carries one delegate only.
        /// </summary>
        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// errorDetail is passed through as an untyped object exactly as the source supplied it; no
        /// conversion or inspection happens here.
        /// </summary>
        public void DeleteFailed(object errorDetail)
        {
            if (this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(errorDetail);
            }
        }

        /// <summary>
        /// Both arguments are forwarded untouched and in the same order to the handler registered
        /// through add_SaveCompleted.
        /// </summary>
        public void SaveCompleted(object vntMIInfo, object MILocation)
        {
            if (this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(vntMIInfo, MILocation);
            }
        }

        public void SaveFailed(object errorDetail)
        {
            if (this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(errorDetail);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add_ methods, creates
        /// helpers; the resets restate the field defaults of 0 and null.
        /// </summary>
        internal __itMILocationPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    /// <summary>
    /// Sink for the file download events, following the same one-delegate-per-helper scheme as the
    /// other helpers: the provider fills exactly one of the three delegates per instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __FileDownloader_SinkHelper : __FileDownloader
    {
        /// <summary>
        /// Advise cookie for this helper, copied in by the provider right after Advise returns and
        /// used later for Unadvise.
        /// </summary>
        public int m_dwCookie;
        public __FileDownloader_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        public __FileDownloader_DownloadProgressEventHandler m_DownloadProgressDelegate;
        public __FileDownloader_DownloadStartedEventHandler m_DownloadStartedDelegate;
        /// <summary>
        /// Forwards the file name and the bResult flag; what the flag means is decided by the COM
        /// source, not here.
        /// </summary>
        public void DownloadComplete(string strFilename, bool bResult)
        {
            if (this.m_DownloadCompleteDelegate != null)
            {
                this.m_DownloadCompleteDelegate(strFilename, bResult);
            }
        }

        /// <summary>
        /// Byte counts arrive as doubles and are not checked here. A handler computing
        /// dblBytesReceived / dblTotalBytes gets 0.25 for 512 of 2048, and Infinity or NaN rather
        /// than an exception if the total is 0.
        /// </summary>
        public void DownloadProgress(string strFilename, double dblBytesReceived, double dblTotalBytes)
        {
            if (this.m_DownloadProgressDelegate != null)
            {
                this.m_DownloadProgressDelegate(strFilename, dblBytesReceived, dblTotalBytes);
            }
        }

        /// <summary>
        /// Forwards the file name and the announced total size to the handler registered through
        /// add_DownloadStarted, if this helper carries one.
        /// </summary>
        public void DownloadStarted(string strFilename, double dblTotalBytes)
        {
            if (this.m_DownloadStartedDelegate != null)
            {
                this.m_DownloadStartedDelegate(strFilename, dblTotalBytes);
            }
        }

        /// <summary>
        /// Internal constructor; helpers are made only by the provider, which sets the cookie and a
        /// single delegate afterwards.
        /// </summary>
        internal __FileDownloader_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DownloadStartedDelegate = null;
            this.m_DownloadProgressDelegate = null;
            this.m_DownloadCompleteDelegate = null;
        }
    }

    /// <summary>
    /// COM sink for the daily log persist events, with the same layout as the location sink: four
    /// optional delegates, of which the provider sets one per instance, plus the Advise cookie.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itDailyLogPersist_SinkHelper : __itDailyLogPersist
    {
        /// <summary>
        /// Public so the provider can assign a handler after Advise and compare it with Equals when
        /// removing.
        /// </summary>
        public __itDailyLogPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itDailyLogPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        /// <summary>
        /// Cookie from Advise, needed by remove_ for the matching Unadvise call.
        /// </summary>
        public int m_dwCookie;
        public __itDailyLogPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itDailyLogPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Invoked by the connection point for every advised helper; only the helper whose
        /// DeleteCompleted delegate is set passes the call on.
        /// </summary>
        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// The error detail object is forwarded as received; handlers must cope with whatever type
        /// the source sends.
        /// </summary>
        public void DeleteFailed(object errorDetail)
        {
            if (this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(errorDetail);
            }
        }

        /// <summary>
        /// vntInfo and savedObject are handed on as plain objects in the order the source passes
        /// them.
        /// </summary>
        public void SaveCompleted(object vntInfo, object savedObject)
        {
            if (this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(vntInfo, savedObject);
            }
        }

        /// <summary>
        /// SaveFailed behaves like DeleteFailed: forward the detail if a delegate is present,
        /// otherwise ignore the call.
        /// </summary>
        public void SaveFailed(object errorDetail)
        {
            if (this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(errorDetail);
            }
        }

        /// <summary>
        /// The explicit null and 0 assignments repeat the defaults; the provider fills in the real
        /// values after construction.
        /// </summary>
        internal __itDailyLogPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    /// <summary>
    /// COM sink for the warrant persist events; same scheme as the other helpers, with
    /// SaveCompleted taking three arguments instead of two.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itWarrantPersist_SinkHelper : __itWarrantPersist
    {
        /// <summary>
        /// Set by the provider's add_ methods, one delegate per helper, and read back by the
        /// remove_ methods to match the handler.
        /// </summary>
        public __itWarrantPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itWarrantPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        /// <summary>
        /// Advise cookie, 0 until assigned; remove_ passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public __itWarrantPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itWarrantPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Raised by the COM source with no arguments; silently ignored on helpers that were
        /// created for a different event.
        /// </summary>
        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// Forwards errorDetail unchanged to the DeleteFailed handler when this helper holds one.
        /// </summary>
        public void DeleteFailed(object errorDetail)
        {
            if (this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(errorDetail);
            }
        }

        /// <summary>
        /// Unlike the other sinks' SaveCompleted, the second argument here is a string, Mendatory,
        /// between two object arguments; the order Module, Mendatory, Warrant is kept when
        /// forwarding.
        /// </summary>
        public void SaveCompleted(object Module, string Mendatory, object Warrant)
        {
            if (this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(Module, Mendatory, Warrant);
            }
        }

        /// <summary>
        /// Forwards the failure detail if a SaveFailed handler is attached to this helper.
        /// </summary>
        public void SaveFailed(object errorDetail)
        {
            if (this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(errorDetail);
            }
        }

        /// <summary>
        /// Internal constructor; the provider supplies the cookie and one delegate after Advise.
        /// </summary>
        internal __itWarrantPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    /// <summary>
    /// Turns add and remove of the three download events into COM Advise and Unadvise calls. Every
    /// add_ makes its own sink helper and its own Advise registration; the list and the connection
    /// point are created together on the first add_ and dropped together when the last helper is
    /// removed. All changes to that state happen under lock(this).
    /// </summary>
    internal sealed class __FileDownloader_EventProvider : __FileDownloader_Event, IDisposable
    {
        /// <summary>
        /// Holds every advised helper for this provider. It is null before the first add_ and after
        /// the last remove_ or a release, and remove_ treats null as having nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// The download event connection point; null means Init has not run yet or everything was
        /// unadvised, which makes the next add_ call Init again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Set once in the constructor and kept, so Init can look up the connection point again
        /// after it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// Each call adds a separate subscription: adding the same handler twice creates two
        /// helpers and two Advise calls, so the handler runs twice per event and needs two remove_
        /// calls.
        /// </summary>
        public void add_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler handler)
        {
            lock (this)
            {
                // Lazy lookup on first use, so constructing a provider costs nothing until someone
                // subscribes.
                if (m_ConnectionPoint == null) Init();

                __FileDownloader_SinkHelper sinkHelper = new __FileDownloader_SinkHelper();
                // Advise runs before the delegate is stored, so an event the source raises in
                // between reaches a helper whose delegate is still null and is dropped; the lock
                // does not cover COM callbacks, because the helpers never take it.
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate is set; the helper ignores progress and started
                // callbacks.
                sinkHelper.m_DownloadCompleteDelegate = handler;
                // The helper is listed only after Advise succeeded, so an exception from Advise
                // leaves the list unchanged.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same sequence as add_DownloadComplete, filling the progress delegate instead.
        /// </summary>
        public void add_DownloadProgress(__FileDownloader_DownloadProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __FileDownloader_SinkHelper sinkHelper = new __FileDownloader_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DownloadProgressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same sequence again for the started event; each event kind gets its own helpers even
        /// when handlers share a target.
        /// </summary>
        public void add_DownloadStarted(__FileDownloader_DownloadStartedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __FileDownloader_SinkHelper sinkHelper = new __FileDownloader_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DownloadStartedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Releases the connection point and drops the helper list; SuppressFinalize then stops the
        /// finalizer from releasing it a second time.
        /// </summary>
        public void Dispose()
        {
            ReleaseConnectionPoint();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs on the finalizer thread when Dispose was not called.
        /// </summary>
        ~__FileDownloader_EventProvider()
        {
            try
            {
                ReleaseConnectionPoint();
            }
            catch (Exception)
            {
                // No exception may leave a finalizer, and Unadvise can fail once the source is gone.
            }
        }

        /// <summary>
        /// Unadvises each helper, so the source stops calling its handler, then lowers the runtime
        /// callable wrapper's reference count and drops the helper list.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            if (m_ConnectionPoint != null)
            {
                foreach (__FileDownloader_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// Finds the connection point for the download event interface and creates an empty helper
        /// list. It is called only from add_ under the lock, when m_ConnectionPoint is null. If the
        /// container does not offer that interface, the lookup throws, no helper is created and the
        /// next add_ tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first eight in the
            // little-endian field order of a GUID.
            Guid eventsGuid = new Guid(new byte[] { 
                0xee, 0xa6, 240, 0x21, 0xdf, 0xb9, 0x99, 0x40, 0x9c, 0xe9, 12, 0xf1, 0x17, 0xb8, 0x75, 0xaf
             });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction if the object does not implement
        /// IConnectionPointContainer; no COM call happens until the first add_.
        /// </summary>
        public __FileDownloader_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Scans the helpers in order and removes only the first one whose DownloadComplete
        /// delegate equals the handler. An unknown handler, or a provider with no subscriptions,
        /// leaves everything unchanged.
        /// </summary>
        public void remove_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // num is the count before any removal; the loop breaks straight after
                    // RemoveAt, so the stale bound is never used against the shortened list.
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __FileDownloader_SinkHelper helper = (__FileDownloader_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method, so a newly created
                            // delegate for the same instance method matches the stored one.
                            if ((helper.m_DownloadCompleteDelegate != null) && helper.m_DownloadCompleteDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws, the helper is already gone from the list.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // num is the pre-removal count, so num <= 1 means the list is now
                                // empty: with one helper num is 1 and the connection point is
                                // released, with three helpers num is 3 and it stays.
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Nulling both fields returns the provider to its initial
                                    // state, so the next add_ runs Init again.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search as remove_DownloadComplete, matching on the progress delegate only.
        /// </summary>
        public void remove_DownloadProgress(__FileDownloader_DownloadProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __FileDownloader_SinkHelper helper = (__FileDownloader_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DownloadProgressDelegate != null) && helper.m_DownloadProgressDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on the started delegate only; a started handler never matches a
        /// complete or progress helper.
        /// </summary>
        public void remove_DownloadStarted(__FileDownloader_DownloadStartedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __FileDownloader_SinkHelper helper = (__FileDownloader_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DownloadStartedDelegate != null) && helper.m_DownloadStartedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Event provider for the daily log persist source, handling four events: delete completed,
    /// delete failed, save completed and save failed. Subscription state is shared by all four, so
    /// one connection point and one list serve every handler, and the connection is released only
    /// when the last helper of any kind is removed.
    /// </summary>
    internal sealed class __itDailyLogPersist_EventProvider : __itDailyLogPersist_Event, IDisposable
    {
        /// <summary>
        /// All advised helpers of all four kinds live in this one list; null both before the first
        /// add_ and after the final remove_.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null until Init runs, or again after the last helper is unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Container supplied at construction and reused by every Init call.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// Each handler gets its own helper and Advise cookie, under the lock so Init and the list
        /// update are not interleaved with other add_ or remove_ calls.
        /// </summary>
        public void add_DeleteCompleted(__itDailyLogPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                // First subscription of any of the four kinds triggers the lookup.
                if (m_ConnectionPoint == null) Init();

                __itDailyLogPersist_SinkHelper sinkHelper = new __itDailyLogPersist_SinkHelper();
                // Until the delegate is assigned on the next lines, callbacks to this helper find
                // no handler and are ignored.
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same pattern, storing the handler in the DeleteFailed slot.
        /// </summary>
        public void add_DeleteFailed(__itDailyLogPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __itDailyLogPersist_SinkHelper sinkHelper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same pattern for SaveCompleted.
        /// </summary>
        public void add_SaveCompleted(__itDailyLogPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __itDailyLogPersist_SinkHelper sinkHelper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same pattern for SaveFailed.
        /// </summary>
        public void add_SaveFailed(__itDailyLogPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __itDailyLogPersist_SinkHelper sinkHelper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Release now and skip the finalizer.
        /// </summary>
        public void Dispose()
        {
            ReleaseConnectionPoint();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer path for providers never disposed; it releases the same way as Dispose.
        /// </summary>
        ~__itDailyLogPersist_EventProvider()
        {
            try
            {
                ReleaseConnectionPoint();
            }
            catch (Exception)
            {
                // No exception may leave a finalizer, and Unadvise can fail once the source is gone.
            }
        }

        /// <summary>
        /// Unadvises each helper, decrements the wrapper's reference count and discards the list;
        /// remove_ then finds a null list and returns without acting.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            if (m_ConnectionPoint != null)
            {
                foreach (__itDailyLogPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// Connects to the daily log event interface and starts an empty helper list; both fields
        /// are set here, so after a successful Init neither is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Sixteen bytes, as the Guid constructor requires; the GUID names the event interface
            // asked for from the container.
            Guid eventsGuid = new Guid(new byte[] { 
                0x9d, 0x22, 0xd6, 0x33, 0x2e, 0x55, 0xe1, 0x47, 0x8b, 0x7c, 0x55, 0xd1, 0x39, 0x99, 0xcc, 0xdb
             });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the container only; the connection point is looked up on demand by Init.
        /// </summary>
        public __itDailyLogPersist_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Removes the first helper whose DeleteCompleted delegate equals the handler, unadvises it
        /// and releases the connection point if no helpers remain.
        /// </summary>
        public void remove_DeleteCompleted(__itDailyLogPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itDailyLogPersist_SinkHelper helper = (__itDailyLogPersist_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers of other kinds have a null DeleteCompleted delegate and are
                            // skipped by the null check before Equals.
                            if ((helper.m_DeleteCompletedDelegate != null) && helper.m_DeleteCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The stored cookie ends exactly this helper's subscription at the
                                // source.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on DeleteFailed delegates.
        /// </summary>
        public void remove_DeleteFailed(__itDailyLogPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itDailyLogPersist_SinkHelper helper = (__itDailyLogPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DeleteFailedDelegate != null) && helper.m_DeleteFailedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on SaveCompleted delegates.
        /// </summary>
        public void remove_SaveCompleted(__itDailyLogPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itDailyLogPersist_SinkHelper helper = (__itDailyLogPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_SaveCompletedDelegate != null) && helper.m_SaveCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on SaveFailed delegates; the connection is released only if this
        /// was the last helper of any kind.
        /// </summary>
        public void remove_SaveFailed(__itDailyLogPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itDailyLogPersist_SinkHelper helper = (__itDailyLogPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_SaveFailedDelegate != null) && helper.m_SaveFailedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Event provider for the location persist source, with the same four events and the same
    /// lifecycle as the daily log provider: lazy Init on first add_, one helper and one cookie per
    /// handler, and release when the list empties.
    /// </summary>
    internal sealed class __itMILocationPersist_EventProvider : __itMILocationPersist_Event, IDisposable
    {
        /// <summary>
        /// Shared list for helpers of all four event kinds; null when nothing is subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// The location persist connection point; null until Init or after the last remove_.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Kept from the constructor so the connection point can be found again after being
        /// released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// One helper per call, advised before its delegate is set and listed after Advise
        /// succeeds.
        /// </summary>
        public void add_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                // Initializes on the first subscription, or again after everything was
                // unsubscribed.
                if (m_ConnectionPoint == null) Init();

                __itMILocationPersist_SinkHelper sinkHelper = new __itMILocationPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same sequence for the DeleteFailed handler.
        /// </summary>
        public void add_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __itMILocationPersist_SinkHelper sinkHelper = new __itMILocationPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same sequence for SaveCompleted; the helper forwards both save arguments to this
        /// handler.
        /// </summary>
        public void add_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __itMILocationPersist_SinkHelper sinkHelper = new __itMILocationPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same sequence for SaveFailed.
        /// </summary>
        public void add_SaveFailed(__itMILocationPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                __itMILocationPersist_SinkHelper sinkHelper = new __itMILocationPersist_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Explicit release; the finalizer is suppressed afterwards.
        /// </summary>
        public void Dispose()
        {
            ReleaseConnectionPoint();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer fallback with the same release as Dispose.
        /// </summary>
        ~__itMILocationPersist_EventProvider()
        {
            try
            {
                ReleaseConnectionPoint();
            }
            catch (Exception)
            {
                // No exception may leave a finalizer, and Unadvise can fail once the source is gone.
            }
        }

        /// <summary>
        /// Unadvises each helper, releases the wrapper if present and clears the list, so later
        /// remove_ calls find nothing to do.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            if (m_ConnectionPoint != null)
            {
                foreach (__itMILocationPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            m_aEventSinkHelpers = null;
        }

        /// <summary>
        /// Looks up the location event connection point and creates the helper list; reached only
        /// from add_ under the lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes.
            Guid eventsGuid = new Guid(new byte[] { 
                0xb8, 0xe3, 0x7d, 40, 0x37, 0x59, 0xe0, 0x4d, 0xbb, 0xb8, 80, 0xb2, 0xce, 10, 0x4f, 0xfc
             });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Casting here makes a wrong container type fail at construction rather than at the first
        /// subscription.
        /// </summary>
        public __itMILocationPersist_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Linear search for the first helper with an equal DeleteCompleted delegate; a handler
        /// that was added twice needs two calls to be fully removed.
        /// </summary>
        public void remove_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // With an empty list num is 0 and the loop body never runs.
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itMILocationPersist_SinkHelper helper = (__itMILocationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DeleteCompletedDelegate != null) && helper.m_DeleteCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on DeleteFailed delegates.
        /// </summary>
        public void remove_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itMILocationPersist_SinkHelper helper = (__itMILocationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DeleteFailedDelegate != null) && helper.m_DeleteFailedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on SaveCompleted delegates.
        /// </summary>
        public void remove_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itMILocationPersist_SinkHelper helper = (__itMILocationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_SaveCompletedDelegate != null) && helper.m_SaveCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }

        /// <summary>
        /// Same search, matching on SaveFailed delegates.
        /// </summary>
        public void remove_SaveFailed(__itMILocationPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count; int i = 0;
                    if (0 < num)
                    {
                        do
                        {
                            __itMILocationPersist_SinkHelper helper = (__itMILocationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_SaveFailedDelegate != null) && helper.m_SaveFailedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < num);
                    }
                }
            }
        }
    }
}
