/*
 * Connects client delegates to a COM component's outgoing save and delete notifications through
 * the standard connection-point protocol. Each event provider is built from an object implementing
 * IConnectionPointContainer and looks up its connection point lazily, on the first add_ call. For
 * every handler added, the provider creates a fresh sink helper, advises it on that connection
 * point and stores the returned cookie on the sink. The component calls the sink's interface
 * methods, and each sink forwards only through a delegate field that was filled in. A remove_ call
 * finds the first sink holding an equal delegate of that kind and unadvises it by its cookie. When
 * the list it searched held a single sink, the provider also releases the connection point, so a
 * later add_ starts over.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ITServer
{
    /// <summary>
    /// Sink object the component calls back into. ClassInterfaceType.None exposes only the
    /// implemented __itDispMonitorPool interface to COM, and FHidden keeps the class out of
    /// type-library browsers. The providers set one of the four delegate fields per sink, so each
    /// instance stands for one subscribed handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itDispMonitorPool_SinkHelper : __itDispMonitorPool
    {
        /// <summary>
        /// Delegate fields are public so a provider can fill them after Advise and compare them
        /// during removal; any field left null turns the matching callback into a no-op.
        /// </summary>
        public __itDispMonitorPool_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itDispMonitorPool_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itDispMonitorPool_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itDispMonitorPool_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the remove_ methods pass it to
        /// Unadvise, so it is set before the sink goes into a provider's list.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Callback with no arguments; it forwards to the DeleteCompleted delegate if one was set,
        /// otherwise the notification is dropped for this sink.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// Passes the single argument through unchanged; no type check or conversion happens here.
        /// </summary>
        public void DeleteFailed(object arg)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// Monitor-pool saves report one argument, unlike the two-argument SaveCompleted on the
        /// user-task and personnel sinks; the value is forwarded as is.
        /// </summary>
        public void SaveCompleted(object arg)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// Same forwarding pattern as DeleteFailed: a null delegate means this sink was subscribed
        /// for another event, and the call returns without effect.
        /// </summary>
        public void SaveFailed(object arg)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; all fields start at zero or null,
        /// which lets the remove_ loops skip sinks subscribed for other events.
        /// </summary>
        internal __itDispMonitorPool_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itDispMonitorPool_EventProvider :
        __itDispMonitorPool_Event,
        IDisposable
    {
        /// <summary>
        /// Container passed to the constructor; Init uses it to look up the connection point, and
        /// it is kept so Init can run again after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in add order. It is null before the first add_ and again
        /// after the last remove_, which is how remove_ tells that nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_. It is released with Marshal.ReleaseComObject and reset to
        /// null when the last sink is removed, which makes the next add_ call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty sink list. A FindConnectionPoint
        /// failure surfaces as an exception before either field is assigned, so m_ConnectionPoint
        /// stays null and the next add_ tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Guid(byte[]) requires exactly 16 bytes; the resulting ID selects which of the
            // container's connection points is returned.
            Guid g = new Guid(new byte[] {
            137,
            36,
            129,
            209,
            4,
            7,
            69,
            68,
            178,
            244,
            46,
            34,
            167,
            181,
            167,
            99});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // Init runs only when m_ConnectionPoint is null, which in the add_/remove_ paths
            // coincides with the list being null, so no existing sinks are discarded here.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes h by giving it its own connection. Adding two handlers advises two sinks, and
        /// the component then holds two cookies. Adding the same delegate twice creates two sinks,
        /// and each one needs its own remove_ call.
        /// </summary>
        public void add_DeleteCompleted(__itDispMonitorPool_DeleteCompletedEventHandler h)
        {
            lock (this)
            {
                // Lazy setup: the connection point is looked up on the first subscription, or on
                // the first one after everything was removed.
                if (m_ConnectionPoint == null)
                    Init();

                __itDispMonitorPool_SinkHelper sinkHelper = new __itDispMonitorPool_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the component and returns the cookie for this
                // connection; if it throws, the sink never reaches the list.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                // A null h is accepted: the sink is advised and listed, and its DeleteCompleted
                // callback then does nothing.
                sinkHelper.m_DeleteCompletedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose DeleteCompleted delegate equals h. Delegate equality
        /// compares target and method, so a new delegate built from the same method and target also
        /// matches. If no sink matches, or nothing was ever added, the call has no effect.
        /// </summary>
        public void remove_DeleteCompleted(__itDispMonitorPool_DeleteCompletedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // nCount is read once; the loop breaks right after a removal, so the shifted
                    // indices are never used.
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itDispMonitorPool_SinkHelper sinkHelper = (__itDispMonitorPool_SinkHelper)m_aEventSinkHelpers[i];
                            // Sinks created for other events have a null DeleteCompleted field and
                            // are skipped, so handlers for all four events can share one list.
                            if (sinkHelper.m_DeleteCompletedDelegate != null && ((sinkHelper.m_DeleteCompletedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie saved by add_ to end this one
                                // connection; the other sinks stay advised.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // nCount is the count before RemoveAt, so nCount <= 1 means the
                                // list is now empty. Example: with one SaveCompleted and one
                                // DeleteCompleted sink, nCount is 2 here and the connection point
                                // is kept; removing the remaining sink later sees nCount 1 and
                                // releases it.
                                if (nCount <= 1)
                                {
                                    // Releases this provider's reference to the connection point
                                    // and clears both fields, so the next add_ calls Init and
                                    // advises on a freshly looked-up connection point.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, but fills m_DeleteFailedDelegate. The new sink joins
        /// the shared list, so it also keeps the connection point alive for the other events.
        /// </summary>
        public void add_DeleteFailed(__itDispMonitorPool_DeleteFailedEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itDispMonitorPool_SinkHelper sinkHelper = new __itDispMonitorPool_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_DeleteFailedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on m_DeleteFailedDelegate. Worked case: for the list [A:
        /// DeleteCompleted=h1, B: DeleteFailed=h2], remove_DeleteFailed(h2) reads nCount 2, skips A
        /// at i 0, then removes B at i 1 and unadvises its cookie. Because nCount was 2, the
        /// connection point stays for A.
        /// </summary>
        public void remove_DeleteFailed(__itDispMonitorPool_DeleteFailedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itDispMonitorPool_SinkHelper sinkHelper = (__itDispMonitorPool_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_DeleteFailedDelegate != null && ((sinkHelper.m_DeleteFailedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a one-argument save handler on its own sink, like the other events.
        /// </summary>
        public void add_SaveCompleted(__itDispMonitorPool_SaveCompletedEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itDispMonitorPool_SinkHelper sinkHelper = new __itDispMonitorPool_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_SaveCompletedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only the first equal SaveCompleted delegate is removed, so a handler added twice is
        /// still subscribed once after one call.
        /// </summary>
        public void remove_SaveCompleted(__itDispMonitorPool_SaveCompletedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itDispMonitorPool_SinkHelper sinkHelper = (__itDispMonitorPool_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_SaveCompletedDelegate != null && ((sinkHelper.m_SaveCompletedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// The sink gets only m_SaveFailedDelegate; its other three callbacks stay no-ops.
        /// </summary>
        public void add_SaveFailed(__itDispMonitorPool_SaveFailedEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itDispMonitorPool_SinkHelper sinkHelper = new __itDispMonitorPool_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_SaveFailedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Releasing the connection point depends on the list count, not on the event kind, so
        /// removing the last sink of any kind ends the provider's use of it.
        /// </summary>
        public void remove_SaveFailed(__itDispMonitorPool_SaveFailedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itDispMonitorPool_SinkHelper sinkHelper = (__itDispMonitorPool_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_SaveFailedDelegate != null && ((sinkHelper.m_SaveFailedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// Only casts and stores the container; no COM call is made until the first add_. The cast
        /// throws InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public __itDispMonitorPool_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itDispMonitorPool_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itDispMonitorPool_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs the class's Finalize cleanup directly, then GC.SuppressFinalize stops the garbage
        /// collector from running the finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the __itUserTaskPersist events, built like the monitor-pool sink except that its
    /// SaveCompleted carries two arguments.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itUserTaskPersist_SinkHelper : __itUserTaskPersist
    {
        public __itUserTaskPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itUserTaskPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itUserTaskPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itUserTaskPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Advise cookie, which the user-task provider's remove_ methods pass to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// No-argument callback; it is ignored unless a DeleteCompleted handler was set on this
        /// sink.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }

        public void DeleteFailed(object arg)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// Both arguments are forwarded in order to the two-parameter delegate; nothing is
        /// inspected or converted.
        /// </summary>
        public void SaveCompleted(object arg1, object arg2)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(arg1, arg2);
                return;
            }
        }

        public void SaveFailed(object arg)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// A zero cookie and null delegates mark a sink that no remove_ call can match until a
        /// provider fills one field.
        /// </summary>
        internal __itUserTaskPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itUserTaskPersist_EventProvider :
        __itUserTaskPersist_Event,
        IDisposable
    {
        /// <summary>
        /// The user-task provider keeps the same three fields and lifecycle as the monitor-pool
        /// provider: the container is kept, and the connection point and list are created together
        /// by Init and cleared together after the last removal.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Differs from the monitor-pool Init only in the 16 bytes passed to FindConnectionPoint,
        /// so this provider attaches to another connection point of its container.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] {
            0,
            14,
            131,
            94,
            203,
            224,
            254,
            68,
            142,
            103,
            218,
            29,
            74,
            238,
            124,
            64});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each user-task subscription gets its own sink and cookie. Subscriptions made through
        /// different provider instances are tracked separately, because the list and the lock
        /// belong to the instance.
        /// </summary>
        public void add_DeleteCompleted(__itUserTaskPersist_DeleteCompletedEventHandler h)
        {
            // lock(this) serializes add_ and remove_ calls on this provider instance.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itUserTaskPersist_SinkHelper sinkHelper = new __itUserTaskPersist_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_DeleteCompletedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Linear scan from index 0, so removal cost grows with the number of handlers subscribed
        /// across all four events.
        /// </summary>
        public void remove_DeleteCompleted(__itUserTaskPersist_DeleteCompletedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itUserTaskPersist_SinkHelper sinkHelper = (__itUserTaskPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_DeleteCompletedDelegate != null && ((sinkHelper.m_DeleteCompletedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Last-sink check: with nCount 1, removing index 0 empties the
                                // list, so the connection point is released and the list dropped.
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// Fills only m_DeleteFailedDelegate on the new sink; the Advise cookie is stored first so
        /// remove_DeleteFailed can later unadvise it.
        /// </summary>
        public void add_DeleteFailed(__itUserTaskPersist_DeleteFailedEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itUserTaskPersist_SinkHelper sinkHelper = new __itUserTaskPersist_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_DeleteFailedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Returns quietly when m_aEventSinkHelpers is null, for example before any add_ or after
        /// the last handler was removed.
        /// </summary>
        public void remove_DeleteFailed(__itUserTaskPersist_DeleteFailedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itUserTaskPersist_SinkHelper sinkHelper = (__itUserTaskPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_DeleteFailedDelegate != null && ((sinkHelper.m_DeleteFailedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// The stored delegate takes two arguments to match this sink's SaveCompleted callback.
        /// </summary>
        public void add_SaveCompleted(__itUserTaskPersist_SaveCompletedEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itUserTaskPersist_SinkHelper sinkHelper = new __itUserTaskPersist_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_SaveCompletedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The search uses the SaveCompleted field alone; equal delegates stored under other events
        /// are not touched.
        /// </summary>
        public void remove_SaveCompleted(__itUserTaskPersist_SaveCompletedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itUserTaskPersist_SinkHelper sinkHelper = (__itUserTaskPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_SaveCompletedDelegate != null && ((sinkHelper.m_SaveCompletedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// Like the other add_ methods, this advises before listing the sink, so a failed Advise
        /// leaves the list unchanged.
        /// </summary>
        public void add_SaveFailed(__itUserTaskPersist_SaveFailedEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __itUserTaskPersist_SinkHelper sinkHelper = new __itUserTaskPersist_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;

                sinkHelper.m_SaveFailedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// After this removes the last sink of any event kind, both shared fields are null until
        /// the next add_ runs Init.
        /// </summary>
        public void remove_SaveFailed(__itUserTaskPersist_SaveFailedEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < nCount)
                    {
                        do
                        {
                            __itUserTaskPersist_SinkHelper sinkHelper = (__itUserTaskPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (sinkHelper.m_SaveFailedDelegate != null && ((sinkHelper.m_SaveFailedDelegate.Equals(h)) ? 1 : 0) != 0)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        } while (i < nCount);
                    }
                }
            }
        }

        /// <summary>
        /// As with the monitor-pool provider, construction does not contact the component; a
        /// failure to find the connection point appears on the first add_.
        /// </summary>
        public __itUserTaskPersist_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itUserTaskPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itUserTaskPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same Finalize-then-SuppressFinalize sequence as the monitor-pool provider.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for __itPersonnelPersist events, shaped like the user-task sink, including a
    /// two-argument SaveCompleted.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itPersonnelPersist_SinkHelper : __itPersonnelPersist
    {
        public __itPersonnelPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itPersonnelPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itPersonnelPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itPersonnelPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Slot for the Advise result, which is needed to Unadvise this sink later.
        /// </summary>
        public int m_dwCookie;

        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwards the single failure argument; for a sink subscribed to another event this is a
        /// no-op.
        /// </summary>
        public void DeleteFailed(object arg)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// Two arguments are passed through in their received order.
        /// </summary>
        public void SaveCompleted(object arg1, object arg2)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(arg1, arg2);
                return;
            }
        }

        /// <summary>
        /// Returns without effect when no SaveFailed handler was assigned to this sink.
        /// </summary>
        public void SaveFailed(object arg)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(arg);
                return;
            }
        }

        /// <summary>
        /// Starts with every delegate null, so each callback does nothing until one field is
        /// filled.
        /// </summary>
        internal __itPersonnelPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
