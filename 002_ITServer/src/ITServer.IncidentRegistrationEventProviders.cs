/*
 * Connects managed delegates to a component's outgoing event interfaces through the standard COM
 * connection-point protocol. An event provider wraps the component's IConnectionPointContainer and
 * looks up one connection point on the first subscription. For every handler added, it creates a
 * sink helper object, advises it on that point, and keeps it in a list together with the returned
 * cookie. The component then calls the sink's interface methods, and each sink forwards only to
 * the single delegate it was created with. Removing a handler unadvises its sink by cookie, and
 * removing the last one releases the point, so a later subscription starts over from the lookup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ITServer
{
    /// <summary>
    /// Receives calls from the component on its event interface. The provider creates one instance
    /// per subscribed handler and sets exactly one of the four delegate fields on it, so the other
    /// three callbacks do nothing on that instance.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public  sealed class __itIncidentPersist_SinkHelper: __itIncidentPersist
    {
        /// <summary>
        /// Public so the provider can set it after Advise and compare it on removal; null means
        /// this sink ignores the matching callback.
        /// </summary>
        public __itIncidentPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itIncidentPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itIncidentPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itIncidentPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Cookie returned by Advise for this sink; the provider passes it back to Unadvise to
        /// disconnect exactly this sink. It stays 0 until Advise has returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The component calls this on every sink advised on the point, but only a sink whose
        /// delete-completed delegate is set runs a handler.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }
        public void DeleteFailed(object a)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Passes the three values through unchanged and in the same order; the sink neither checks
        /// nor converts them.
        /// </summary>
        public void SaveCompleted(object a, string b, object c)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(a, b, c);
                return;
            }
        }
        public void SaveFailed(object a)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so instances come from the provider's add accessors. If Advise throws there,
        /// the helper is never given a delegate and never listed.
        /// </summary>
        internal __itIncidentPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    } // endclass __itIncidentPersist_SinkHelper

    internal sealed partial class __itIncidentPersist_EventProvider : __itIncidentPersist_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every currently advised sink across all four events, in subscription order. It is
        /// null before the first add and again after the last remove.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null both before the first subscription and after the last one is removed; the add
        /// accessors treat that null as the signal to call Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the component's event interface and starts a fresh, empty
        /// sink list, so the point and the list are replaced together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // This ID must name the same interface that the sink helper implements, since the
            // component calls each advised sink through that interface.
            Guid tmpGuid = new Guid(new byte[] { 0xa1, 0x61, 9, 0xc6, 0x86, 0xed, 0, 0x40, 0x8f, 0xeb, 0xc4, 0x4d, 0x19, 0x2f, 0x9b, 0x36 });
            // Both fields are assigned only after this call, so an exception from the lookup
            // leaves the point null and the old list untouched.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event __itIncidentPersist_DeleteCompletedEventHandler DeleteCompleted
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    // Connects lazily on the first subscription, or again after the last removal
                    // released the point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itIncidentPersist_SinkHelper eventSinkHelper = new __itIncidentPersist_SinkHelper();
                    int dwCookie = 0;
                    // Advise registers the new sink with the component and returns its cookie. It
                    // runs before the delegate is stored or the sink is listed, so an exception
                    // here leaves the list unchanged.
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_DeleteCompletedDelegate = value;

                    // Each add makes its own sink, so adding the same handler twice advises two
                    // sinks and the handler runs twice per event.
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itIncidentPersist_SinkHelper eventSinkHelper;
                    // The list is null when nothing is subscribed, so removing a handler then does
                    // nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read before RemoveAt, so a value of 1 below means the list has
                        // just become empty.
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itIncidentPersist_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate.Equals matches a delegate with the same target and method.
                            // Each remove takes only the first matching sink, so a handler added
                            // twice needs two removes, and a handler that is not found leaves
                            // everything as is.
                            if (eventSinkHelper.m_DeleteCompletedDelegate != null && eventSinkHelper.m_DeleteCompletedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Count covers sinks of all four events together. Example: with
                                // two sinks listed, count is 2, one sink is removed and the point
                                // stays; removing the remaining sink sees count 1 and releases the
                                // point.
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list as well keeps point and list both null or
                                    // both set, which the next add relies on when it calls Init.
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping here is needed because the loop bound was fixed before
                                // RemoveAt; continuing would index past the shortened list.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same subscription steps as DeleteCompleted, but stores the handler in the
        /// sink's delete-failed field, so only delete-failure callbacks reach it.
        /// </summary>
        public event __itIncidentPersist_DeleteFailedEventHandler DeleteFailed
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itIncidentPersist_SinkHelper eventSinkHelper = new __itIncidentPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_DeleteFailedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itIncidentPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itIncidentPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_DeleteFailedDelegate != null && eventSinkHelper.m_DeleteFailedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, storing the handler in the save-completed field; it receives the object,
        /// string and object that the component passes.
        /// </summary>
        public event __itIncidentPersist_SaveCompletedEventHandler SaveCompleted
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itIncidentPersist_SinkHelper eventSinkHelper = new __itIncidentPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_SaveCompletedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itIncidentPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itIncidentPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_SaveCompletedDelegate != null && eventSinkHelper.m_SaveCompletedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for save failures; the handler gets the single value that the component
        /// passes with the failure.
        /// </summary>
        public event __itIncidentPersist_SaveFailedEventHandler SaveFailed
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itIncidentPersist_SinkHelper eventSinkHelper = new __itIncidentPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_SaveFailedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itIncidentPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itIncidentPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_SaveFailedDelegate != null && eventSinkHelper.m_SaveFailedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer. No
        /// connection is made until the first handler is added.
        /// </summary>
        public __itIncidentPersist_EventProvider(Object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) ConnectionPointContainer;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itIncidentPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itIncidentPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Calls Finalize explicitly and then suppresses the garbage collector's own finalizer call
        /// for this object, so the same cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    } // endclass __itIncidentPersist_EventProvider
    
    /// <summary>
    /// Same forwarding sink as the incident one, but for the registration event interface; its
    /// SaveCompleted likewise passes an object, a string and an object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public  sealed class __itRegistrationPersist_SinkHelper: __itRegistrationPersist
    {
        public __itRegistrationPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itRegistrationPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itRegistrationPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itRegistrationPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        public int m_dwCookie;

        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }
        public void DeleteFailed(object a)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(a);
                return;
            }
        }
        public void SaveCompleted(object a, string b, object c)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(a, b, c);
                return;
            }
        }
        public void SaveFailed(object a)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(a);
                return;
            }
        }
        
        internal __itRegistrationPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    } // endclass __itRegistrationPersist_SinkHelper

    internal sealed partial class __itRegistrationPersist_EventProvider : __itRegistrationPersist_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        System.Collections.ArrayList m_aEventSinkHelpers;
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Differs from the incident provider only in the interface ID it looks up, which must
        /// match the interface the registration sink implements.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpGuid = new Guid(new byte[] { 30, 0xdd, 0x11, 0x2d, 170, 0x49, 0x59, 0x49, 0x90, 0x45, 180, 0xc7, 0xec, 0xdd, 0xfd, 0x19 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Add and remove work as in the incident provider: one sink per handler, removal by
        /// Delegate.Equals, and the point released when the last sink goes.
        /// </summary>
        public event __itRegistrationPersist_DeleteCompletedEventHandler DeleteCompleted
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itRegistrationPersist_SinkHelper eventSinkHelper = new __itRegistrationPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_DeleteCompletedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itRegistrationPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itRegistrationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_DeleteCompletedDelegate != null && eventSinkHelper.m_DeleteCompletedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Because the count spans all four events, the point stays
                                // connected while any registration handler of any kind remains.
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in the registration sink's delete-failed field; the other callbacks
        /// pass over it.
        /// </summary>
        public event __itRegistrationPersist_DeleteFailedEventHandler DeleteFailed
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itRegistrationPersist_SinkHelper eventSinkHelper = new __itRegistrationPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_DeleteFailedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itRegistrationPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itRegistrationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_DeleteFailedDelegate != null && eventSinkHelper.m_DeleteFailedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in the save-completed field; the three values pass through unchanged.
        /// </summary>
        public event __itRegistrationPersist_SaveCompletedEventHandler SaveCompleted
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itRegistrationPersist_SinkHelper eventSinkHelper = new __itRegistrationPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_SaveCompletedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itRegistrationPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itRegistrationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_SaveCompletedDelegate != null && eventSinkHelper.m_SaveCompletedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in the save-failed field; removal finds it there by Delegate.Equals.
        /// </summary>
        public event __itRegistrationPersist_SaveFailedEventHandler SaveFailed
        {
            add
            {
                //串行化对事件的访问
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // 创建新委托助手
                    __itRegistrationPersist_SinkHelper eventSinkHelper = new __itRegistrationPersist_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_SaveFailedDelegate = value;

                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove
            {
                //串行化对事件的访问
                lock (this)
                {
                    __itRegistrationPersist_SinkHelper eventSinkHelper;
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        //搜索完全匹配的委托
                        for (int i = 0; i < count; ++i)
                        {
                            eventSinkHelper = (__itRegistrationPersist_SinkHelper)m_aEventSinkHelpers[i];
                            if (eventSinkHelper.m_SaveFailedDelegate != null && eventSinkHelper.m_SaveFailedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                //撤消对该事件的接收。
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count == 1)
                                {
                                    // 收集所有助手后释放连接点
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only keeps the container. The connection point is looked up later, on the first
        /// subscription.
        /// </summary>
        public __itRegistrationPersist_EventProvider(Object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) ConnectionPointContainer;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itRegistrationPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itRegistrationPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Same explicit Finalize followed by SuppressFinalize as the incident provider, so cleanup
        /// runs once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    } // endclass __itRegistrationPersist_EventProvider
    
}
