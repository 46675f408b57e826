/*
 * Connects .NET delegates to the save and delete events of a COM object that raises ticket record
 * notifications. The provider class stores the object's IConnectionPointContainer and, on the
 * first subscription, finds the connection point for the event interface. Each subscription
 * becomes one sink helper that is advised on that connection point and holds one delegate and its
 * cookie. When the server raises an event on a helper, the helper calls its delegate if it holds
 * one for that event. Unsubscribing unadvises one helper per call and releases the connection
 * point after the last one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace ITServer
{
    /// <summary>Event provider for the <see cref="__itTicketPersist"/> interface.</summary>
    internal sealed partial class __itTicketPersist_EventProvider:__itTicketPersist_Event, System.IDisposable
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
			// The byte array builds the identifier of the event interface that FindConnectionPoint
			// looks up; it is passed by ref because the interop signature takes it that way.
			SinkGuid = new System.Guid(
					new byte[]
					{
						36,
						188,
						100,
						1,
						199,
						158,
						186,
						79,
						143,
						21,
						174,
						119,
						187,
						231,
						91,
						127
					});
			// A failure here leaves m_ConnectionPoint null, so the next add_ call retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref SinkGuid, out pCPTemp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCPTemp;
			// The helper list is created in the same step as the connection point, and remove_
			// nulls both together, so they stay in step.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#endregion

		#region Per event series handling methods

		/// <summary>Adds a new client to the DeleteCompleted event.</summary>
		/// <param name="value">Delegate.</param>
		public void add_DeleteCompleted(__itTicketPersist_DeleteCompletedEventHandler value)
		{
			// The lock covers the null check, Init and the list update, so two concurrent first
			// subscriptions cannot both run Init.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				// Each call makes its own helper, so the server calls every helper on each event
				// and each helper filters by its own delegate field.
				__itTicketPersist_SinkHelper SinkHelper = new __itTicketPersist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				// The cookie from Advise is the only handle Unadvise accepts, so it is stored on
				// the helper that owns it.
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_DeleteCompletedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the DeleteCompleted event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_DeleteCompleted(__itTicketPersist_DeleteCompletedEventHandler value)
		{
			lock (this)
			{
				// If no helper list exists, nothing is subscribed and the call returns without
				// effect.
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itTicketPersist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itTicketPersist_SinkHelper) TempObject;
						// Helpers created for other events keep this field null and are passed
						// over; the first helper with an equal delegate is the one removed.
						if ((SinkHelper.m_DeleteCompletedDelegate != null) && ((SinkHelper.m_DeleteCompletedDelegate.Equals(value))))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
							// The count was taken before RemoveAt, so 1 means the list is now
							// empty. Example: one SaveFailed and one DeleteCompleted helper give
							// size 2 on the first removal, so the connection stays until the
							// second.
							if (size == 1)
							{
								System.Object TempObject2;
								TempObject2 = m_ConnectionPoint;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(TempObject2);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Ending the loop keeps one removal per call and stops the stale size
							// from indexing past the shortened list.
							break;
						}
					}
				}
			}
		}

		/// <summary>Adds a new client to the DeleteFailed event.</summary>
		/// <param name="value">Delegate.</param>
		public void add_DeleteFailed(__itTicketPersist_DeleteFailedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				__itTicketPersist_SinkHelper SinkHelper = new __itTicketPersist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_DeleteFailedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the DeleteFailed event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_DeleteFailed(__itTicketPersist_DeleteFailedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itTicketPersist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itTicketPersist_SinkHelper) TempObject;
						// Only helpers made by add_DeleteFailed carry this delegate, so removal
						// cannot disturb other events' subscriptions.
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
		public void add_SaveCompleted(__itTicketPersist_SaveCompletedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				__itTicketPersist_SinkHelper SinkHelper = new __itTicketPersist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_SaveCompletedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the SaveCompleted event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_SaveCompleted(__itTicketPersist_SaveCompletedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itTicketPersist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itTicketPersist_SinkHelper) TempObject;
						// Only helpers made by add_SaveCompleted carry this delegate; a handler
						// added twice needs two removals.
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
		public void add_SaveFailed(__itTicketPersist_SaveFailedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int dwCookie;

				__itTicketPersist_SinkHelper SinkHelper = new __itTicketPersist_SinkHelper();
				dwCookie = 0;
				m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
				SinkHelper.m_dwCookie = dwCookie;
				SinkHelper.m_SaveFailedDelegate = value;
				m_aEventSinkHelpers.Add(SinkHelper);
			}
		}

		/// <summary>Removes an existing client from the SaveFailed event.</summary>
		/// <param name="value">Delegate.</param>
		public void remove_SaveFailed(__itTicketPersist_SaveFailedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size;
					size = m_aEventSinkHelpers.Count;
					__itTicketPersist_SinkHelper SinkHelper;
					int i;
					object TempObject;
					for (i = 0; i < size; i++)
					{
						TempObject = m_aEventSinkHelpers[i];
						SinkHelper = (__itTicketPersist_SinkHelper) TempObject;
						// Only helpers made by add_SaveFailed match here; removing a delegate that
						// was never added changes nothing.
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
		public __itTicketPersist_EventProvider(object container)
		{
			// The cast asks the COM object for IConnectionPointContainer; connecting waits until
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
		~__itTicketPersist_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__itTicketPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
			// Calls the class's Finalize step directly; SuppressFinalize then keeps the garbage
			// collector from calling it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}



	/// <summary><see cref="__itTicketPersist"/> SinkHelper.</summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itTicketPersist_SinkHelper:  __itTicketPersist
    {
		/// <summary>Delegate for the DeleteCompleted event.</summary>
		public __itTicketPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		/// <summary>Delegate for the DeleteFailed event.</summary>
		public __itTicketPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
		/// <summary>Delegate for the SaveCompleted event.</summary>
		public __itTicketPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
		/// <summary>Delegate for the SaveFailed event.</summary>
		public __itTicketPersist_SaveFailedEventHandler m_SaveFailedDelegate;
		/// <summary>Cookie of the connection point advice.</summary>
        public int m_dwCookie;

		/// <summary>Method implementing DeleteCompleted.</summary>
		public void DeleteCompleted()
		{
			// The server calls this on every advised helper; only a helper created for
			// DeleteCompleted has a delegate to run.
			if (m_DeleteCompletedDelegate != null)
				m_DeleteCompletedDelegate();
			return;
		}

		/// <summary>Method implementing DeleteFailed.</summary>
		/// <param name="Tag"></param>
		public void DeleteFailed(System.Object Tag)
		{
			// Tag passes to the handler unchanged, and the handler finishes before control returns
			// to the server.
			if (m_DeleteFailedDelegate != null)
				m_DeleteFailedDelegate(Tag);
			return;
		}

		/// <summary>Method implementing SaveCompleted.</summary>
		/// <param name="RID"></param>
		/// <param name="ID"></param>
		/// <param name="Tag"></param>
		public void SaveCompleted(System.Object Tag, string ID, System.Object RID)
		{
			// Unlike the other events this passes three values: Tag, the ID string and RID, in the
			// order received from the server.
			if (m_SaveCompletedDelegate != null)
				m_SaveCompletedDelegate(Tag, ID, RID);
			return;
		}

		/// <summary>Method implementing SaveFailed.</summary>
		/// <param name="Tag"></param>
		public void SaveFailed(System.Object Tag)
		{
			// A helper created for a different event has a null delegate here and ignores the
			// call.
			if (m_SaveFailedDelegate != null)
				m_SaveFailedDelegate(Tag);
			return;
		}

		/// <summary>Default constructor.</summary>
		internal __itTicketPersist_SinkHelper()
		{
			// Every delegate starts null and the cookie at 0; the provider sets the cookie and one
			// delegate after Advise succeeds.
			m_dwCookie = 0;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
		}
	}
}
