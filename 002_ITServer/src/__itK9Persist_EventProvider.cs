/*
 * Connects .NET delegates to the DeleteCompleted, DeleteFailed, SaveCompleted and SaveFailed
 * events of a COM object through its connection point. The constructor only stores the object's
 * IConnectionPointContainer. The first add_ call runs Init, which looks up the connection point
 * for the event interface and creates the list of sink helpers. Each add_ advises one new sink
 * helper on that shared connection point and keeps its cookie. Each remove_ unadvises the first
 * helper holding an equal delegate, and releases the connection point once the last helper is
 * gone.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace ITServer
{
    /// <summary>Event provider for the <see cref="__itK9Persist"/> interface.</summary>
    internal sealed partial class __itK9Persist_EventProvider:__itK9Persist_Event, System.IDisposable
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
			System.Guid SinkGuid;
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPTemp = null;
			// The sixteen bytes build the interface identifier passed to FindConnectionPoint,
			// which selects the outgoing interface to connect to.
			SinkGuid = new System.Guid(new byte[] 
				{
					228,
					7,
					79,
					34,
					22,
					177,
					121,
					73,
					190,
					211,
					61,
					184,
					215,
					111,
					21,
					160
				});
			// Every subscription made by this provider is advised on the single connection point
			// returned here.
			m_ConnectionPointContainer.FindConnectionPoint(ref SinkGuid, out pCPTemp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCPTemp;
			// The list is created together with the connection point, so both are set or both are
			// null; after the last removal nulls them, the next add_ runs Init again.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#endregion

		#region Per event series handling methods

		/// <summary>Adds a new client to the DeleteCompleted event.</summary>
		/// <param name="value">Delegate.</param>
		public void add_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler value)
		{
			// Locking the provider keeps Init, Advise and the list update of one subscription from
			// interleaving with another add_ or remove_ on a different thread.
			lock (this)
			{
				// The connection is made lazily: on the first subscription, or on the first one
				// after the last helper was removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				// Each subscription gets its own helper and its own Advise, so the server calls
				// every helper for each event; a helper forwards only the event whose delegate it
				// holds.
				__itK9Persist_SinkHelper SinkHelper = new __itK9Persist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				// The cookie is kept so remove_ can unadvise exactly this helper; the helper joins
				// the list only after Advise returns, so an exception from Advise leaves the list
				// unchanged.
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_DeleteCompletedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the DeleteCompleted event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler value)
		{
			lock (this)
			{
				// A null list means nothing is subscribed, so the call does nothing; it also does
				// nothing when no helper holds an equal delegate.
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itK9Persist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itK9Persist_SinkHelper) TempObject;
						// Delegates compare by target and method, so a new delegate for the same
						// method matches. Helpers for other events hold null here and are skipped.
						// Only the first match is removed, so a handler added twice needs two
						// removals.
						if ((SinkHelper.m_DeleteCompletedDelegate != null) && ((SinkHelper.m_DeleteCompletedDelegate.Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
							// size is the count before RemoveAt, so 1 means this was the last
							// helper of any event kind. Example: after add_SaveCompleted and
							// add_DeleteFailed, the first removal sees size 2 and keeps the
							// connection; the second sees size 1 and releases it.
							if (size == 1)
							{
								System.Object TempObject2;
								TempObject2 = m_ConnectionPoint;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(TempObject2);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The loop must end here because RemoveAt shifted the later helpers
							// down and size no longer matches the list.
							break;
						}
					}
				}
			}
		}

		/// <summary>Adds a new client to the DeleteFailed event.</summary>
		/// <param name="value">Delegate.</param>
		public void add_DeleteFailed(__itK9Persist_DeleteFailedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				__itK9Persist_SinkHelper SinkHelper = new __itK9Persist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie = dwCookie;
				// These steps are the same as in add_DeleteCompleted; only the delegate field
				// filled on the helper differs.
				SinkHelper.m_DeleteFailedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the DeleteFailed event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_DeleteFailed(__itK9Persist_DeleteFailedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itK9Persist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itK9Persist_SinkHelper) TempObject;
						if ((SinkHelper.m_DeleteFailedDelegate != null) && ((SinkHelper.m_DeleteFailedDelegate.Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
							if (size == 1)
							{
								System.Object TempObject2;
								TempObject2 = m_ConnectionPoint;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(TempObject2);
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
		public void add_SaveCompleted(__itK9Persist_SaveCompletedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				__itK9Persist_SinkHelper SinkHelper = new __itK9Persist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_SaveCompletedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the SaveCompleted event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_SaveCompleted(__itK9Persist_SaveCompletedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itK9Persist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itK9Persist_SinkHelper) TempObject;
						if ((SinkHelper.m_SaveCompletedDelegate != null) && ((SinkHelper.m_SaveCompletedDelegate.Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
							if (size == 1)
							{
								System.Object TempObject2;
								TempObject2 = m_ConnectionPoint;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(TempObject2);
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
		public void add_SaveFailed(__itK9Persist_SaveFailedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				__itK9Persist_SinkHelper SinkHelper = new __itK9Persist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_SaveFailedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the SaveFailed event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_SaveFailed(__itK9Persist_SaveFailedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itK9Persist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itK9Persist_SinkHelper) TempObject;
						if ((SinkHelper.m_SaveFailedDelegate != null) && ((SinkHelper.m_SaveFailedDelegate.Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
							if (size == 1)
							{
								System.Object TempObject2;
								TempObject2 = m_ConnectionPoint;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(TempObject2);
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
		public __itK9Persist_EventProvider(object container)
		{
			// The cast queries the COM object for IConnectionPointContainer and throws
			// InvalidCastException if the object lacks it; no connection point is looked up until
			// the first add_ call.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// The release step that Dispose runs: each helper is unadvised, so the source stops
		/// calling its handler, and the connection point is released. No exception may leave
		/// a finalizer.
		/// </summary>
		~__itK9Persist_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__itK9Persist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
			// Finalize runs the class's release step directly; SuppressFinalize then keeps the
			// garbage collector from running it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
}
