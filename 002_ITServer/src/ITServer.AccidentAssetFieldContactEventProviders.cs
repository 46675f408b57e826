/*
 * Relays COM connection-point events to .NET delegates through two event providers and the sink
 * objects that COM calls back. Each add_ method connects to the event interface on first use
 * through Init, creates a new sink, advises it to get a cookie, and stores the delegate and cookie
 * on that sink before keeping it in a list. Each remove_ method finds the first sink holding an
 * equal delegate in the matching slot and unadvises its cookie. When that sink was the last one,
 * it also releases the connection point and drops the list, so the next add reconnects. Every add_
 * and remove_ method locks on its provider instance, so the list and the connection point are
 * changed by one caller at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Collections;

namespace ITServer
{
	internal sealed partial class __itAccidentPersist_EventProvider : __itAccidentPersist_Event, IDisposable
	{
		/// <summary>
		/// Synchronized locks on this provider instance for the whole call, so a lazy Init and the
		/// list update cannot interleave with another add or remove. Every handler gets its own
		/// sink and its own Advise call. If the same delegate is added twice, it is advised twice
		/// and is invoked twice per event.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_CarrierSaveCompleted(__itAccidentPersist_CarrierSaveCompletedEventHandler __delegate)
		{
			// The connection point is null before the first add and again after the last remove
			// released it, so Init runs in both cases.
			if(m_ConnectionPoint == null)
				Init();
			// Only the carrier-save-completed slot is filled on this sink, so this sink relays
			// just that one event to its handler.
			__itAccidentPersist_SinkHelper sinkHelper = new __itAccidentPersist_SinkHelper();
			int dwCookie = 0;
            // Advise runs before the sink is stored. If it throws, the list is left unchanged. The
            // returned cookie is the only handle Unadvise accepts later.
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CarrierSaveCompletedDelegate = __delegate;
			// The list keeps each sink reachable so a later remove can find its cookie.
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Scans for the sink whose carrier-save-completed delegate equals the one given,
        /// disconnects it and, if it was the last sink, tears down the connection. Removing a
        /// delegate that was never added changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_CarrierSaveCompleted(__itAccidentPersist_CarrierSaveCompletedEventHandler __delegate)
		{
			__itAccidentPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            // The list is null if no handler was ever added or if the last one was removed. In
            // that case there is nothing to disconnect.
            if(m_aEventSinkHelpers != null) 
			{
                // The count is taken before RemoveAt, so a value of 1 below means the list is now
                // empty.
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAccidentPersist_SinkHelper)m_aEventSinkHelpers[index];
					// Sinks registered for other events leave this slot null and are skipped.
					if(sinkHelper.m_CarrierSaveCompletedDelegate != null)
					{
						// Delegate equality compares the target and the method, so a newly built
						// delegate for the same method on the same object still matches.
						if(sinkHelper.m_CarrierSaveCompletedDelegate.Equals(__delegate))
						{
							// RemoveAt shifts later entries down while the captured count stays
							// stale, which is why the loop must break right after a match.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// With two sinks listed, removing one sees a count of 2 and keeps the
							// connection open. Removing the other then sees 1 and releases it.
							if(aEventSinkHelpersCnt <= 1)
							{
								// Drops the runtime's reference on the COM connection point, and
								// the null fields below force Init on the next add.
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        // Only the first match is removed, so a delegate added twice needs two
					        // removes.
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same flow as the carrier-save-completed add, but it fills the carrier-save-failed slot
		/// on a new sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_CarrierSaveFailed(__itAccidentPersist_CarrierSaveFailedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAccidentPersist_SinkHelper sinkHelper = new __itAccidentPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_CarrierSaveFailedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Mirrors the carrier-save-completed remove, matching on the carrier-save-failed slot
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_CarrierSaveFailed(__itAccidentPersist_CarrierSaveFailedEventHandler __delegate)
		{
			__itAccidentPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAccidentPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_CarrierSaveFailedDelegate != null)
					{
						if(sinkHelper.m_CarrierSaveFailedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a delete-completed handler on its own advised sink. The first add also
		/// connects.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_DeleteCompleted(__itAccidentPersist_DeleteCompletedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAccidentPersist_SinkHelper sinkHelper = new __itAccidentPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DeleteCompletedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Unadvises the first sink whose delete-completed delegate equals the argument, and
        /// releases the connection if that sink was the last.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_DeleteCompleted(__itAccidentPersist_DeleteCompletedEventHandler __delegate)
		{
			__itAccidentPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAccidentPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_DeleteCompletedDelegate != null)
					{
						if(sinkHelper.m_DeleteCompletedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a delete-failed handler on its own advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_DeleteFailed(__itAccidentPersist_DeleteFailedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAccidentPersist_SinkHelper sinkHelper = new __itAccidentPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DeleteFailedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Matches on the delete-failed slot. Sinks for other events are skipped even if they hold
        /// the same delegate object in another slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_DeleteFailed(__itAccidentPersist_DeleteFailedEventHandler __delegate)
		{
			__itAccidentPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAccidentPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_DeleteFailedDelegate != null)
					{
						if(sinkHelper.m_DeleteFailedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a save-completed handler on its own advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_SaveCompleted(__itAccidentPersist_SaveCompletedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAccidentPersist_SinkHelper sinkHelper = new __itAccidentPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_SaveCompletedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first save-completed registration equal to the argument and releases the
        /// connection once the list empties.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_SaveCompleted(__itAccidentPersist_SaveCompletedEventHandler __delegate)
		{
			__itAccidentPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAccidentPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_SaveCompletedDelegate != null)
					{
						if(sinkHelper.m_SaveCompletedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a save-failed handler on its own advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_SaveFailed(__itAccidentPersist_SaveFailedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAccidentPersist_SinkHelper sinkHelper = new __itAccidentPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_SaveFailedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first save-failed registration equal to the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_SaveFailed(__itAccidentPersist_SaveFailedEventHandler __delegate)
		{
			__itAccidentPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAccidentPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_SaveFailedDelegate != null)
					{
						if(sinkHelper.m_SaveFailedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container. No connection is made until the first handler is added. The
		/// cast throws if the object is not a connection-point container.
		/// </summary>
		public __itAccidentPersist_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Looks up the connection point for the event interface named by the GUID, then starts a
		/// new empty sink list, so sinks from an earlier connection never carry over.
		/// </summary>
		void Init()
		{
			IConnectionPoint ConnectionPoint = null;
            Guid tmpGUID = new Guid(0xe5be473a, 0x4077, 0x4579, 0x83, 0x7, 0x66, 0x6f, 0xa4, 0x54, 0x2e, 0xf1);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out ConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)ConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The release step that Dispose runs: each helper is unadvised, so the source stops
		/// calling its handler, and the connection point is released. No exception may leave
		/// a finalizer.
		/// </summary>
		~__itAccidentPersist_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__itAccidentPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Runs the teardown in Finalize directly, then tells the collector not to run the
		/// finalizer a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The COM object that raises the events, kept for every later Init.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// The advised sinks in the order they were added. It is null while no connection is open.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The connection point is non-null exactly while at least one sink is advised.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;
	}

	/// <summary>
	/// Implements the asset event interface so that COM calls these methods on each event.
	/// ClassInterface None exposes only that interface to COM, and FHidden hides the type in type
	/// libraries.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __itAssetPersist_SinkHelper : __itAssetPersist
	{
		/// <summary>
		/// Forwards the saved record and store unchanged. With no save-completed handler on this
		/// sink, the call does nothing.
		/// </summary>
		public void SaveCompleted(Object m_itAsset, Object m_store)
		{
			if(null != m_SaveCompletedDelegate)
				m_SaveCompletedDelegate(m_itAsset, m_store);
		}

		/// <summary>
		/// Passes the failure object through to the save-failed handler, if this sink has one.
		/// </summary>
		public void SaveFailed(Object m_Excep)
		{
			if(null != m_SaveFailedDelegate)
				m_SaveFailedDelegate(m_Excep);
		}

		/// <summary>
		/// Signals a completed delete with no arguments, and only when this sink carries a delete
		/// handler.
		/// </summary>
		public void DeleteCompleted()
		{
			if(null != m_DeleteCompletedDelegate)
				m_DeleteCompletedDelegate();
		}

		/// <summary>
		/// Passes the failure object through to the delete-failed handler, if one is set.
		/// </summary>
		public void DeleteFailed(Object m_Excep)
		{
			if(null != m_DeleteFailedDelegate)
				m_DeleteFailedDelegate(m_Excep);
		}

		/// <summary>
		/// Signals a completed vendor save with no arguments. A sink registered for another event
		/// ignores it.
		/// </summary>
		public void VendorSaveCompleted()
		{
			if(null != m_VendorSaveCompletedDelegate)
				m_VendorSaveCompletedDelegate();
		}

		/// <summary>
		/// Passes the failure object through to the vendor-save-failed handler, if one is set.
		/// </summary>
		public void VendorSaveFailed(Object m_Excep)
		{
			if(null != m_VendorSaveFailedDelegate)
				m_VendorSaveFailedDelegate(m_Excep);
		}

		/// <summary>
		/// Internal, so only this assembly creates sinks. Every slot starts null, so a sink reacts
		/// only to the event whose slot the provider fills.
		/// </summary>
		internal __itAssetPersist_SinkHelper()
		{
			m_dwCookie = 0;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
			m_VendorSaveCompletedDelegate = null;
			m_VendorSaveFailedDelegate = null;
		}

		/// <summary>
		/// The cookie returned by Advise. The provider needs it to unadvise this sink.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The provider sets exactly one of these delegate slots on each sink it creates.
		/// </summary>
		public __itAssetPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
		public __itAssetPersist_SaveFailedEventHandler m_SaveFailedDelegate;
		public __itAssetPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		public __itAssetPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
		public __itAssetPersist_VendorSaveCompletedEventHandler m_VendorSaveCompletedDelegate;
		public __itAssetPersist_VendorSaveFailedEventHandler m_VendorSaveFailedDelegate;
	}

	internal sealed partial class __itAssetPersist_EventProvider : __itAssetPersist_Event, IDisposable
	{
		/// <summary>
		/// Each add runs under the instance lock, connects on first use, and gives the handler its
		/// own advised sink with only the save-completed slot set.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_SaveCompleted(__itAssetPersist_SaveCompletedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAssetPersist_SinkHelper sinkHelper = new __itAssetPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_SaveCompletedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Finds the first sink whose save-completed delegate equals the argument, unadvises it,
        /// and releases the connection if the count before removal was 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_SaveCompleted(__itAssetPersist_SaveCompletedEventHandler __delegate)
		{
			__itAssetPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAssetPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_SaveCompletedDelegate != null)
					{
						if(sinkHelper.m_SaveCompletedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a save-failed handler through a new advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_SaveFailed(__itAssetPersist_SaveFailedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAssetPersist_SinkHelper sinkHelper = new __itAssetPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_SaveFailedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first matching save-failed registration. An unknown delegate leaves
        /// everything unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_SaveFailed(__itAssetPersist_SaveFailedEventHandler __delegate)
		{
			__itAssetPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAssetPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_SaveFailedDelegate != null)
					{
						if(sinkHelper.m_SaveFailedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a delete-completed handler through a new advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_DeleteCompleted(__itAssetPersist_DeleteCompletedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAssetPersist_SinkHelper sinkHelper = new __itAssetPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DeleteCompletedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first matching delete-completed registration. Breaking after RemoveAt avoids
        /// reading past the shrunken list.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_DeleteCompleted(__itAssetPersist_DeleteCompletedEventHandler __delegate)
		{
			__itAssetPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAssetPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_DeleteCompletedDelegate != null)
					{
						if(sinkHelper.m_DeleteCompletedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a delete-failed handler through a new advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_DeleteFailed(__itAssetPersist_DeleteFailedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAssetPersist_SinkHelper sinkHelper = new __itAssetPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_DeleteFailedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first matching delete-failed registration.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_DeleteFailed(__itAssetPersist_DeleteFailedEventHandler __delegate)
		{
			__itAssetPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAssetPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_DeleteFailedDelegate != null)
					{
						if(sinkHelper.m_DeleteFailedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a vendor-save-completed handler. The sink forwards only this event, because
		/// its other slots stay null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_VendorSaveCompleted(__itAssetPersist_VendorSaveCompletedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAssetPersist_SinkHelper sinkHelper = new __itAssetPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_VendorSaveCompletedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first matching vendor-save-completed registration and closes the connection
        /// once none remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_VendorSaveCompleted(__itAssetPersist_VendorSaveCompletedEventHandler __delegate)
		{
			__itAssetPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAssetPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_VendorSaveCompletedDelegate != null)
					{
						if(sinkHelper.m_VendorSaveCompletedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a vendor-save-failed handler through a new advised sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void add_VendorSaveFailed(__itAssetPersist_VendorSaveFailedEventHandler __delegate)
		{
			if(m_ConnectionPoint == null)
				Init();
			__itAssetPersist_SinkHelper sinkHelper = new __itAssetPersist_SinkHelper();
			int dwCookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
			sinkHelper.m_dwCookie = dwCookie;
			sinkHelper.m_VendorSaveFailedDelegate = __delegate;
			m_aEventSinkHelpers.Add(sinkHelper);
		}

        /// <summary>
        /// Removes the first matching vendor-save-failed registration. For example, with three
        /// sinks listed the count is 3, so the connection stays open.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public void remove_VendorSaveFailed(__itAssetPersist_VendorSaveFailedEventHandler __delegate)
		{
			__itAssetPersist_SinkHelper sinkHelper;
		    int aEventSinkHelpersCnt;
            
            if(m_aEventSinkHelpers != null) 
			{
                aEventSinkHelpersCnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < aEventSinkHelpersCnt; index++)
				{
					sinkHelper = (__itAssetPersist_SinkHelper)m_aEventSinkHelpers[index];
					if(sinkHelper.m_VendorSaveFailedDelegate != null)
					{
						if(sinkHelper.m_VendorSaveFailedDelegate.Equals(__delegate))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if(aEventSinkHelpersCnt <= 1)
							{
								Marshal.ReleaseComObject((object)m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
					        break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the event source without connecting. The cast fails at once if the object offers
		/// no connection points.
		/// </summary>
		public __itAssetPersist_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Locates the asset event interface's connection point by its GUID and resets the sink
		/// list to empty.
		/// </summary>
		void Init()
		{
			IConnectionPoint ConnectionPoint = null;
            Guid tmpGUID = new Guid(0x9b8db0b3, 0x6fd4, 0x4dfe, 0x89, 0x61, 0x89, 0xcd, 0xc5, 0xa8, 0xdb, 0x79);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out ConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)ConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The release step that Dispose runs: each helper is unadvised, so the source stops
		/// calling its handler, and the connection point is released. No exception may leave
		/// a finalizer.
		/// </summary>
		~__itAssetPersist_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__itAssetPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Runs Finalize's teardown now and suppresses the later finalizer call.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The asset event source, used on every reconnect.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// The sinks currently advised, or null when disconnected.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null only while at least one sink is advised.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;
	}

	/// <summary>
	/// Receives field-contact events from COM through the implemented interface and relays each one
	/// to the delegate in the matching slot, when that slot is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __itFieldContactPersist_SinkHelper : __itFieldContactPersist
	{
		/// <summary>
		/// Unlike the asset sink, the save notice also carries a string, which is passed to the
		/// handler between the record and the store.
		/// </summary>
		public void SaveCompleted(Object m_itFieldContact, string strCommMode, Object m_store)
		{
			if(null != m_SaveCompletedDelegate)
				m_SaveCompletedDelegate(m_itFieldContact, strCommMode, m_store);
		}

		/// <summary>
		/// Passes the failure object through to the save-failed handler, if set.
		/// </summary>
		public void SaveFailed(Object m_Excep)
		{
			if(null != m_SaveFailedDelegate)
				m_SaveFailedDelegate(m_Excep);
		}

		/// <summary>
		/// Signals a completed delete only when this sink holds a delete handler.
		/// </summary>
		public void DeleteCompleted()
		{
			if(null != m_DeleteCompletedDelegate)
				m_DeleteCompletedDelegate();
		}

		/// <summary>
		/// Passes the failure object through to the delete-failed handler, if set.
		/// </summary>
		public void DeleteFailed(Object m_Excep)
		{
			if(null != m_DeleteFailedDelegate)
				m_DeleteFailedDelegate(m_Excep);
		}

		/// <summary>
		/// All slots start null, so the sink ignores every event until a handler is placed in one
		/// slot.
		/// </summary>
		internal __itFieldContactPersist_SinkHelper()
		{
			m_dwCookie = 0;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
		}

		/// <summary>
		/// The cookie from Advise, needed to unadvise this sink.
		/// </summary>
		public int m_dwCookie;
		public __itFieldContactPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
		public __itFieldContactPersist_SaveFailedEventHandler m_SaveFailedDelegate;
		public __itFieldContactPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		public __itFieldContactPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
	}
}
