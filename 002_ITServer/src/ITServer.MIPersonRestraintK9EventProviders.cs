/*
 * Bridges COM connection-point events from the server's person, restraint and dog-record
 * persistence objects to .NET delegates. Each sink helper implements one COM source interface and
 * forwards every callback to the delegate it holds, doing nothing when that delegate is null. An
 * event provider wraps an object that exposes IConnectionPointContainer and looks up a single
 * connection point on the first subscription. For every handler added, the provider creates a new
 * sink, advises it and appends it to one list shared by all event kinds. Removing a handler
 * unadvises the first sink whose matching delegate equals it, and removing the last sink releases
 * the connection point so that the next add looks it up again. All add and remove calls on one
 * provider are serialised by a lock on that provider instance.
 */
namespace ITServer
{
    /// <summary>
    /// Sink for the person source interface; the connection point calls these methods and each one
    /// forwards its arguments to its own delegate field. A provider fills in exactly one of the
    /// seven delegate fields per sink, so each sink carries one handler and its other six callbacks
    /// do nothing. ClassInterfaceType.None exposes no class interface, so COM reaches the object
    /// only through the interface it implements. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itMIPersonPersist_SinkHelper : global::ITServer.__itMIPersonPersist
    {
        /// <summary>
        /// The delegate fields are public because the provider writes them right after Advise and
        /// reads them when searching for a handler to remove. A field that was never assigned stays
        /// null.
        /// </summary>
        public __itMIPersonPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIPersonPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIPersonPersist_MergeCompletedEventHandler m_MergeCompletedDelegate;
        public __itMIPersonPersist_MergeFailedEventHandler m_MergeFailedDelegate;
        public __itMIPersonPersist_MergeTaskCompletedEventHandler m_MergeTaskCompletedDelegate;
        public __itMIPersonPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIPersonPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise when this sink's handler is removed, which is why it has to be stored on the
        /// sink and not discarded.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Takes no arguments. A sink created for a different event leaves this delegate null, so
        /// on such a sink the call returns without doing anything.
        /// </summary>
        public void DeleteCompleted()
        {
            // This null test lets one sink type serve all seven events: only the field the
            // provider assigned is non-null, and every other callback is ignored.
            if ((__itMIPersonPersist_DeleteCompletedEventHandler) this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// The error object from the server is passed through as received; nothing here inspects or
        /// converts it.
        /// </summary>
        public void DeleteFailed(object error)
        {
            if ((__itMIPersonPersist_DeleteFailedEventHandler) this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(error);
            }
        }

        /// <summary>
        /// Forwards the integer result as received; no range or meaning is checked at this level.
        /// </summary>
        public void MergeCompleted(int result)
        {
            if ((__itMIPersonPersist_MergeCompletedEventHandler) this.m_MergeCompletedDelegate != null)
            {
                this.m_MergeCompletedDelegate(result);
            }
        }

        /// <summary>
        /// Forwards both the result and the error, in the same order as the callback received them.
        /// </summary>
        public void MergeFailed(int result, object error)
        {
            if ((__itMIPersonPersist_MergeFailedEventHandler) this.m_MergeFailedDelegate != null)
            {
                this.m_MergeFailedDelegate(result, error);
            }
        }

        /// <summary>
        /// Forwards the task index and name without checks, so a handler has to cope with whatever
        /// values the server sends, including a null name.
        /// </summary>
        public void MergeTaskCompleted(int taskIndex, string taskName)
        {
            if ((__itMIPersonPersist_MergeTaskCompletedEventHandler) this.m_MergeTaskCompletedDelegate != null)
            {
                this.m_MergeTaskCompletedDelegate(taskIndex, taskName);
            }
        }

        /// <summary>
        /// Record and key arrive untyped and reach the handler unchanged; the handler is
        /// responsible for any casting.
        /// </summary>
        public void SaveCompleted(object record, object key)
        {
            if ((__itMIPersonPersist_SaveCompletedEventHandler) this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(record, key);
            }
        }

        /// <summary>
        /// Same forwarding shape as DeleteFailed, except that it is bound to the save-failure
        /// delegate.
        /// </summary>
        public void SaveFailed(object error)
        {
            if ((__itMIPersonPersist_SaveFailedEventHandler) this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(error);
            }
        }

        /// <summary>
        /// Internal, so sinks can only be created inside this assembly; in the code shown, only the
        /// provider's add methods create them. The explicit assignments match the default field
        /// values, and the cookie stays 0 until the provider stores the value returned by Advise.
        /// </summary>
        internal __itMIPersonPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = (__itMIPersonPersist_DeleteCompletedEventHandler) null;
            this.m_DeleteFailedDelegate = (__itMIPersonPersist_DeleteFailedEventHandler) null;
            this.m_MergeCompletedDelegate = (__itMIPersonPersist_MergeCompletedEventHandler) null;
            this.m_MergeFailedDelegate = (__itMIPersonPersist_MergeFailedEventHandler) null;
            this.m_MergeTaskCompletedDelegate = (__itMIPersonPersist_MergeTaskCompletedEventHandler) null;
            this.m_SaveCompletedDelegate = (__itMIPersonPersist_SaveCompletedEventHandler) null;
            this.m_SaveFailedDelegate = (__itMIPersonPersist_SaveFailedEventHandler) null;
        }
    }

    internal sealed partial class __itMIPersonPersist_EventProvider : global::ITServer.__itMIPersonPersist_Event, global::System.IDisposable
    {
        /// <summary>
        /// Person-event provider state. The container comes from the constructor argument and is
        /// used only by Init to find the connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every live sink for every event kind on this provider, in the order they were added. The
        /// list is null before the first successful Init and again after the last sink is removed.
        /// Because one list covers all kinds, the connection point stays open while any handler of
        /// any kind is still subscribed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The single connection point that every sink is advised on. A null value means it has not
        /// been looked up yet, or it was released after the last removal; the add methods test for
        /// null to decide whether to call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the source interface identified by the IID below and
        /// starts an empty sink list. It is only called from add methods while they hold the
        /// provider lock, so two threads cannot run it at once.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint point = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            // The Guid(byte[]) constructor requires exactly 16 bytes. The resulting IID has to be
            // the one the server advertises for this source interface, or FindConnectionPoint
            // fails.
            System.Guid riid = new global::System.Guid(new byte[16]
            {
                (byte) 55,
                (byte) 116,
                (byte) 115,
                (byte) 20,
                (byte) 251,
                (byte) 198,
                (byte) 230,
                (byte) 67,
                (byte) 159,
                (byte) 6,
                (byte) 91,
                (byte) 72,
                (byte) 68,
                (byte) 5,
                (byte) 53,
                (byte) 54
            });
            // The ComTypes declaration of FindConnectionPoint turns a failing HRESULT into an
            // exception. When that happens, neither field below is assigned, m_ConnectionPoint
            // stays null, and the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) point;
            // The sink list is only ever created here, which is why the remove methods treat a
            // null list as "nothing subscribed".
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates its own sink and its own connection, even for a handler that is
        /// already subscribed. Adding handler h twice produces two sinks, so h runs twice per event
        /// and has to be removed twice to stop entirely.
        /// </summary>
        public void add_DeleteCompleted(__itMIPersonPersist_DeleteCompletedEventHandler handler)
        {
            // lockTaken records whether Monitor.Enter actually acquired the lock, so the finally
            // block releases it only in that case, even when an exception interrupts Enter.
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The connection point is looked up lazily: on the very first add, and again on
                // the first add after a removal tore it down.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // Registers the sink with the server. If Advise throws, the sink never enters the
                // list and the finally block still releases the lock. Init may already have run in
                // this call, leaving an open connection point and an empty list.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                // The sink is connected before its delegate is assigned. A callback arriving in
                // that gap hits the sink's null test and is dropped. The cookie is stored before
                // the sink goes into the list, so every sink that remove can find already has the
                // cookie it needs for Unadvise.
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_DeleteCompletedDelegate = handler;
                // Appended to the end of the list. Remove scans from the front, so when duplicates
                // exist, the earliest-added matching sink is the one removed.
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                // Exit runs only when Enter succeeded, so a failed Enter never releases a lock
                // this thread does not hold.
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Scans from index 0 for the first sink whose DeleteCompleted delegate equals the handler
        /// under Delegate.Equals, meaning the same method and target, or the same invocation list
        /// for multicast delegates. Only that one sink is removed. A null handler or a handler that
        /// was never added matches nothing, and the call then has no effect.
        /// </summary>
        public void remove_DeleteCompleted(__itMIPersonPersist_DeleteCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // A null list means no add has succeeded since construction or since the last
                // teardown, so there is nothing to remove.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once. The loop stops with break immediately after the first
                    // removal, so the list shrinking never meets the stale count.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Sinks created for other events keep this field null and fail the
                            // first test, so only DeleteCompleted sinks are compared.
                            if (aEventSinkHelper.m_DeleteCompletedDelegate != null && aEventSinkHelper.m_DeleteCompletedDelegate.Equals((object) handler))
                            {
                                // Example: list [A with SaveCompleted h1, B with DeleteCompleted
                                // h2], remove h2. Index 0 is skipped, index 1 matches, RemoveAt(1)
                                // leaves one sink, so the else branch unadvises B only and A keeps
                                // receiving events.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The removed sink was the last one of any kind, so the whole
                                // connection is torn down.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    // Disconnects the removed sink using its stored cookie, then
                                    // ReleaseComObject drops this wrapper's reference to the
                                    // connection point. Nulling both fields makes the next add run
                                    // Init again; the container reference is kept so that Init can
                                    // be repeated.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Other sinks remain, so only this sink is disconnected and
                                    // the shared connection point stays open.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // The index advances only when there is no match; a match always
                                // leaves the loop.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, but the handler goes into the sink's DeleteFailed
        /// field, so this sink reacts only to delete failures.
        /// </summary>
        public void add_DeleteFailed(__itMIPersonPersist_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Whichever add runs first, regardless of event kind, performs the
                // connection-point lookup that all later adds share.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // Every sink is advised on the same connection point, so the server holds one
                // connection per subscribed handler.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // Assigning only this field makes the other six callbacks on this sink no-ops.
                sinkHelper.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes the earliest sink holding this DeleteFailed handler. Example: with [A with h, B
        /// with h], removing h takes out A at index 0, one sink remains, A is unadvised, and B
        /// still delivers to h.
        /// </summary>
        public void remove_DeleteFailed(__itMIPersonPersist_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The list is null after full teardown, so removing the same handler again after
                // the last removal does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Matching is by delegate equality, not by reference. A new delegate
                            // built from the same method and target therefore removes a sink that
                            // was added with an earlier but equal delegate.
                            if (aEventSinkHelper.m_DeleteFailedDelegate != null && aEventSinkHelper.m_DeleteFailedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The check runs after RemoveAt, so an empty list here means this
                                // sink was the only one.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // After this release the old connection point must not be used
                                    // again; the next add obtains a fresh one through Init.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Unadvise uses the cookie of the sink just removed from the
                                    // list, so only that connection ends.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // A sink of another kind, or one holding a different handler, is
                                // skipped by moving to the next index.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a merge-completion handler. The pattern is the same as the other adds: lazy
        /// Init, a new sink, Advise, store the cookie and handler, then append.
        /// </summary>
        public void add_MergeCompleted(__itMIPersonPersist_MergeCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The test is on the connection point, not on the list, because the two are
                // created together in Init and cleared together in remove.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // The out cookie starts at 0 and is overwritten by Advise. The sink keeps that
                // value for its later Unadvise.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // The handler is stored after Advise, so a merge completion raised during Advise
                // is not delivered to it.
                sinkHelper.m_MergeCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes at most one MergeCompleted sink per call. Other sinks holding the same handler
        /// stay connected until they are removed by further calls.
        /// </summary>
        public void remove_MergeCompleted(__itMIPersonPersist_MergeCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // This guard also covers a provider whose Init never succeeded, since the list is
                // created only inside Init.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The first test skips sinks whose merge-completion field is unset,
                            // and the second finds the handler by delegate equality.
                            if (aEventSinkHelper.m_MergeCompletedDelegate != null && aEventSinkHelper.m_MergeCompletedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // With two sinks [A with h, B with other], removing h drops A and
                                // leaves the count at 1, so the else branch runs and the
                                // connection point is kept.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // Only the connection point's wrapper is released; the
                                    // container passed to the constructor is still held for a
                                    // later Init.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Ends just this sink's connection; every other sink's cookie
                                    // stays valid.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // A non-matching sink leaves the list unchanged, so the next
                                // element is at index plus one.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a merge-failure handler through a new, separately advised sink.
        /// </summary>
        public void add_MergeFailed(__itMIPersonPersist_MergeFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Calls made under the lock see a consistent pair of connection point and list,
                // because Init and teardown set and clear both of them together while holding it.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // If the server rejects the advise, the exception propagates to the caller and the
                // handler is not subscribed.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // This sink forwards only MergeFailed, delivering both the result and the error
                // object to this handler.
                sinkHelper.m_MergeFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Searches the shared list for the first sink whose MergeFailed delegate equals the
        /// handler, then disconnects it.
        /// </summary>
        public void remove_MergeFailed(__itMIPersonPersist_MergeFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Nothing is removed when no sink list exists.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Sinks of other kinds fail the null test and are passed over.
                            if (aEventSinkHelper.m_MergeFailedDelegate != null && aEventSinkHelper.m_MergeFailedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // If this was the only sink, the connection point is released and
                                // the next add starts again from Init.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // Unadvise precedes the release, so the server ends this
                                    // connection while the connection point is still referenced.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // With sinks remaining, this disconnects only the removed one.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // The scan continues until a match or the end of the list; without
                                // a match the list is left as it was.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a handler for per-task merge progress. It receives each task's index and name
        /// as the server reports them.
        /// </summary>
        public void add_MergeTaskCompleted(__itMIPersonPersist_MergeTaskCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The first subscription of any kind triggers the connection-point lookup.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // Each handler added gets its own connection, so the server calls every subscribed
                // progress handler once per task it reports.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // Only the task-completed field is set, so other callbacks reaching this sink do
                // nothing.
                sinkHelper.m_MergeTaskCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes the earliest-added sink whose MergeTaskCompleted delegate equals the handler.
        /// </summary>
        public void remove_MergeTaskCompleted(__itMIPersonPersist_MergeTaskCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The list is null once everything has been removed, which makes repeated removals
                // harmless.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Sinks created for other events have a null field here and are
                            // skipped.
                            if (aEventSinkHelper.m_MergeTaskCompletedDelegate != null && aEventSinkHelper.m_MergeTaskCompletedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // An empty list after removal triggers a full release of the
                                // connection point.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // Both fields are cleared right after the release, so no later
                                    // call can reach the released connection point.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Other subscribers keep the connection point open; only this
                                    // sink is disconnected.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // The index moves on only when the current sink does not match.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a save-completion handler. It receives the record and key the server passes
        /// to SaveCompleted.
        /// </summary>
        public void add_SaveCompleted(__itMIPersonPersist_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // If an earlier Init failed, this call tries the lookup again, because
                // m_ConnectionPoint is still null.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // The server begins calling this sink as soon as Advise succeeds.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // The handler is stored after the cookie, and the sink is appended only once both
                // are set.
                sinkHelper.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes one save-completion subscription: the earliest sink whose delegate equals the
        /// handler.
        /// </summary>
        public void remove_SaveCompleted(__itMIPersonPersist_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // A provider that has never had a handler added, or has had all of them removed,
                // has a null list and ignores the call.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate.Equals lets an equal delegate created separately from the
                            // same method and target find the original sink.
                            if (aEventSinkHelper.m_SaveCompletedDelegate != null && aEventSinkHelper.m_SaveCompletedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Example: [A with SaveCompleted h] alone, removing h empties the
                                // list, so A is unadvised and the connection point is released.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // ReleaseComObject decrements the wrapper's reference count on
                                    // the connection point; the field is nulled right after so it
                                    // is never used again.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Sinks remain, so this sink is disconnected and everything
                                    // else stays as it was.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // The scan proceeds to the next sink.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a save-failure handler through a new sink advised on the shared connection
        /// point.
        /// </summary>
        public void add_SaveFailed(__itMIPersonPersist_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Init runs here only when no connection point is held.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itMIPersonPersist_SinkHelper sinkHelper = new global::ITServer.__itMIPersonPersist_SinkHelper();
                int pdwCookie = 0;
                // An exception thrown by Advise leaves the list unchanged and skips the remaining
                // steps.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // This sink will forward only SaveFailed calls, passing on the error object.
                sinkHelper.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes the first sink holding this save-failure handler; the other sinks stay advised.
        /// </summary>
        public void remove_SaveFailed(__itMIPersonPersist_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // A null list ends the call with nothing removed.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itMIPersonPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itMIPersonPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only save-failure sinks can match here, because the null test skips
                            // all the others.
                            if (aEventSinkHelper.m_SaveFailedDelegate != null && aEventSinkHelper.m_SaveFailedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Count 0 after removal means the connection point itself is no
                                // longer needed.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // From here on the provider holds no connection point until
                                    // the next add.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Disconnects the removed sink by its cookie while the others
                                    // stay connected.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // The index advances past a sink that does not match.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Stores the server object as a connection-point container; no lookup happens until the
        /// first add. For a COM object, this cast queries for IConnectionPointContainer and throws
        /// InvalidCastException if the object does not support it. A null argument passes the cast,
        /// and the first add then fails inside Init.
        /// </summary>
        public __itMIPersonPersist_EventProvider(object pUnk)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pUnk;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itMIPersonPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itMIPersonPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
                catch (System.Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // SuppressFinalize stops the runtime from calling this object's finalizer later.
            global::System.GC.SuppressFinalize((object) this);
        }
    }

    /// <summary>
    /// Sink for the restraint source interface, with four callbacks and four delegate fields. As
    /// with the person sink, a provider assigns one field per sink and the other callbacks do
    /// nothing. The attributes have the same effect as on the person sink.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itRestraintPersist_SinkHelper : global::ITServer.__itRestraintPersist
    {
        /// <summary>
        /// Public so the restraint provider can assign a field after Advise and compare fields
        /// while searching for a handler to remove.
        /// </summary>
        public __itRestraintPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itRestraintPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itRestraintPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itRestraintPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Advise cookie for this sink, passed back to Unadvise when its handler is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Returns without effect when this sink was created for a different restraint event.
        /// </summary>
        public void DeleteCompleted()
        {
            if ((__itRestraintPersist_DeleteCompletedEventHandler) this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// Passes the error object through without inspecting it.
        /// </summary>
        public void DeleteFailed(object error)
        {
            if ((__itRestraintPersist_DeleteFailedEventHandler) this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(error);
            }
        }

        /// <summary>
        /// The key parameter is typed string, and the callback carries an extra state argument,
        /// unlike the person sink's two-object SaveCompleted. Restraint save handlers therefore
        /// receive three values, forwarded in this order.
        /// </summary>
        public void SaveCompleted(object record, string key, object state)
        {
            if ((__itRestraintPersist_SaveCompletedEventHandler) this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(record, key, state);
            }
        }

        /// <summary>
        /// Forwards the error only when a save-failure handler is attached to this sink.
        /// </summary>
        public void SaveFailed(object error)
        {
            if ((__itRestraintPersist_SaveFailedEventHandler) this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(error);
            }
        }

        /// <summary>
        /// The cookie starts at 0 and all four delegates start null; the provider sets the cookie
        /// and one delegate after Advise.
        /// </summary>
        internal __itRestraintPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = (__itRestraintPersist_DeleteCompletedEventHandler) null;
            this.m_DeleteFailedDelegate = (__itRestraintPersist_DeleteFailedEventHandler) null;
            this.m_SaveCompletedDelegate = (__itRestraintPersist_SaveCompletedEventHandler) null;
            this.m_SaveFailedDelegate = (__itRestraintPersist_SaveFailedEventHandler) null;
        }
    }

    internal sealed partial class __itRestraintPersist_EventProvider : global::ITServer.__itRestraintPersist_Event, global::System.IDisposable
    {
        /// <summary>
        /// Restraint provider state. The container is captured by the constructor and queried only
        /// in Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list holds the sinks for all four restraint events, in the order they were added. It
        /// is null before the first Init and after the last removal.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared connection point for all restraint sinks; null means Init has to run before the
        /// next Advise.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same role as the person provider's Init, but it looks up the restraint source
        /// interface's IID, so the connection point it finds matches the interface the restraint
        /// sink implements.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint point = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            // The 16 bytes form the IID of the restraint source interface and have to agree with
            // what the server advertises.
            System.Guid riid = new global::System.Guid(new byte[16]
            {
                (byte) 41,
                (byte) 129,
                (byte) 188,
                (byte) 80,
                (byte) 158,
                (byte) 170,
                (byte) 200,
                (byte) 70,
                (byte) 134,
                (byte) 160,
                (byte) 28,
                (byte) 13,
                (byte) 60,
                (byte) 201,
                (byte) 178,
                (byte) 46
            });
            // A failed lookup throws before either field is set, so the next add retries it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) point;
            // A fresh, empty list on every Init; sinks from before a teardown are never carried
            // over.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a restraint delete-completion handler through its own sink and connection,
        /// under the provider lock.
        /// </summary>
        public void add_DeleteCompleted(__itRestraintPersist_DeleteCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Lazy Init on the first add, or the first add after a teardown.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itRestraintPersist_SinkHelper sinkHelper = new global::ITServer.__itRestraintPersist_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the sink is discarded and the finally block releases the lock.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // Only this field is set, so the sink ignores the other three restraint callbacks.
                sinkHelper.m_DeleteCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes the earliest sink whose DeleteCompleted delegate equals the handler, and tears
        /// down the connection point if no sinks remain.
        /// </summary>
        public void remove_DeleteCompleted(__itRestraintPersist_DeleteCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // No list means no subscriptions, so the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itRestraintPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itRestraintPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The null test skips sinks created for other restraint events.
                            if (aEventSinkHelper.m_DeleteCompletedDelegate != null && aEventSinkHelper.m_DeleteCompletedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Example: [A with DeleteCompleted h] alone, removing h empties
                                // the list and takes the full release path below.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // The connection point is released after Unadvise, and the
                                    // cleared fields force Init on the next add.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Other restraint sinks remain, so only this connection ends.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // No match at this index, so the scan moves to the next one.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Adds a restraint delete-failure handler; duplicates each get their own sink and
        /// connection.
        /// </summary>
        public void add_DeleteFailed(__itRestraintPersist_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The first add of any restraint event performs the lookup for all of them.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itRestraintPersist_SinkHelper sinkHelper = new global::ITServer.__itRestraintPersist_SinkHelper();
                int pdwCookie = 0;
                // The cookie from Advise is what the matching remove later passes to Unadvise.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // This sink forwards only DeleteFailed.
                sinkHelper.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching DeleteFailed sink, comparing by delegate equality.
        /// </summary>
        public void remove_DeleteFailed(__itRestraintPersist_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Safe to call before any add: the list is null and nothing happens.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itRestraintPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itRestraintPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Sinks whose DeleteFailed field is unset cannot match.
                            if (aEventSinkHelper.m_DeleteFailedDelegate != null && aEventSinkHelper.m_DeleteFailedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The last sink was removed, so the shared connection point is
                                // released.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // The release pairs with the lookup in Init; the fields are
                                    // cleared immediately after it.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Unadvises only this sink's connection.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // The next sink in the list is examined.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a restraint save-completion handler. It receives the three-argument record,
        /// key and state callback.
        /// </summary>
        public void add_SaveCompleted(__itRestraintPersist_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // If the connection point is already present, only the new sink is created and
                // advised.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itRestraintPersist_SinkHelper sinkHelper = new global::ITServer.__itRestraintPersist_SinkHelper();
                int pdwCookie = 0;
                // The server sees a new connection for each call, even when the handler is already
                // subscribed.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // The delegate type is the restraint three-argument form, which differs from the
                // person provider's save-completion type.
                sinkHelper.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes one restraint save-completion subscription, the earliest equal one in the list.
        /// </summary>
        public void remove_SaveCompleted(__itRestraintPersist_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The null check covers both "never subscribed" and "fully torn down".
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itRestraintPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itRestraintPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The first test passes only for sinks created by add_SaveCompleted.
                            if (aEventSinkHelper.m_SaveCompletedDelegate != null && aEventSinkHelper.m_SaveCompletedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Example: [A with SaveCompleted h, B with SaveFailed g], removing
                                // h leaves B, so the else branch unadvises only A.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // Only reached when no sinks remain; the connection point is
                                    // then released and forgotten.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // B and any other sinks keep their connections.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // Moves past a sink that does not match.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Subscribes a restraint save-failure handler on the shared connection point.
        /// </summary>
        public void add_SaveFailed(__itRestraintPersist_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // The connection point is looked up here if no earlier add has done so or after a
                // teardown.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::ITServer.__itRestraintPersist_SinkHelper sinkHelper = new global::ITServer.__itRestraintPersist_SinkHelper();
                int pdwCookie = 0;
                // A rejected Advise propagates as an exception and the handler is not subscribed.
                this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // The sink forwards only SaveFailed errors to this handler.
                sinkHelper.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object) sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Removes the first restraint sink whose SaveFailed delegate equals the handler.
        /// </summary>
        public void remove_SaveFailed(__itRestraintPersist_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter((object) this, ref lockTaken);
                // Nothing to search when the list is null.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::ITServer.__itRestraintPersist_SinkHelper aEventSinkHelper = (global::ITServer.__itRestraintPersist_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Sinks of the three other restraint events are skipped by the null
                            // test.
                            if (aEventSinkHelper.m_SaveFailedDelegate != null && aEventSinkHelper.m_SaveFailedDelegate.Equals((object) handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The check after RemoveAt decides between a full teardown and a
                                // single disconnect.
                                if (this.m_aEventSinkHelpers.Count == 0)
                                {
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // After this release the provider returns to its initial state
                                    // apart from the container it holds.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                                    this.m_aEventSinkHelpers = (global::System.Collections.ArrayList) null;
                                    break;
                                }
                                else
                                {
                                    // Only the removed sink's connection is ended.
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    break;
                                }
                            }
                            else
                            {
                                // No match here, so the scan continues.
                                ++index;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit((object) this);
                }
            }
        }

        /// <summary>
        /// Captures the restraint server object as a connection-point container; the lookup waits
        /// until the first add. A COM object that lacks the interface makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public __itRestraintPersist_EventProvider(object pUnk)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pUnk;
        }

        /// <summary>
        /// The release step that Dispose runs: each helper is unadvised, so the source stops
        /// calling its handler, and the connection point is released. No exception may leave
        /// a finalizer.
        /// </summary>
        ~__itRestraintPersist_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__itRestraintPersist_SinkHelper sinkHelper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
                catch (System.Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Prevents the runtime from finalizing this instance after Dispose has run.
            global::System.GC.SuppressFinalize((object) this);
        }
    }

    /// <summary>
    /// Sink for the dog-record source interface. Its four callbacks forward to four delegate
    /// fields, only one of which is meant to be set per sink, and the others do nothing when
    /// called.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itK9Persist_SinkHelper : global::ITServer.__itK9Persist
    {
        /// <summary>
        /// Public delegate fields, assigned after construction through this assembly's provider
        /// code; an unassigned field stays null and its callback is ignored.
        /// </summary>
        public __itK9Persist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itK9Persist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itK9Persist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itK9Persist_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Holds the Advise cookie that ends this sink's connection when it is passed to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Does nothing on a sink whose delete-completion delegate is null.
        /// </summary>
        public void DeleteCompleted()
        {
            if ((__itK9Persist_DeleteCompletedEventHandler) this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// Forwards the error object unchanged.
        /// </summary>
        public void DeleteFailed(object error)
        {
            if ((__itK9Persist_DeleteFailedEventHandler) this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(error);
            }
        }

        /// <summary>
        /// Same two-object shape as the person sink's SaveCompleted: record and key are both
        /// untyped.
        /// </summary>
        public void SaveCompleted(object record, object key)
        {
            if ((__itK9Persist_SaveCompletedEventHandler) this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(record, key);
            }
        }

        /// <summary>
        /// Forwards the save error only when a handler is attached.
        /// </summary>
        public void SaveFailed(object error)
        {
            if ((__itK9Persist_SaveFailedEventHandler) this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(error);
            }
        }

        /// <summary>
        /// All delegates start null and the cookie starts at 0 until it is assigned after Advise.
        /// </summary>
        internal __itK9Persist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = (__itK9Persist_DeleteCompletedEventHandler) null;
            this.m_DeleteFailedDelegate = (__itK9Persist_DeleteFailedEventHandler) null;
            this.m_SaveCompletedDelegate = (__itK9Persist_SaveCompletedEventHandler) null;
            this.m_SaveFailedDelegate = (__itK9Persist_SaveFailedEventHandler) null;
        }
    }
}
