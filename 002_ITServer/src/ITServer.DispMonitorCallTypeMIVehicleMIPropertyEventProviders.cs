/*
 * Connects .NET delegates to three COM event sources, each with SaveCompleted, DeleteCompleted,
 * SaveFailed and DeleteFailed notifications. For each source, a provider holds the server's
 * connection point container. The first subscription looks up the connection point, and later
 * subscriptions reuse it. Every subscribed delegate gets its own sink helper, which is advised on
 * the connection point. The COM server calls that helper back, and the helper forwards the call to
 * its one delegate. Unsubscribing finds the first helper holding an equal delegate and unadvises
 * it by its cookie; once the last helper is gone the connection point is released, so the next
 * subscription starts over.
 */
namespace ITServer
{
	#region Event handling helper class
	/// <summary>
	/// Helper class that wraps a delegate so that it can be added to the Connection Point. 
	/// </summary>
	
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]	
	public sealed class __itDispMonitorCallType_SinkHelper : ITServer.__itDispMonitorCallType
	{
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. The provider passes it back
        /// to Unadvise to detach exactly this sink. It stays zero until the provider assigns it
        /// right after Advise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider fills at most one of these four handler slots per helper. Each helper
        /// therefore forwards a single event type and ignores the other three.
        /// </summary>
        public __itDispMonitorCallType_SaveCompletedEventHandler m_SaveCompletedDelegate;
 
        public __itDispMonitorCallType_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
 
        public __itDispMonitorCallType_SaveFailedEventHandler m_SaveFailedDelegate;
 
        public __itDispMonitorCallType_DeleteFailedEventHandler m_DeleteFailedDelegate;
 
  		#pragma warning disable 109
		
		/// <summary>
		/// The COM server calls this through the sink interface. It forwards the argument unchanged
		/// to the subscribed handler, or does nothing when this helper was created for a different
		/// event.
		/// </summary>
		public void SaveCompleted(object strConfig)
		{
			{
				if (null != m_SaveCompletedDelegate)
				{
					m_SaveCompletedDelegate(strConfig);
				}
				return;
			}
		}
		
		/// <summary>
		/// Takes no argument; the same null check lets a helper made for another event ignore it
		/// quietly.
		/// </summary>
		public void DeleteCompleted()
		{
			{
				if (null != m_DeleteCompletedDelegate)
				{
					m_DeleteCompletedDelegate();
				}
				return;
			}
		}
		
		/// <summary>
		/// Forwards the server's argument to the SaveFailed handler only if this helper was
		/// subscribed for that event.
		/// </summary>
		public void SaveFailed(object strConfig)
		{
			{
				if (null != m_SaveFailedDelegate)
				{
					m_SaveFailedDelegate(strConfig);
				}
				return;
			}
		}
		
		/// <summary>
		/// Same forwarding rule as the other callbacks; the argument is passed as received.
		/// </summary>
		public void DeleteFailed(object strConfig)
		{
			{
				if (null != m_DeleteFailedDelegate)
				{
					m_DeleteFailedDelegate(strConfig);
				}
				return;
			}
		}
		
  		#pragma warning restore 109

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers. A new
        /// helper has no cookie and no handlers until the provider fills them in.
        /// </summary>
        internal __itDispMonitorCallType_SinkHelper()
        {
			m_dwCookie = 0;
  			m_SaveCompletedDelegate = null;
  			m_DeleteCompletedDelegate = null;
  			m_SaveFailedDelegate = null;
  			m_DeleteFailedDelegate = null;
		}
	}
	#endregion
	
	#region Event provider class
	/// <summary>
	/// The class that is exposed to the client so that the client can subscribe and 
	/// unsubscribe delegates for each event that is defined.
	/// </summary>
    internal sealed partial class __itDispMonitorCallType_EventProvider: __itDispMonitorCallType_Event, System.IDisposable
    {
		#region Constructor
		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer. Nothing else is looked up until the first subscription.
		/// </summary>
		public __itDispMonitorCallType_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}
		#endregion

		#region The event management methods
		/// <summary>
		/// Subscribes one handler. It finds the connection point if needed, advises a fresh helper,
		/// records the helper's cookie and keeps the helper in the list so removal can find it.
		/// Adding the same handler twice advises two helpers, and the handler then runs twice per
		/// notification.
		/// </summary>
		public  void add_SaveCompleted(__itDispMonitorCallType_SaveCompletedEventHandler eh)
		{
			// Locking on the provider serializes subscriptions and removals. The connection point
			// and the helper list are therefore created, used and cleared as a unit.
			lock (this)
			{
				// This is null before the first subscription and again after the last helper was
				// removed. That removal released the connection point and dropped the list, and
				// Init rebuilds both.
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itDispMonitorCallType_SinkHelper helper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
				// Advise runs before the cookie, handler and list entry are set. If Advise throws,
				// the helper is never added to the list.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveCompletedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Removes one subscription of this handler. It scans helpers in subscription order, takes
  		/// the first whose SaveCompleted slot equals the handler, unadvises it and stops. A handler
  		/// that was never added, or a call when no helpers exist, changes nothing.
  		/// </summary>
  		public void remove_SaveCompleted(__itDispMonitorCallType_SaveCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before removal, so the value 1 below means the list has just
					// become empty. Example: with one helper, numHelpers is 1, so that helper is
					// removed and unadvised and the connection point is released.
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itDispMonitorCallType_SinkHelper helper = (__itDispMonitorCallType_SinkHelper) m_aEventSinkHelpers[index];
						// Helpers subscribed for other events have a null slot here and are
						// skipped. Delegate Equals compares target and method, so a new delegate
						// wrapping the same method on the same object counts as equal.
						if (null != helper.m_SaveCompletedDelegate)
						{
							if (helper.m_SaveCompletedDelegate.Equals(eh))
							{
								// The helper leaves the list before Unadvise runs. If Unadvise
								// throws, the helper is already gone from the list.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// With the last helper gone, the connection point reference is
								// released and both fields are cleared, so the next add runs Init
								// again.
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stopping at the first match keeps the index valid after RemoveAt
								// and removes only one of several equal subscriptions.
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Works like add_SaveCompleted but fills the DeleteCompleted slot. The four events keep
  		/// separate helpers that share one connection point and one list.
  		/// </summary>
  		public  void add_DeleteCompleted(__itDispMonitorCallType_DeleteCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itDispMonitorCallType_SinkHelper helper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DeleteCompletedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Only helpers whose DeleteCompleted slot equals the handler can match. Helpers for the
  		/// other three events share the list but are skipped.
  		/// </summary>
  		public void remove_DeleteCompleted(__itDispMonitorCallType_DeleteCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itDispMonitorCallType_SinkHelper helper = (__itDispMonitorCallType_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_DeleteCompletedDelegate)
						{
							if (helper.m_DeleteCompletedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a SaveFailed handler through its own newly advised helper, creating the
  		/// connection point first if none is held.
  		/// </summary>
  		public  void add_SaveFailed(__itDispMonitorCallType_SaveFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itDispMonitorCallType_SinkHelper helper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveFailedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Same scan as the other removals, keyed on the SaveFailed slot. Only the first equal
  		/// subscription is removed.
  		/// </summary>
  		public void remove_SaveFailed(__itDispMonitorCallType_SaveFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itDispMonitorCallType_SinkHelper helper = (__itDispMonitorCallType_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_SaveFailedDelegate)
						{
							if (helper.m_SaveFailedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a DeleteFailed handler; each call advises a separate helper and adds one list
  		/// entry.
  		/// </summary>
  		public  void add_DeleteFailed(__itDispMonitorCallType_DeleteFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itDispMonitorCallType_SinkHelper helper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DeleteFailedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Removes the first helper whose DeleteFailed slot equals the handler. If that helper was
  		/// the only one left, the connection point is released.
  		/// </summary>
  		public void remove_DeleteFailed(__itDispMonitorCallType_DeleteFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itDispMonitorCallType_SinkHelper helper = (__itDispMonitorCallType_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_DeleteFailedDelegate)
						{
							if (helper.m_DeleteFailedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		#endregion
		#region Connection Point setup
		/// <summary>
		/// Called under the lock from the add methods when no connection point is held. The
		/// interface ID chooses which outgoing interface's connection point the container returns.
		/// If the container does not support it, FindConnectionPoint throws and both fields stay as
		/// they were.
		/// </summary>
		private	void Init()
		{
			// Locate the connection point and create the list of event sink helpers.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid g = new System.Guid(0x05640B54, 0xBE1B, 0x4aef, 0xBB, 0xB9, 0x73, 0x8a, 0x47, 0x02, 0xfd, 0x81);
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            // Each Init starts with an empty list, because the previous list was dropped when its
            // last helper was removed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		#region Clean up

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itDispMonitorCallType_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itDispMonitorCallType_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Runs Finalize through reflection. MethodInfo.Invoke dispatches virtually, so the
        /// most-derived Finalize of this instance runs. SuppressFinalize then keeps the garbage
        /// collector from calling the finalizer again later.
        /// </summary>
        public void Dispose()
        {
            System.Reflection.MethodInfo finalize = typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            finalize.Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

		#endregion
		
		#region setup data
		/// <summary>
		/// Set by the constructor and kept for the provider's lifetime, so Init can look up the
		/// connection point again after a full teardown.
		/// </summary>
		private	System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;		
		/// <summary>
		/// Held only while at least one helper is subscribed; null otherwise.
		/// </summary>
		private	System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Helpers in subscription order. It is null whenever m_ConnectionPoint is null, and the
		/// two fields are set and cleared together under the lock.
		/// </summary>
		private	System.Collections.ArrayList m_aEventSinkHelpers;
		#endregion		
	}
	#endregion
	
	#region Event handling helper class
	#endregion
	
	#region Event provider class
	/// <summary>
	/// The class that is exposed to the client so that the client can subscribe and 
	/// unsubscribe delegates for each event that is defined.
	/// </summary>
    internal sealed partial class __itMIVehiclePersist_EventProvider: __itMIVehiclePersist_Event, System.IDisposable
    {
		#region Constructor
		/// <summary>
		/// Casts the server object to IConnectionPointContainer and defers the connection point
		/// lookup to the first add.
		/// </summary>
		public __itMIVehiclePersist_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}
		#endregion

		#region The event management methods
		/// <summary>
		/// Lazily binds to the connection point, then advises one new helper carrying this
		/// SaveCompleted handler.
		/// </summary>
		public  void add_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIVehiclePersist_SinkHelper helper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveCompletedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Example: with helpers [SaveCompleted A, DeleteFailed B, SaveCompleted A], removing A
  		/// takes out index 0 only. Because numHelpers is 3, the connection point stays, and the
  		/// second A subscription still fires.
  		/// </summary>
  		public void remove_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// The snapshot count decides teardown; teardown happens only when exactly one
					// helper existed before this removal.
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIVehiclePersist_SinkHelper helper = (__itMIVehiclePersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_SaveCompletedDelegate)
						{
							if (helper.m_SaveCompletedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a DeleteCompleted handler through its own helper and cookie.
  		/// </summary>
  		public  void add_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIVehiclePersist_SinkHelper helper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DeleteCompletedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Skips helpers with a null DeleteCompleted slot and removes only the first equal one.
  		/// </summary>
  		public void remove_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIVehiclePersist_SinkHelper helper = (__itMIVehiclePersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_DeleteCompletedDelegate)
						{
							if (helper.m_DeleteCompletedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a SaveFailed handler; a repeated add creates another helper.
  		/// </summary>
  		public  void add_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIVehiclePersist_SinkHelper helper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveFailedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Removes the first matching SaveFailed subscription, or nothing if none matches or the
  		/// list is null.
  		/// </summary>
  		public void remove_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIVehiclePersist_SinkHelper helper = (__itMIVehiclePersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_SaveFailedDelegate)
						{
							if (helper.m_SaveFailedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a DeleteFailed handler; the connection point is created on demand.
  		/// </summary>
  		public  void add_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIVehiclePersist_SinkHelper helper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DeleteFailedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// The list and connection point are cleared only when the removed helper was the last one.
  		/// </summary>
  		public void remove_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIVehiclePersist_SinkHelper helper = (__itMIVehiclePersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_DeleteFailedDelegate)
						{
							if (helper.m_DeleteFailedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		#endregion
		#region Connection Point setup
		/// <summary>
		/// Uses a different interface ID from the other providers, so this provider binds to its
		/// own outgoing interface on the container.
		/// </summary>
		private	void Init()
		{
			// Locate the connection point and create the list of event sink helpers.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid g = new System.Guid(0xE177EE22, 0xF982, 0x4011, 0x8f, 0x3c, 0xce, 0xe2, 0x3d, 0x3e, 0x86, 0xa3);
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		#region Clean up

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itMIVehiclePersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itMIVehiclePersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Invokes this instance's Finalize via reflection and then suppresses the later finalizer
        /// call.
        /// </summary>
        public void Dispose()
        {
            System.Reflection.MethodInfo finalize = typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            finalize.Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

		#endregion
		
		#region setup data
		/// <summary>
		/// Container from the constructor, reused by each Init.
		/// </summary>
		private	System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;		
		/// <summary>
		/// Non-null only while helpers are subscribed.
		/// </summary>
		private	System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Created by Init and cleared together with the connection point.
		/// </summary>
		private	System.Collections.ArrayList m_aEventSinkHelpers;
		#endregion		
	}
	#endregion
	
	#region Event handling helper class
	/// <summary>
	/// Helper class that wraps a delegate so that it can be added to the Connection Point. 
	/// </summary>
	
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]	
	public sealed class __itMIPropertyPersist_SinkHelper : ITServer.__itMIPropertyPersist
	{
        /// <summary>
        /// Advise cookie for this helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// At most one of the four slots is set per helper.
        /// </summary>
        public __itMIPropertyPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
 
        public __itMIPropertyPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
 
        public __itMIPropertyPersist_SaveFailedEventHandler m_SaveFailedDelegate;
 
        public __itMIPropertyPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
 
  		#pragma warning disable 109
		
		/// <summary>
		/// Unlike the failure callbacks, a completed save passes three values: a locator, a name
		/// string and a value object. All three go to the handler unchanged and in the same order.
		/// </summary>
		public void SaveCompleted(object pVehicleLocator, string bstrName, object pVarValue)
		{
			{
				if (null != m_SaveCompletedDelegate)
				{
					m_SaveCompletedDelegate(pVehicleLocator, bstrName, pVarValue);
				}
				return;
			}
		}
		
		/// <summary>
		/// No arguments; forwarded only when a DeleteCompleted handler is set.
		/// </summary>
		public void DeleteCompleted()
		{
			{
				if (null != m_DeleteCompletedDelegate)
				{
					m_DeleteCompletedDelegate();
				}
				return;
			}
		}
		
		/// <summary>
		/// Failure callbacks carry a single locator object, which is passed on as received.
		/// </summary>
		public void SaveFailed(object pPropLocator)
		{
			{
				if (null != m_SaveFailedDelegate)
				{
					m_SaveFailedDelegate(pPropLocator);
				}
				return;
			}
		}
		
		/// <summary>
		/// Forwards the failed delete's locator if this helper holds a DeleteFailed handler.
		/// </summary>
		public void DeleteFailed(object pPropLocator)
		{
			{
				if (null != m_DeleteFailedDelegate)
				{
					m_DeleteFailedDelegate(pPropLocator);
				}
				return;
			}
		}
		
  		#pragma warning restore 109

        /// <summary>
        /// Starts with no cookie and no handlers; the provider's add method fills both.
        /// </summary>
        internal __itMIPropertyPersist_SinkHelper()
        {
			m_dwCookie = 0;
  			m_SaveCompletedDelegate = null;
  			m_DeleteCompletedDelegate = null;
  			m_SaveFailedDelegate = null;
  			m_DeleteFailedDelegate = null;
		}
	}
	#endregion
	
	#region Event provider class
	/// <summary>
	/// The class that is exposed to the client so that the client can subscribe and 
	/// unsubscribe delegates for each event that is defined.
	/// </summary>
    internal sealed partial class __itMIPropertyPersist_EventProvider: __itMIPropertyPersist_Event, System.IDisposable
    {
		#region Constructor
		/// <summary>
		/// Stores the container after a cast that fails if the object lacks
		/// IConnectionPointContainer.
		/// </summary>
		public __itMIPropertyPersist_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}
		#endregion

		#region The event management methods
		/// <summary>
		/// Each call advises one new helper for SaveCompleted, binding to the connection point
		/// first if none is held.
		/// </summary>
		public  void add_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIPropertyPersist_SinkHelper helper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveCompletedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Example: with two equal SaveCompleted subscriptions, the first call removes index 0 and
  		/// the handler still runs once per save. A second call removes the remaining one, and if
  		/// that was the last helper, it releases the connection point.
  		/// </summary>
  		public void remove_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIPropertyPersist_SinkHelper helper = (__itMIPropertyPersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_SaveCompletedDelegate)
						{
							if (helper.m_SaveCompletedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a DeleteCompleted handler with its own helper and cookie.
  		/// </summary>
  		public  void add_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIPropertyPersist_SinkHelper helper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DeleteCompletedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Matches on the DeleteCompleted slot only and stops after the first removal.
  		/// </summary>
  		public void remove_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIPropertyPersist_SinkHelper helper = (__itMIPropertyPersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_DeleteCompletedDelegate)
						{
							if (helper.m_DeleteCompletedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a SaveFailed handler; duplicate adds produce duplicate callbacks.
  		/// </summary>
  		public  void add_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIPropertyPersist_SinkHelper helper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SaveFailedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Removes the first equal SaveFailed subscription; unknown handlers leave everything
  		/// unchanged.
  		/// </summary>
  		public void remove_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIPropertyPersist_SinkHelper helper = (__itMIPropertyPersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_SaveFailedDelegate)
						{
							if (helper.m_SaveFailedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		/// <summary>
  		/// Subscribes a DeleteFailed handler, creating the connection point on demand.
  		/// </summary>
  		public  void add_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
					
				}
				__itMIPropertyPersist_SinkHelper helper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DeleteFailedDelegate = eh;
				m_aEventSinkHelpers.Add(helper);
	  		}
		}
  		/// <summary>
  		/// Tears down the connection point only when the removed helper was the last one in the
  		/// list.
  		/// </summary>
  		public void remove_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler eh)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int numHelpers = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < numHelpers)
					{
						__itMIPropertyPersist_SinkHelper helper = (__itMIPropertyPersist_SinkHelper) m_aEventSinkHelpers[index];
						if (null != helper.m_DeleteFailedDelegate)
						{
							if (helper.m_DeleteFailedDelegate.Equals(eh))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 == numHelpers)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject((object) m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						index++;
					}
				}
			}
		}
  		#endregion
		#region Connection Point setup
		/// <summary>
		/// Looks up this provider's own outgoing interface and starts an empty helper list; it runs
		/// under the caller's lock.
		/// </summary>
		private	void Init()
		{
			// Locate the connection point and create the list of event sink helpers.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid g = new System.Guid(0xD114CA37, 0x6611, 0x4384, 0xBD, 0xA7, 0x8A, 0xFA, 0x2A, 0x36, 0xDA, 0xD2);
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion
		#region Clean up

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itMIPropertyPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itMIPropertyPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Runs this instance's Finalize through reflection, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            System.Reflection.MethodInfo finalize = typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            finalize.Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

		#endregion
		
		#region setup data
		/// <summary>
		/// Kept from construction so the connection point can be found again after teardown.
		/// </summary>
		private	System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;		
		/// <summary>
		/// Null whenever no helper is subscribed.
		/// </summary>
		private	System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Helper list, paired with the connection point field.
		/// </summary>
		private	System.Collections.ArrayList m_aEventSinkHelpers;
		#endregion		
	}
	#endregion
}
