/*
 * Lets managed code attach and detach handlers for the four field-contact persist notifications
 * (delete completed, delete failed, save completed and save failed) on a COM object that exposes
 * connection points. Every added handler gets its own sink helper, which is advised on one shared
 * connection point and kept in a list with its cookie. The first add looks the connection point
 * up, and removing the last helper releases it; the next add then looks it up again through the
 * stored container. Every add and remove locks the provider instance, because they all share that
 * list and connection point.
 */
namespace ITServer
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;
    using System.Threading;

    internal sealed partial class __itFieldContactPersist_EventProvider : __itFieldContactPersist_Event, IDisposable
    {

        /// <summary>
        /// Container passed to the constructor and kept for the provider's whole life, so Init can
        /// request the connection point again after it has been released.
        /// </summary>
        private IConnectionPointContainer  m_ConnectionPointContainer;

        /// <summary>
        /// One helper per added handler, in the order added. It is null before the first add and
        /// again after the last helper is removed, and it is created and cleared together with
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList  m_aEventSinkHelpers;

        /// <summary>
        /// Connection point that every listed helper is advised on. Null means it has not been
        /// requested yet or was already released, and each add tests this to decide whether to call
        /// Init.
        /// </summary>
        private IConnectionPoint  m_ConnectionPoint;

        /// <summary>
        /// Requests the events interface's connection point from the container and starts an empty
        /// helper list. Only the add methods call it, under the lock and only while
        /// m_ConnectionPoint is null. If the lookup throws, neither field changes, so a later add
        /// simply tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint  connectionPoint = null;
            // The Guid(byte[]) constructor reads the first three groups little-endian, so these
            // bytes must keep this order and are not the GUID's printed form.
            Guid eventsGuid = new Guid(new byte[] { 0x86,0xce,0x9d,0x4a,0xee,0xbf,99,70,0x92,0xb0,4,0xb2,0x80,0x1c,8,70 });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = (IConnectionPoint) connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a DeleteCompleted handler by advising a fresh helper that carries only this
        /// delegate. Adding the same handler twice advises two helpers with two cookies, and two
        /// removes are then needed to drop both.
        /// </summary>
        public void add_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                // Enter with lockTaken lets finally call Exit only if the monitor was really
                // acquired. Locking on this serializes all eight add and remove methods.
                Monitor.Enter(this, ref lockTaken);
                // Null here means this is the first subscription, or the first one after the last
                // helper was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itFieldContactPersist_SinkHelper  sinkHelper = new __itFieldContactPersist_SinkHelper();
                int cookie = 0;
                // Advise hands back a cookie that names this connection. It is kept on the helper
                // because Unadvise needs it to drop exactly this sink. The helper joins the list
                // only after Advise returns, so a failing Advise leaves the list as it was.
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
        /// Unsubscribes the first helper whose DeleteCompleted delegate equals handler under
        /// Delegate.Equals, which compares target and method. Helpers added for other events hold
        /// null in this field and are passed over. Example: with helpers [A: SaveCompleted h, B:
        /// DeleteCompleted h, C: DeleteCompleted h], this call drops B only, and C stays advised
        /// until a second call. A handler that was never added, or a call before any add, changes
        /// nothing.
        /// </summary>
        public void remove_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before the removal, so the later count <= 1 test means the
                    // helper being removed was the only one left.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __itFieldContactPersist_SinkHelper  sinkHelper = (__itFieldContactPersist_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_DeleteCompletedDelegate != null) && sinkHelper.m_DeleteCompletedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved by the add tells the connection point which
                                // sink to disconnect.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The list is now empty. Release the wrapper around the connection
                                // point and null both fields, so the next add goes through Init
                                // again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stop at the first match, so each call undoes at most one add.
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
        /// Same steps as add_DeleteCompleted, except that the handler goes into the new helper's
        /// DeleteFailed field.
        /// </summary>
        public void add_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itFieldContactPersist_SinkHelper  sinkHelper = new __itFieldContactPersist_SinkHelper();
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
        /// Matches on the DeleteFailed field only. The connection point is released only when this
        /// call removes the last helper of any kind, so a remaining SaveCompleted helper, for
        /// instance, keeps it open.
        /// </summary>
        public void remove_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler  handler)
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
                            __itFieldContactPersist_SinkHelper  sinkHelper = (__itFieldContactPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// A handler for another event on the same object still gets a separate helper and cookie,
        /// so each connection is tied to the one delegate this method assigned.
        /// </summary>
        public void add_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itFieldContactPersist_SinkHelper  sinkHelper = new __itFieldContactPersist_SinkHelper();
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
        /// Example: the list holds two helpers and this call matches the first. count was 2, so
        /// only that helper is unadvised, and the connection point stays open for the other.
        /// </summary>
        public void remove_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler  handler)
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
                            __itFieldContactPersist_SinkHelper  sinkHelper = (__itFieldContactPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// If Advise throws, the exception leaves the method after finally has released the lock,
        /// and no helper is listed.
        /// </summary>
        public void add_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itFieldContactPersist_SinkHelper  sinkHelper = new __itFieldContactPersist_SinkHelper();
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
        /// Removes one SaveFailed subscription. Once the list has been cleared, a further call
        /// finds m_aEventSinkHelpers null and returns without touching the released connection
        /// point.
        /// </summary>
        public void remove_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler  handler)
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
                            __itFieldContactPersist_SinkHelper  sinkHelper = (__itFieldContactPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Only keeps the container. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer, and nothing is requested from the container until
        /// the first add.
        /// </summary>
        public __itFieldContactPersist_EventProvider(object  container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itFieldContactPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itFieldContactPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Runs Finalize, then calls GC.SuppressFinalize, which takes the object off the runtime's
        /// finalization list so that no finalizer runs for it at collection time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
