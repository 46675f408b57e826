/*
 * Gives managed code add and remove access to the attachment-folder persist notifications of a COM
 * object that exposes connection points. Each add wraps its handler in a new
 * __itAttachmentFolderPersist_SinkHelper, advises it on one shared connection point and records it
 * in a list with its cookie; the helper passes server calls on to the handler. Each remove
 * unadvises the first helper holding an equal delegate for that event, and the removal that
 * empties the list also releases the connection point. All eight add and remove methods lock on
 * the provider instance.
 */
namespace ITServer
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;
    using System.Threading;

    internal sealed partial class __itAttachmentFolderPersist_EventProvider : __itAttachmentFolderPersist_Event, IDisposable
    {
        /// <summary>
        /// Held for the provider's lifetime. Every Init call asks it for the connection point.
        /// </summary>
        private IConnectionPointContainer  m_ConnectionPointContainer;

        /// <summary>
        /// One helper per successful add. It is null both before any add and after the list
        /// empties, which is how the removes detect that there is nothing to do.
        /// </summary>
        private ArrayList  m_aEventSinkHelpers;

        /// <summary>
        /// Shared by all helpers. The add methods call Init whenever this is null, so the
        /// connection point is requested once per stretch of subscriptions.
        /// </summary>
        private IConnectionPoint  m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the events interface GUID and begins an empty list. It
        /// takes no lock of its own and relies on its callers holding the provider lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint  connectionPoint = null;
            // Guid(byte[]) treats the first three groups as little-endian, so reordering these
            // bytes changes the GUID.
            Guid eventsGuid = new Guid(new byte[] { 0x5f,0x6c,0x3a,160,0xd6,0xd1,0x3e,0x48,0x94,60,200,100,50,0x4a,200,0xeb });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = (IConnectionPoint) connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler for DeleteCompleted. Each call makes a new helper and connection,
        /// even for a handler that is already subscribed.
        /// </summary>
        public void add_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                // The lock is taken before the null test, so two threads adding at once cannot
                // both run Init.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itAttachmentFolderPersist_SinkHelper  sinkHelper = new __itAttachmentFolderPersist_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never listed, and finally still releases the
                // lock.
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
        /// Removes the first helper whose m_DeleteCompletedDelegate equals handler. Delegate.Equals
        /// compares target and method, so a new delegate over the same target and method also
        /// matches. Helpers for other events have null in this field and are skipped.
        /// </summary>
        public void remove_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // Size snapshot taken before any removal. It bounds the loop and drives the
                    // last-helper test.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            __itAttachmentFolderPersist_SinkHelper  sinkHelper = (__itAttachmentFolderPersist_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_DeleteCompletedDelegate != null) && sinkHelper.m_DeleteCompletedDelegate.Equals(handler))
                            {
                                // The loop breaks right after this, so the shift of later entries
                                // caused by RemoveAt never affects the scan.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with one helper left, count is 1. The wrapper is
                                // released and both fields go null, so the next add calls Init and
                                // gets the connection point anew.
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
        /// Like add_DeleteCompleted, but the handler lands in m_DeleteFailedDelegate, the only
        /// field that the helper's DeleteFailed method reads.
        /// </summary>
        public void add_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itAttachmentFolderPersist_SinkHelper  sinkHelper = new __itAttachmentFolderPersist_SinkHelper();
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
        /// A DeleteFailed helper is matched only through m_DeleteFailedDelegate. Removing it
        /// releases the connection point only if no helper for any event remains.
        /// </summary>
        public void remove_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler  handler)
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
                            __itAttachmentFolderPersist_SinkHelper  sinkHelper = (__itAttachmentFolderPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// The helper forwards SaveCompleted's EmailsCreated and primaryRecordSet objects to this
        /// handler as they arrive.
        /// </summary>
        public void add_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itAttachmentFolderPersist_SinkHelper  sinkHelper = new __itAttachmentFolderPersist_SinkHelper();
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
        /// Example: add h twice, then remove h. Index 0 matches and count was 2, so one helper
        /// stays advised and h still runs once per SaveCompleted call.
        /// </summary>
        public void remove_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler  handler)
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
                            __itAttachmentFolderPersist_SinkHelper  sinkHelper = (__itAttachmentFolderPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Adds a SaveFailed subscription. Its helper passes the server's Reason object straight to
        /// the handler.
        /// </summary>
        public void add_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler  handler)
        {
            bool  lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itAttachmentFolderPersist_SinkHelper  sinkHelper = new __itAttachmentFolderPersist_SinkHelper();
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
        /// A call with a handler that was never added walks every helper, finds no match and leaves
        /// the list and the connection point as they are.
        /// </summary>
        public void remove_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler  handler)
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
                            __itAttachmentFolderPersist_SinkHelper  sinkHelper = (__itAttachmentFolderPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Casts and stores the container without calling it. An object that lacks
        /// IConnectionPointContainer makes the cast throw InvalidCastException.
        /// </summary>
        public __itAttachmentFolderPersist_EventProvider(object  container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itAttachmentFolderPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itAttachmentFolderPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Calls Finalize, then calls GC.SuppressFinalize so the runtime does not run a finalizer
        /// for this object when it is collected.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
