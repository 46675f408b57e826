/*
 * Connects .NET delegates to four citation record events raised by a COM object, using a provider
 * class and a sink class. The provider holds the object's IConnectionPointContainer and finds the
 * event connection point lazily on the first subscription. Each add_ call creates a sink helper,
 * advises it on the connection point, and stores the returned cookie and the caller's delegate in
 * it. When the COM object raises an event, it calls the matching method on every advised helper,
 * and each helper invokes only the delegate it was given. remove_ calls unadvise one helper per
 * call and drop the connection point after the last one.
 */
using System.Runtime.InteropServices;

namespace ITServer
{
    /// <summary>Event provider for the <see cref="__itCitationPersist"/> interface.</summary>
    ///<remarks> This class is used by clients to monitor and receive events for
    /// <see cref="__itCitationPersist"/>.
    /// When connected, the client adds event delegates for each event that it wishes to handle.
    /// When the event is raised by <see cref="__itCitationPersist"/>, the associated
    /// delegate is invoked, allowing the client to handle the event.</remarks>
    internal sealed partial class __itCitationPersist_EventProvider : __itCitationPersist_Event, System.IDisposable
    {
        /// <summary>Connection point container for outgoing event interfaces.</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>Collection of sink helpers.</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>Connection point for outgoing event interfaces.</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #region Boilerplate code for connection points

        /// <summary>Object initialization.</summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPTemp = null;
            System.Guid SinkGuid;
            // These bytes form the identifier of the outgoing event interface; FindConnectionPoint
            // uses it to pick the connection point this provider advises on.
            SinkGuid = new System.Guid(new byte[] { 128, 226, 132, 183, 99, 83, 182, 76, 186, 8, 183, 22, 6, 109, 128, 135 });
            // The connection point is shared by all helpers; it stays in m_ConnectionPoint until a
            // remove_ call takes out the last helper.
            m_ConnectionPointContainer.FindConnectionPoint(ref SinkGuid, out pCPTemp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCPTemp;
            // A new empty list is paired with the new connection point; remove_ methods read a
            // null list as meaning no connection exists.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region Per event series handling methods

        /// <summary>Adds a new client to the DeleteCompleted event.</summary>
        /// <param name="value">Delegate.</param>
        public void add_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler value)
        {
            // Every add_ and remove_ locks the same provider instance, so Init runs at most once
            // per connection and the list is never changed by two threads at once.
            lock (this)
            {
                // A null connection point means either no subscription yet or the previous
                // connection was released, so Init reconnects in both cases.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // One helper per subscription: two handlers for the same event make two helpers
                // and two advises, and the server calls both.
                __itCitationPersist_SinkHelper SinkHelper = new __itCitationPersist_SinkHelper();
                int dwCookie = 0;
		        m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                // The cookie must be recorded before the helper can be removed, because Unadvise
                // identifies the advise by cookie alone.
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_DeleteCompletedDelegate = value;
                // The helper is added only after Advise succeeds, so every helper in the list is
                // one the server is currently calling.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Removes an existing client from the DeleteCompleted event.</summary>
        /// <param name="value">Delegate.</param>
        public void remove_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler value)
        {
            lock (this)
            {
                // With no list there is nothing to unadvise, so removing before any add_ or after
                // the last removal is ignored.
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        object TempObject = m_aEventSinkHelpers[i];
                        __itCitationPersist_SinkHelper SinkHelper = (__itCitationPersist_SinkHelper) TempObject;
                        // The null check skips helpers registered for the other three events,
                        // since each helper holds just one delegate. Equals matches any delegate
                        // with the same target and method, not only the same instance.
                        if ((SinkHelper.m_DeleteCompletedDelegate != null) && ((SinkHelper.m_DeleteCompletedDelegate.Equals(value))))
                        {
							// The helper leaves the list before Unadvise; if Unadvise throws, the
							// list no longer holds the helper.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // The test uses the count taken before RemoveAt and covers helpers of
                            // every event kind. Example: with three helpers, removals see size 3,
                            // 2 and 1, and only the third releases the connection point and nulls
                            // both fields.
                            if (size == 1)
                            {
                                System.Object TempObject2;
                                TempObject2 = m_ConnectionPoint;
                                Marshal.ReleaseComObject(TempObject2);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping after the first match removes one subscription per call and
                            // avoids indexing past the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Adds a new client to the DeleteFailed event.</summary>
        /// <param name="value">Delegate.</param>
        public void add_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itCitationPersist_SinkHelper SinkHelper = new __itCitationPersist_SinkHelper();
                int dwCookie = 0;
		        m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_DeleteFailedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Removes an existing client from the DeleteFailed event.</summary>
        /// <param name="value">Delegate.</param>
        public void remove_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        object TempObject = m_aEventSinkHelpers[i];
                        __itCitationPersist_SinkHelper SinkHelper = (__itCitationPersist_SinkHelper) TempObject;
                        // Matches only helpers created by add_DeleteFailed, since only they have
                        // this field set.
                        if ((SinkHelper.m_DeleteFailedDelegate != null) && ((SinkHelper.m_DeleteFailedDelegate.Equals(value))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (size == 1)
                            {
                                System.Object TempObject2;
                                TempObject2 = m_ConnectionPoint;
                                Marshal.ReleaseComObject(TempObject2);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Adds a new client to the SaveCompleted event.</summary>
        /// <param name="value">Delegate.</param>
        public void add_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itCitationPersist_SinkHelper SinkHelper = new __itCitationPersist_SinkHelper();
                int dwCookie = 0;
		        m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_SaveCompletedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Removes an existing client from the SaveCompleted event.</summary>
        /// <param name="value">Delegate.</param>
        public void remove_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        object TempObject = m_aEventSinkHelpers[i];
                        __itCitationPersist_SinkHelper SinkHelper = (__itCitationPersist_SinkHelper) TempObject;
                        // Matches only helpers created by add_SaveCompleted; other helpers hold
                        // null in this field.
                        if ((SinkHelper.m_SaveCompletedDelegate != null) && ((SinkHelper.m_SaveCompletedDelegate.Equals(value))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (size == 1)
                            {
                                System.Object TempObject2;
                                TempObject2 = m_ConnectionPoint;
                                Marshal.ReleaseComObject(TempObject2);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>Adds a new client to the SaveFailed event.</summary>
        /// <param name="value">Delegate.</param>
        public void add_SaveFailed(__itCitationPersist_SaveFailedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itCitationPersist_SinkHelper SinkHelper = new __itCitationPersist_SinkHelper();
                int dwCookie = 0;
		        m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_SaveFailedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>Removes an existing client from the SaveFailed event.</summary>
        /// <param name="value">Delegate.</param>
        public void remove_SaveFailed(__itCitationPersist_SaveFailedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        System.Object TempObject;
                        TempObject = m_aEventSinkHelpers[i];
                        __itCitationPersist_SinkHelper SinkHelper = (__itCitationPersist_SinkHelper) TempObject;
                        // Matches only helpers created by add_SaveFailed; a delegate never added
                        // leaves the list untouched.
                        if ((SinkHelper.m_SaveFailedDelegate != null) && ((SinkHelper.m_SaveFailedDelegate.Equals(value))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (size == 1)
                            {
                                System.Object TempObject2;
                                TempObject2 = m_ConnectionPoint;
                                Marshal.ReleaseComObject(TempObject2);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>Default constructor.</summary>
        public __itCitationPersist_EventProvider(System.Object container)
        {
            // Only the container is kept here, so creating a provider does not contact the
            // connection point.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itCitationPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itCitationPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>Releases the COM object.</summary>
        public void Dispose()
        {
            // Runs the class's Finalize step at once; SuppressFinalize then stops the garbage
            // collector from calling it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }

	/// <summary><see cref="__itCitationPersist"/> SinkHelper.</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itCitationPersist_SinkHelper :  __itCitationPersist
    {
        /// <summary>Delegate for the DeleteCompleted event.</summary>
        public __itCitationPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        /// <summary>Delegate for the DeleteFailed event.</summary>
        public __itCitationPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        /// <summary>Delegate for the SaveCompleted event.</summary>
        public __itCitationPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        /// <summary>Delegate for the SaveFailed event.</summary>
        public __itCitationPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>Cookie of the connection point advice.</summary>
        public int m_dwCookie;
        /// <summary>Method implementing DeleteCompleted.</summary>
        public void DeleteCompleted()
        {
            // The COM object calls this through the event interface on each advised helper; the
            // helper does nothing unless it was created for this event. A ClassInterface of None
            // exposes only the implemented event interface to COM.
            if (m_DeleteCompletedDelegate != null)
                m_DeleteCompletedDelegate();
            return;
        }
        /// <summary>Method implementing DeleteFailed.</summary>
        /// <param name="Tag"></param>
        public void DeleteFailed(System.Object Tag)
        {
            // The Tag value from the server is handed to the delegate unchanged; the handler runs
            // before this method returns to the caller.
            if (m_DeleteFailedDelegate != null)
                m_DeleteFailedDelegate(Tag);
            return;
        }
        /// <summary>Method implementing SaveCompleted.</summary>
        /// <param name="Tag"></param>
        /// <param name="ID"></param>
        public void SaveCompleted(System.Object Tag, System.Object ID)
        {
            // Both arguments reach the delegate in the order the server sent them; any exception
            // the handler throws leaves this method.
            if (m_SaveCompletedDelegate != null)
                m_SaveCompletedDelegate(Tag, ID);
            return;
        }
        /// <summary>Method implementing SaveFailed.</summary>
        /// <param name="Tag"></param>
        public void SaveFailed(System.Object Tag)
        {
            // Helpers subscribed to other events have a null delegate here and ignore the call.
            if (m_SaveFailedDelegate != null)
                m_SaveFailedDelegate(Tag);
            return;
        }
        /// <summary>Default constructor.</summary>
        internal __itCitationPersist_SinkHelper()
        {
            // A new helper holds no delegate and a zero cookie; the provider's add_ methods set
            // the cookie and one delegate after Advise.
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
