/*
 * Bridges COM connection-point events from the records server to .NET delegates for the warrant,
 * business and accident persistence interfaces. An event provider wraps the server's
 * connection-point container. The first handler added to any of its events looks up the connection
 * point, and every added handler gets its own sink helper, which is advised separately and kept in
 * a list with its cookie. The server then calls methods on each helper, and the business and
 * accident helpers pass the arguments to the delegate stored for that event, if one is set.
 * Removing a handler unadvises its helper, and removing the last one releases the connection point
 * so that a later add starts over.
 */
using System;

namespace ITServer
{
	/// <summary>
	/// Links .NET handlers to the warrant connection point. Its add accessors create and advise one
	/// sink helper per handler, and its remove accessors unadvise them. All of them share the three
	/// fields below under a lock on the provider itself.
	/// </summary>
	internal sealed class __itWarrantPersist_EventProvider : __itWarrantPersist_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init, which runs again each time the
		/// connection point has to be looked up after the last handler was removed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one entry per added handler, in the order they were added. It is null before the
		/// first add and again after the last remove, which is why remove tests it for null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add. The add accessors test it to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point of the event interface and starts an empty
		/// helper list. It runs inside the caller's lock. If FindConnectionPoint throws,
		/// m_ConnectionPoint stays null and the next add calls Init again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			// The Guid(byte[]) constructor needs exactly 16 bytes. This value is the interface
			// identifier passed to FindConnectionPoint.
			Guid riid = new Guid(new byte[]
			{
				190,
				134,
				233,
				63,
				67,
				12,
				244,
				74,
				184,
				197,
				89,
				150,
				157,
				43,
				215,
				131
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
			// The list is created here and not in the constructor, so a provider whose handlers
			// were all removed gets a fresh list on its next add.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Custom accessors replace a plain delegate field, so each handler becomes a separate COM
		/// subscription with its own cookie.
		/// </summary>
		public event __itWarrantPersist_DeleteCompletedEventHandler DeleteCompleted
		{
			add
			{
				// lockTaken tells the finally block whether Monitor.Enter really acquired the
				// lock, so Exit runs only for a lock that was taken, even if an exception
				// interrupts Enter.
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					// True on the very first add and again after the last handler was removed,
					// since that removal nulls this field.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// A new helper is made for every add, even when the same delegate is added
					// twice, so each copy gets its own cookie and list entry.
					__itWarrantPersist_SinkHelper sinkHelper = new __itWarrantPersist_SinkHelper();
					int dwCookie = 0;
					// Advise gives the helper to the server and returns the cookie that Unadvise
					// needs later. If Advise throws, the helper is not listed, and the finally
					// block still releases the lock.
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					// Only the DeleteCompleted field is assigned, and it is the field the matching
					// remove accessor compares.
					sinkHelper.m_DeleteCompletedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					// Null when nothing was added yet or the last handler is already gone; in that
					// case removing does nothing.
					if (this.m_aEventSinkHelpers != null)
					{
						// count is read before RemoveAt, so below it still means the number of
						// helpers before this removal.
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								// Delegate == compares target and method, so a separate but equal
								// delegate instance matches. A null value never matches, because
								// the stored field must be non-null.
								if (sinkHelper.m_DeleteCompletedDelegate != null && (sinkHelper.m_DeleteCompletedDelegate == value))
								{
									// The entry leaves the list before Unadvise runs, so if
									// Unadvise throws, the helper is already gone from the list.
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Example: with helpers A and B listed, removing A sees count
									// 2 and keeps the connection point. Removing B later sees
									// count 1 and falls through to the release. The list holds
									// helpers of all four events, so handlers of other events keep
									// the point alive.
									if (count > 1)
									{
										// The loop stops at the first match, so a handler added
										// twice must be removed twice.
										break;
									}
									// Releasing the wrapper and nulling both fields returns the
									// provider to its unused state, and the next add runs Init
									// again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								// Reaching the end without a match returns with nothing changed;
								// the finally block still exits the monitor.
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// DeleteFailed uses the same pattern, and its handlers share the one connection point and
		/// list with the other three events.
		/// </summary>
		public event __itWarrantPersist_DeleteFailedEventHandler DeleteFailed
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itWarrantPersist_SinkHelper sinkHelper = new __itWarrantPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					// Only the DeleteFailed field is filled. A delegate added here can therefore
					// only be removed through DeleteFailed's remove accessor.
					sinkHelper.m_DeleteFailedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								// A delegate subscribed to DeleteCompleted is not found here,
								// since only the DeleteFailed field is compared.
								if (sinkHelper.m_DeleteFailedDelegate != null && (sinkHelper.m_DeleteFailedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// The point is released only if this was the single helper
									// left across all four events.
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// SaveCompleted follows the same add and remove steps under the same lock.
		/// </summary>
		public event __itWarrantPersist_SaveCompletedEventHandler SaveCompleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itWarrantPersist_SinkHelper sinkHelper = new __itWarrantPersist_SinkHelper();
					int dwCookie = 0;
					// Every add calls Advise, so the server holds one subscription for each listed
					// helper.
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_SaveCompletedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								// Matching uses the SaveCompleted field only, so the same delegate
								// registered under SaveFailed stays subscribed.
								if (sinkHelper.m_SaveCompletedDelegate != null && (sinkHelper.m_SaveCompletedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// SaveFailed is the last of the four warrant events, all handled alike.
		/// </summary>
		public event __itWarrantPersist_SaveFailedEventHandler SaveFailed
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itWarrantPersist_SinkHelper sinkHelper = new __itWarrantPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					// Only the SaveFailed field is assigned; the cookie is stored before the
					// helper is added to the list.
					sinkHelper.m_SaveFailedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_SaveFailedDelegate != null && (sinkHelper.m_SaveFailedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									// After this release, m_aEventSinkHelpers is null, so further
									// removes return at once until something is added again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// Only casts and stores the container, and no connection-point call happens until the
		/// first add. For a COM object that lacks IConnectionPointContainer, the cast throws
		/// InvalidCastException.
		/// </summary>
		public __itWarrantPersist_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// The release step that Dispose runs: each helper is unadvised, so the source stops
		/// calling its handler, and the connection point is released. No exception may leave
		/// a finalizer.
		/// </summary>
		~__itWarrantPersist_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__itWarrantPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// C# cannot call Finalize directly, so it is invoked through reflection. SuppressFinalize
		/// then keeps the runtime from running it again.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// The server calls back into this helper. FHidden marks it hidden in the type library, and
	/// ClassInterfaceType.None exposes only the __itMIBusinessPersist interface it implements. The
	/// internal constructor means only this assembly creates helpers.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class __itMIBusinessPersist_SinkHelper : __itMIBusinessPersist
	{
		/// <summary>
		/// Each add accessor fills just one of these seven fields. The others stay null, so the
		/// matching callbacks below do nothing for this helper.
		/// </summary>
		public __itMIBusinessPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

		public __itMIBusinessPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;

		public __itMIBusinessPersist_MergeCompletedEventHandler m_MergeCompletedDelegate;

		public __itMIBusinessPersist_MergeFailedEventHandler m_MergeFailedDelegate;

		public __itMIBusinessPersist_MergeTaskCompletedEventHandler m_MergeTaskCompletedDelegate;

		public __itMIBusinessPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

		public __itMIBusinessPersist_SaveFailedEventHandler m_SaveFailedDelegate;

		/// <summary>
		/// Holds the cookie from Advise, which the provider's remove accessor passes to Unadvise.
		/// It is 0 until Advise returns.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each callback forwards its arguments unchanged and drops the call when no delegate is
		/// set. This also covers a call that arrives between Advise and the delegate assignment.
		/// </summary>
		public void DeleteCompleted()
		{
			if (this.m_DeleteCompletedDelegate != null)
			{
				this.m_DeleteCompletedDelegate();
			}
		}

		public void DeleteFailed(object error)
		{
			if (this.m_DeleteFailedDelegate != null)
			{
				this.m_DeleteFailedDelegate(error);
			}
		}

		/// <summary>
		/// mergeId is passed on exactly as the server sent it; the helper keeps no merge state.
		/// </summary>
		public void MergeCompleted(int mergeId)
		{
			if (this.m_MergeCompletedDelegate != null)
			{
				this.m_MergeCompletedDelegate(mergeId);
			}
		}

		public void MergeFailed(int mergeId, object error)
		{
			if (this.m_MergeFailedDelegate != null)
			{
				this.m_MergeFailedDelegate(mergeId, error);
			}
		}

		/// <summary>
		/// taskName is forwarded as is, including null.
		/// </summary>
		public void MergeTaskCompleted(int mergeId, string taskName)
		{
			if (this.m_MergeTaskCompletedDelegate != null)
			{
				this.m_MergeTaskCompletedDelegate(mergeId, taskName);
			}
		}

		/// <summary>
		/// recordId and result arrive as object and are forwarded without conversion.
		/// </summary>
		public void SaveCompleted(object recordId, object result)
		{
			if (this.m_SaveCompletedDelegate != null)
			{
				this.m_SaveCompletedDelegate(recordId, result);
			}
		}

		public void SaveFailed(object error)
		{
			if (this.m_SaveFailedDelegate != null)
			{
				this.m_SaveFailedDelegate(error);
			}
		}

		/// <summary>
		/// Nulls every delegate and zeroes the cookie, so a new helper forwards nothing until the
		/// provider assigns one field.
		/// </summary>
		internal __itMIBusinessPersist_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DeleteCompletedDelegate = null;
			this.m_DeleteFailedDelegate = null;
			this.m_MergeCompletedDelegate = null;
			this.m_MergeFailedDelegate = null;
			this.m_MergeTaskCompletedDelegate = null;
			this.m_SaveCompletedDelegate = null;
			this.m_SaveFailedDelegate = null;
		}
	}
	/// <summary>
	/// Uses the warrant provider's pattern for seven business events. All seven share one
	/// connection point, list and lock, so the point is released only when handlers of every event
	/// are gone.
	/// </summary>
	internal sealed class __itMIBusinessPersist_EventProvider : __itMIBusinessPersist_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			// This is a different interface identifier from the warrant one. The container must
			// offer a connection point for it, or FindConnectionPoint fails inside Init.
			Guid riid = new Guid(new byte[]
			{
				110,
				135,
				250,
				141,
				233,
				147,
				79,
				69,
				157,
				106,
				197,
				32,
				15,
				119,
				181,
				227
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The DeleteCompleted handler gets its own business helper and cookie.
		/// </summary>
		public event __itMIBusinessPersist_DeleteCompletedEventHandler DeleteCompleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					// Set after Advise; the helper's null check covers any callback that arrives
					// earlier.
					sinkHelper.m_DeleteCompletedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								// Helpers made for other business events have this field null,
								// since the helper's constructor clears it, and the null check
								// skips them.
								if (sinkHelper.m_DeleteCompletedDelegate != null && (sinkHelper.m_DeleteCompletedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// count covers helpers of all seven events, not only
									// DeleteCompleted ones.
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// DeleteFailed handlers are tracked in the same shared list.
		/// </summary>
		public event __itMIBusinessPersist_DeleteFailedEventHandler DeleteFailed
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_DeleteFailedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								// Only DeleteFailed registrations can match here.
								if (sinkHelper.m_DeleteFailedDelegate != null && (sinkHelper.m_DeleteFailedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// MergeCompleted handlers receive the server's merge id through the helper.
		/// </summary>
		public event __itMIBusinessPersist_MergeCompletedEventHandler MergeCompleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MergeCompletedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								// A delegate added under MergeFailed or MergeTaskCompleted is not
								// matched here.
								if (sinkHelper.m_MergeCompletedDelegate != null && (sinkHelper.m_MergeCompletedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// MergeFailed handlers receive both the merge id and the error object.
		/// </summary>
		public event __itMIBusinessPersist_MergeFailedEventHandler MergeFailed
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MergeFailedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_MergeFailedDelegate != null && (sinkHelper.m_MergeFailedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// MergeTaskCompleted may fire for several tasks of one merge. Each call is forwarded
		/// separately, with no grouping.
		/// </summary>
		public event __itMIBusinessPersist_MergeTaskCompletedEventHandler MergeTaskCompleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MergeTaskCompletedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_MergeTaskCompletedDelegate != null && (sinkHelper.m_MergeTaskCompletedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// When other helpers remain, the break keeps the connection
									// point open for them.
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// SaveCompleted handlers receive the record id and result objects unchanged.
		/// </summary>
		public event __itMIBusinessPersist_SaveCompletedEventHandler SaveCompleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_SaveCompletedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_SaveCompletedDelegate != null && (sinkHelper.m_SaveCompletedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// SaveFailed is the last business event and uses the same add and remove steps.
		/// </summary>
		public event __itMIBusinessPersist_SaveFailedEventHandler SaveFailed
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					__itMIBusinessPersist_SinkHelper sinkHelper = new __itMIBusinessPersist_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_SaveFailedDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								__itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[i];
								if (sinkHelper.m_SaveFailedDelegate != null && (sinkHelper.m_SaveFailedDelegate == value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									// Reached only when this SaveFailed helper was the single
									// entry left in the list.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
								if (i >= count)
								{
									return;
								}
							}
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// Stores the container without calling it; Init uses it on the first add.
		/// </summary>
		public __itMIBusinessPersist_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// The release step that Dispose runs: each helper is unadvised, so the source stops
		/// calling its handler, and the connection point is released. No exception may leave
		/// a finalizer.
		/// </summary>
		~__itMIBusinessPersist_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__itMIBusinessPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
		/// Same reflection call to Finalize as the warrant provider, followed by SuppressFinalize.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Accident callback helper with the same attributes and forwarding pattern, adding carrier
	/// save callbacks beside the ordinary save and delete ones.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class __itAccidentPersist_SinkHelper : __itAccidentPersist
	{
		/// <summary>
		/// As with the business helper, one field is normally set per helper and the rest stay
		/// null.
		/// </summary>
		public __itAccidentPersist_CarrierSaveCompletedEventHandler m_CarrierSaveCompletedDelegate;

		public __itAccidentPersist_CarrierSaveFailedEventHandler m_CarrierSaveFailedDelegate;

		public __itAccidentPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

		public __itAccidentPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;

		public __itAccidentPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

		public __itAccidentPersist_SaveFailedEventHandler m_SaveFailedDelegate;

		/// <summary>
		/// Cookie from Advise, kept so the subscription can be ended with Unadvise; 0 until then.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Takes no arguments and forwards only if a carrier-save handler was stored.
		/// </summary>
		public void CarrierSaveCompleted()
		{
			if (this.m_CarrierSaveCompletedDelegate != null)
			{
				this.m_CarrierSaveCompletedDelegate();
			}
		}

		/// <summary>
		/// The error object is passed through without inspection.
		/// </summary>
		public void CarrierSaveFailed(object error)
		{
			if (this.m_CarrierSaveFailedDelegate != null)
			{
				this.m_CarrierSaveFailedDelegate(error);
			}
		}

		public void DeleteCompleted()
		{
			if (this.m_DeleteCompletedDelegate != null)
			{
				this.m_DeleteCompletedDelegate();
			}
		}

		public void DeleteFailed(object error)
		{
			if (this.m_DeleteFailedDelegate != null)
			{
				this.m_DeleteFailedDelegate(error);
			}
		}

		/// <summary>
		/// Same two-object signature as the business SaveCompleted; both values are forwarded
		/// unchanged.
		/// </summary>
		public void SaveCompleted(object recordId, object result)
		{
			if (this.m_SaveCompletedDelegate != null)
			{
				this.m_SaveCompletedDelegate(recordId, result);
			}
		}

		public void SaveFailed(object error)
		{
			if (this.m_SaveFailedDelegate != null)
			{
				this.m_SaveFailedDelegate(error);
			}
		}

		/// <summary>
		/// Clears all six delegates and the cookie, so nothing is forwarded until a field is
		/// assigned.
		/// </summary>
		internal __itAccidentPersist_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_CarrierSaveCompletedDelegate = null;
			this.m_CarrierSaveFailedDelegate = null;
			this.m_DeleteCompletedDelegate = null;
			this.m_DeleteFailedDelegate = null;
			this.m_SaveCompletedDelegate = null;
			this.m_SaveFailedDelegate = null;
		}
	}
}
