/*
 * Lets managed code subscribe to and unsubscribe from the complaint persist notifications raised
 * by a COM object that exposes connection points. Each add creates a
 * __itComplaintPersist_SinkHelper that holds the one handler, advises it on a shared connection
 * point and lists it with its cookie; the helper then forwards server calls to that handler. Each
 * remove finds the first helper holding an equal delegate for that event and unadvises it. Once no
 * helper remains, the remove releases the connection point, so the next add requests it afresh.
 * Every add and remove runs under a lock on the provider.
 */
namespace ITServer
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;
    using System.Threading;

    internal sealed partial class __itComplaintPersist_EventProvider : __itComplaintPersist_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point. The constructor sets it once, and it is reused whenever
        /// Init runs.
        /// </summary>
        private IConnectionPointContainer  m_ConnectionPointContainer;

        /// <summary>
        /// Advised helpers in the order they were added. This list and m_ConnectionPoint are
        /// non-null together: Init sets both, and removing the last helper clears both.
        /// </summary>
        private ArrayList  m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the complaint events interface. It is null until the first add and
        /// again after the last remove.
        /// </summary>
        private IConnectionPoint  m_ConnectionPoint;

        /// <summary>
        /// Looks up the events interface's connection point by GUID and starts an empty list. Both
        /// fields are assigned only after the lookup returns, so an exception leaves the provider
        /// in the same unsubscribed state as before.
        /// </summary>
        private void Init()
        {
            IConnectionPoint  connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] { 0x52,0x55,0x22,0x72,0xc6,0x94,0xae,0x4e,0xaf,8,0xcc,0xe1,0xad,0xf1,0x1c,0xab });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = (IConnectionPoint) connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one DeleteCompleted subscription. The new helper is advised before its delegate is
        /// set, so a DeleteCompleted call that lands in between finds the delegate null and the
        /// helper does nothing.
        /// </summary>
        public void add_DeleteCompleted(__itComplaintPersist_DeleteCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                // lockTaken stays false if Enter never acquires the monitor, so finally does not
                // call Exit on a lock it does not hold.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itComplaintPersist_SinkHelper  sinkHelper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is the only handle for disconnecting this sink later, so
                // it is stored on the helper before the helper is listed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose DeleteCompleted delegate equals handler. Each helper is
        /// given only one delegate, so helpers for the other three events never match here.
        /// Example: add h, add h, remove h leaves one helper advised, and h still runs once per
        /// DeleteCompleted call.
        /// </summary>
        public void remove_DeleteCompleted(__itComplaintPersist_DeleteCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The list is null when nothing has been added or everything has been removed; the
                // method then returns without touching the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    // Captured before RemoveAt, so the later count <= 1 test is true only when the
                    // list held a single helper.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __itComplaintPersist_SinkHelper  sinkHelper = (__itComplaintPersist_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_DeleteCompletedDelegate != null) && sinkHelper.m_DeleteCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Tells the server to stop calling this helper, which is already
                                // out of the list.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The last helper is gone. Release the connection point wrapper
                                // and null both fields. The container is kept, so a later add can
                                // rebuild both fields through Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as add_DeleteCompleted, with the handler stored in m_DeleteFailedDelegate,
        /// so the helper forwards only DeleteFailed calls and their Reason object.
        /// </summary>
        public void add_DeleteFailed(__itComplaintPersist_DeleteFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itComplaintPersist_SinkHelper  sinkHelper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches on m_DeleteFailedDelegate. If a helper for a different event is still listed,
        /// the connection point stays open after this removal.
        /// </summary>
        public void remove_DeleteFailed(__itComplaintPersist_DeleteFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __itComplaintPersist_SinkHelper  sinkHelper = (__itComplaintPersist_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_DeleteFailedDelegate != null) && sinkHelper.m_DeleteFailedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The helper passes SaveCompleted's EmailsCreated, Guid and primaryRecordSet arguments to
        /// this handler unchanged.
        /// </summary>
        public void add_SaveCompleted(__itComplaintPersist_SaveCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itComplaintPersist_SinkHelper  sinkHelper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Example: with helpers [A: SaveFailed g, B: SaveCompleted h], removing h finds B at index
        /// 1. count was 2, so B is unadvised while A and the connection point remain.
        /// </summary>
        public void remove_SaveCompleted(__itComplaintPersist_SaveCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __itComplaintPersist_SinkHelper  sinkHelper = (__itComplaintPersist_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_SaveCompletedDelegate != null) && sinkHelper.m_SaveCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// A failing Advise propagates out after finally has released the lock. The helper is then
        /// never listed, and nothing needs undoing.
        /// </summary>
        public void add_SaveFailed(__itComplaintPersist_SaveFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itComplaintPersist_SinkHelper  sinkHelper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SaveFailed subscription. If handler was never added, the loop runs through
        /// every helper and changes nothing.
        /// </summary>
        public void remove_SaveFailed(__itComplaintPersist_SaveFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __itComplaintPersist_SinkHelper  sinkHelper = (__itComplaintPersist_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_SaveFailedDelegate != null) && sinkHelper.m_SaveFailedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the container only. The cast throws InvalidCastException for an object without
        /// IConnectionPointContainer, and the connection point is not requested until an add runs.
        /// </summary>
        public __itComplaintPersist_EventProvider(object  container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itComplaintPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itComplaintPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Runs Finalize, then calls GC.SuppressFinalize, which removes the object from
        /// finalization so the runtime runs no finalizer for it when collecting it.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
