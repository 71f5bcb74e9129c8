/*
 * Runs one background worker that turns queued requests into refreshes of the shared view context.
 * Callers on any thread build a SearchPayload through a request method and push it, tagged with an
 * UpdateKind, onto a stack; TryMerge decides whether a request of the same kind as the top entry
 * is pushed at all. The worker, started by AddView(), loops until the token from the cancellation
 * field is cancelled, takes only the newest request and dispatches it to the search, folder, mail
 * or attachment handler. Those handlers build a filter with CreateFilter, query
 * PageDictionaryOptionsSite, hand the results to sinks on XmlFileContextOptionsSite and log their
 * elapsed ticks. ShowIcon ends the loop by cancelling that shared source.
 */
using System;
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Virtuallization.Core;

namespace TalvaFen.View
{
    /// <summary>
    /// queues view updates and processes them on a background thread
    /// singleton
    /// </summary>
    sealed partial class RegistryCollectionOptionsSite
    {
        /// <summary>
        /// Milliseconds the worker sleeps after each pass of its loop. It is a readonly field
        /// initializer, so the value is read once when the singleton is built and does not follow
        /// later changes to its source.
        /// </summary>
        private readonly int pollInterval = AspectLoaderOptionsSite.AddView(1536);

        /// <summary>
        /// Set in AddView() only while it is still null, so its null state is what tells AddView
        /// whether the worker has been started. ShowIcon cancels it, and the worker loop reads its
        /// token on every pass.
        /// </summary>
        private CancellationTokenSource cancellation;
        /// <summary>
        /// The thread that runs ExtractOptions; its apartment state, name and priority are set
        /// before Start, because the apartment state can no longer be changed once the thread runs.
        /// </summary>
        private Thread worker;
        /// <summary>
        /// Requests are stored last-in first-out: the worker pops the newest and clears the rest,
        /// so only the latest request survives. The stack is concurrent, but the read-then-change
        /// sequences in Enqueue (peek then push) and in the worker (pop then clear) run under
        /// lock(pending) so that each pair stays atomic.
        /// </summary>
        private ConcurrentStack<PendingUpdate> pending;

        // constructor
        private RegistryCollectionOptionsSite()
        {
            // The constructor is private; get_AddView is the accessor here that creates the
            // instance, and the queue is ready before any request method can be reached through
            // it.
            OptionsDesignerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(12333));
            pending = new ConcurrentStack<PendingUpdate>();
        }

        /// <summary>
        /// Lazily created shared instance; see get_AddView.
        /// </summary>
        private static RegistryCollectionOptionsSite instance = null;
        /// <summary>
        /// Lock used only for instance creation, kept separate from lock(pending) so creating the
        /// singleton does not contend with queue traffic.
        /// </summary>
        private static object syncRoot = new object();
        /// <summary>
        /// Starts the worker on the first call. The token source must exist before the thread
        /// starts, because ExtractOptions reads cancellation.Token as soon as its loop begins. A
        /// later call finds cancellation non-null and only logs, so a second thread is not started;
        /// ShowIcon does not reset the field, so a call after cancelling also just logs.
        /// </summary>
        internal void AddView()
        {
            if (cancellation == null)
            {
                // create the cancellation source
                cancellation = new CancellationTokenSource();
                WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9408), new object[AspectLoaderOptionsSite.AddView(1280)]);

                // create the thread
                worker = new Thread(ExtractOptions);
                // TrySetApartmentState returns false rather than throwing on an unstarted thread
                // whose apartment cannot be set this way; the failure is logged and the thread
                // still starts with its default apartment.
                if (!worker.TrySetApartmentState((ApartmentState)AspectLoaderOptionsSite.AddView(1284)))
                {
                    ProcessEditorOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9477));
                }

                // name the thread
                worker.Name = DomainListOptionsSite.AddView(9580);

                // set the priority
                worker.Priority = (ThreadPriority)AspectLoaderOptionsSite.AddView(1288);

                // start the thread now
                worker.Start();
                return;
            }

            // Reached when the worker was already started; it logs and changes nothing.
            WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9613), new object[AspectLoaderOptionsSite.AddView(1292)]);
        }

        /// <summary>
        /// Cancels the worker's token. It does not wait for the thread: a handler that is already
        /// running finishes its work, and the loop exits when it next checks the token, skipping
        /// its final sleep. An exception from Cancel, for example on a disposed source, is logged
        /// instead of thrown.
        /// </summary>
        internal void ShowIcon()
        {
            try
            {
                // cancel the thread
                if (cancellation != null)
                {
                    WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9704), new object[AspectLoaderOptionsSite.AddView(1296)]);
                    cancellation.Cancel();
                }
            }
            catch (Exception ex)
            {
                ViewTypeOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9771), ex);
            }
        }

        /// <summary>
        /// Worker body. It resolves a listener name for its start log, keeping a default string if
        /// the lookup throws, then polls until cancellation. Each pass that finds work takes the
        /// newest request under the lock and dispatches it by kind. An exception from a handler is
        /// logged and the loop keeps going, so one failing request does not stop the worker.
        /// </summary>
        internal void ExtractOptions()
        {
            PendingUpdate update = null;
            // Default name that stays in use for the start log if the lookup below throws.
            string listener = DomainListOptionsSite.AddView(9814);

            try
            {
                // listenerId is passed by ref, so DriveOptionsSite can change it as well as return
                // the name.
                int listenerId = RegistryLoaderOptionsSite.AddView();
                listener = DriveOptionsSite.AddView(ref listenerId);
            }
            catch (Exception ex)
            {
                ViewTypeOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9821), ex);
            }

            // Start log arguments: a value from LineContextOptionsSite and the resolved listener
            // name.
            object[] startArgs = new object[AspectLoaderOptionsSite.AddView(1300)];
            startArgs[AspectLoaderOptionsSite.AddView(1304)] = LineContextOptionsSite.AddView();
            startArgs[AspectLoaderOptionsSite.AddView(1308)] = listener;
            WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(9872), startArgs);

            // Checked once per pass. A cancel that arrives during a handler takes effect only
            // after the handler returns; the sleep at the end of the pass is skipped when the
            // token is already cancelled.
            while (!cancellation.Token.IsCancellationRequested)
            {
                // Read without the lock as a cheap pre-check. TryPop under the lock is what
                // decides, so if the stack empties in between, taken is simply false.
                if (!pending.IsEmpty)
                {
                    try
                    {
                        bool taken;
                        // TryPop and Clear must run together under the same lock that Enqueue
                        // takes; otherwise a request pushed between them would be cleared without
                        // ever being handled. Popping a stack yields the newest request, so
                        // earlier ones are dropped: requests A, B and C pushed in that order leave
                        // only C to be handled.
                        lock (pending)
                        {
                            taken = pending.TryPop(out update);
                            pending.Clear();
                        }
                        if (taken)
                        {

                            // Kinds are dispatched by their distance from a base constant: offset
                            // 0 runs the search, 1 the folder refresh, 3 the mail view and 4 the
                            // attachment view. Offset 2, and any other value, falls through to the
                            // logging branch; for example, a kind at base + 2 is logged and not
                            // handled.
                            int offset = (int)update.Kind - AspectLoaderOptionsSite.AddView(1312);
                            if (offset == 0)
                            {
                                HandleSearch(update.Payload);
                            }
                            else if (offset == 1)
                            {
                                HandleFolder(update.Payload);
                            }
                            else if (offset == 3)
                            {
                                HandleMailView(update.Payload);
                            }
                            else if (offset == 4)
                            {
                                HandleAttachmentView(update.Payload);
                            }
                            else
                            {
                                // Unhandled kinds are logged together with a description of the
                                // whole update built by ActivatorLayoutOptionsSite.
                                object[] args = new object[AspectLoaderOptionsSite.AddView(1316)];
                                args[AspectLoaderOptionsSite.AddView(1320)] = ActivatorLayoutOptionsSite.AddView(update);
                                ToolboxProviderOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10010), args);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged and swallowed so the loop continues with the next request.
                        ViewTypeOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10093), ex);
                    }
                }

                // are we cancelled?
                if (!cancellation.Token.IsCancellationRequested) Thread.Sleep(pollInterval);
            } // while
        }

        /// <summary>
        /// Double-checked locking. The outer test avoids taking syncRoot once the instance exists;
        /// the inner test stops two threads that both saw null from each building an instance.
        /// </summary>
        public static RegistryCollectionOptionsSite get_AddView()
        {
            if (instance == null) lock (syncRoot) if (instance == null) instance = new RegistryCollectionOptionsSite();
            return instance;
        }

        /// <summary>
        /// Queues a request whose payload holds only the name (fourth argument) and the flag, with
        /// both earlier string arguments empty. Each call makes its own token from a new
        /// CancellationTokenSource. The kind comes from a constant, so which handler runs depends
        /// on that value and on the offsets in ExtractOptions.
        /// </summary>
        internal void AddView(string name, bool flag)
        {
            SearchPayload payload = ControlSiteOptionsSite.AddView(new CancellationTokenSource().Token, string.Empty, string.Empty,
                name, flag);
            PendingUpdate a = new PendingUpdate
            {
                Payload = payload,
                Kind = (UpdateKind)(AspectLoaderOptionsSite.AddView(1328))
            };

            Enqueue(a);
        }

        /// <summary>
        /// Pushes the request unless TryMerge returns true. The check and the push share the lock
        /// with the worker's pop and clear, so the top entry cannot change between TryMerge's peek
        /// and the Push.
        /// </summary>
        private void Enqueue(PendingUpdate c)
        {
            SearchPayload b = c.Payload;

            lock (pending)
            {
                // see if we can merge with the task already in front
                if (TryMerge(c.Kind, b)) return;

                // push item
                pending.Push(c);
            }
        }

        /// <summary>
        /// Same shape as the two-argument overload, but key and name go in the second and third
        /// argument positions and the fourth string is empty; the kind comes from its own constant.
        /// </summary>
        internal void AddView(string key, string name, bool flag)
        {
            SearchPayload payload = ControlSiteOptionsSite.AddView(new CancellationTokenSource().Token, key, name, string.Empty,
                flag);
            PendingUpdate a = new PendingUpdate
            {
                Payload = payload,
                Kind = (UpdateKind)(AspectLoaderOptionsSite.AddView(1332))
            };

            Enqueue(a);
        }

        /// <summary>
        /// Puts key second and name fourth, with the third string empty; unlike the overloads
        /// above, the flag comes from a constant rather than a parameter.
        /// </summary>
        internal void EnableSelection(string key, string name)
        {
            SearchPayload payload = ControlSiteOptionsSite.AddView(new CancellationTokenSource().Token, key, string.Empty,
                name, AspectLoaderOptionsSite.AddView(1336) != 0);
            PendingUpdate a = new PendingUpdate
            {
                Payload = payload,
                Kind = (UpdateKind)(AspectLoaderOptionsSite.AddView(1340))
            };

            Enqueue(a);
        }

        /// <summary>
        /// Builds the same payload shape as EnableSelection, but the flag and the kind come from
        /// different constants, so TryMerge compares it only with a top entry of the kind it
        /// resolves to.
        /// </summary>
        internal void CleanWindow(string key, string name)
        {
            SearchPayload payload = ControlSiteOptionsSite.AddView(new CancellationTokenSource().Token, key, string.Empty,
                name, AspectLoaderOptionsSite.AddView(1344) != 0);
            PendingUpdate a = new PendingUpdate
            {
                Payload = payload,
                Kind = (UpdateKind)(AspectLoaderOptionsSite.AddView(1348))
            };

            Enqueue(a);
        }

        /// <summary>
        /// Refreshes the view for one folder: RenderFolder loads the item lists, the sub-view type
        /// is set, and UpdateContacts loads the contact lists. The token is checked before
        /// rendering, after rendering and at the end, and each cancelled check logs the folder and
        /// returns. The finally block logs the tick counts and calls CleanWindow for the folder on
        /// every path, including cancellation and exceptions.
        /// </summary>
        private void ProcessFolder(string folder, ref CancellationToken token)
        {
            int tStart = Environment.TickCount;

            try
            {
                if (token.IsCancellationRequested)
                {
                    object[] args = new object[AspectLoaderOptionsSite.AddView(1352)];
                    args[AspectLoaderOptionsSite.AddView(1356)] = folder;
                    OptionsEventArgsOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10136), args);
                    return;
                }

                // RenderFolder has no catch of its own; its exceptions reach the catch below after
                // its own finally has logged its timing.
                RenderFolder(folder, ref token);

                if (token.IsCancellationRequested)
                {
                    object[] args = new object[AspectLoaderOptionsSite.AddView(1360)];
                    args[AspectLoaderOptionsSite.AddView(1364)] = folder;
                    OptionsEventArgsOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10318), args);
                    return;
                }

                // process
                TreeNodeQueueOptionsSite.AddView(DirectoryListOptionsSite.AddView(), (TalvaFenSubViewType)AspectLoaderOptionsSite.AddView(1368));
                UpdateContacts(folder);

                if (token.IsCancellationRequested)
                {
                    object[] args = new object[AspectLoaderOptionsSite.AddView(1372)];
                    args[AspectLoaderOptionsSite.AddView(1376)] = folder;
                    OptionsEventArgsOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10486), args);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including a null list in UpdateContacts, are logged
                // here and not rethrown.
                ViewTypeOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10670), ex);
            }
            finally
            {
                // Logs the raw start and end tick counts rather than their difference.
                object[] args = new object[AspectLoaderOptionsSite.AddView(1380)];
                args[AspectLoaderOptionsSite.AddView(1384)] = tStart;
                args[AspectLoaderOptionsSite.AddView(1388)] = Environment.TickCount;
                WindowOptionsSite.AddView(MenuOptionsSite.AddView(), FormResolverOptionsSite.AddView(DomainListOptionsSite.AddView(10697), folder), args);

                // Runs on every path, including the early returns above.
                DirectoryListOptionsSite.AddView().CleanWindow(folder);
            }
        }

        /// <summary>
        /// Loads two mail-record collections and an attachment collection for the folder. A filter
        /// is built from the current selection's key and narrowed to the folder,
        /// PaneLayoutOptionsSite fills all three collections through ref, and each one goes to its
        /// own sink on the view context. The elapsed time is logged even when a step throws.
        /// </summary>
        private void RenderFolder(string folder, ref CancellationToken token)
        {
            int tStart = Environment.TickCount;
            VirtualCollection<OutlookMailRecord> mails = null, conversations = null;
            VirtualCollection<AttachmentItem> atts = null;

            try
            {
                // The same call runs on the view context before the queries in HandleSearch,
                // HandleMailView and HandleAttachmentView.
                ContextLoaderOptionsSite.AddView(XmlFileContextOptionsSite.AddView());

                // The filter key comes from the current selection, not from the payload, so a
                // folder request uses whatever key is selected when it runs.
                filter folderFilter = CreateFilter(SelectionQueueOptionsSite.AddView(XmlFileContextOptionsSite.AddView()));
                GroupCollectionOptionsSite.AddView(folderFilter, folder);

                PaneLayoutOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), folderFilter, ref mails, ref conversations, ref atts);
                WindowTreeOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), mails);
                AssemblyQueueOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), conversations);
                BookmarkDictionaryOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), atts);
            }
            finally
            {
                // In the default unchecked context, tEnd - tStart stays correct even if TickCount
                // wraps from positive to negative between the two reads; for example, 2147483600
                // followed by -2147483596 gives 100.
                int tEnd = Environment.TickCount;
                object[] args = new object[AspectLoaderOptionsSite.AddView(1392)];
                args[AspectLoaderOptionsSite.AddView(1396)] = folder;
                args[AspectLoaderOptionsSite.AddView(1400)] = tEnd - tStart;
                WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10734), args);
            }
        }

        /// <summary>
        /// Gets three name lists for the folder through ref, converts each name to a ContactItem
        /// with f.Instance, filters the results and hands each sequence to its sink, then logs the
        /// elapsed ticks. ConvertAll runs at once, but Where is deferred, so the filters run
        /// whenever the sinks enumerate. A null list makes ConvertAll throw a
        /// NullReferenceException, which ProcessFolder catches and logs.
        /// </summary>
        private void UpdateContacts(string folder)
        {
            List<string> added = null;
            List<string> removed = null;
            List<string> items = null;

            int tQueue = Environment.TickCount;
            NodeQueueOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), folder, ref added, ref removed, ref items);

            IEnumerable<ContactItem> addedContacts = added.ConvertAll<ContactItem>(f.Instance.AddView).Where<ContactItem>(f.Instance.AddView);
            IEnumerable<ContactItem> removedContacts = removed.ConvertAll<ContactItem>(f.Instance.ShowIcon).Where<ContactItem>(f.Instance.ShowIcon);
            IEnumerable<ContactItem> itemContacts = items.ConvertAll<ContactItem>(f.Instance.ExtractOptions).Where<ContactItem>(f.Instance.ExtractOptions);
            WindowSetOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), addedContacts);
            ImageManagerOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), removedContacts);
            ServerDesignerOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), itemContacts);

            int tQueueDone = Environment.TickCount;
            object[] args = new object[AspectLoaderOptionsSite.AddView(1404)];
            args[AspectLoaderOptionsSite.AddView(1408)] = folder;
            args[AspectLoaderOptionsSite.AddView(1412)] = tQueueDone - tQueue;
            WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10809), args);
        }

        /// <summary>
        /// Returns a new filter with the key set and a value from the page dictionary added. Each
        /// call makes a fresh object, so callers can narrow it, for example to a folder, without
        /// affecting other filters.
        /// </summary>
        private filter CreateFilter(string key)
        {
            filter result = LineCollectionOptionsSite.AddView();
            TemplateInvokerOptionsSite.AddView(result, key);
            BitmapTokenOptionsSite.AddView(result, ControlTypeOptionsSite.AddView(PageDictionaryOptionsSite.AddView()));
            return result;
        }

        /// <summary>
        /// Takes the token and the folder out of the payload; the token is a local copy that is
        /// passed by ref to ProcessFolder.
        /// </summary>
        private void HandleFolder(SearchPayload c)
        {
            CancellationToken p = FileLayoutOptionsSite.AddView(c);
            ProcessFolder(DatabaseTypeOptionsSite.AddView(c), ref p);
        }

        /// <summary>
        /// Runs a search for the payload's key and text. It proceeds when the payload flag read by
        /// DirectoryManagerOptionsSite is set, or, if not, when ViewDictionaryOptionsSite returns
        /// nonzero for the key against the current selection; otherwise it only logs. The work is a
        /// chain of query-and-push steps with cancellation checks between them. Each cancelled exit
        /// logs and returns, and the finally block logs the timing on every path.
        /// </summary>
        private void HandleSearch(SearchPayload c)
        {
            int tStart = Environment.TickCount;
            string text = ActionSetOptionsSite.AddView(c);
            string key = PageSettingsOptionsSite.AddView(c);
            if (DirectoryManagerOptionsSite.AddView(c) || ViewDictionaryOptionsSite.AddView(key, SelectionQueueOptionsSite.AddView(XmlFileContextOptionsSite.AddView()),
                AspectLoaderOptionsSite.AddView(1416) != 0) != 0)
            {
                // Key and text are stored on the view context before the try, so they stay set
                // even if the search fails.
                StubOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), key, text);

                try
                {
                    object[] startArgs = new object[AspectLoaderOptionsSite.AddView(1420)];
                    startArgs[AspectLoaderOptionsSite.AddView(1424)] = LineContextOptionsSite.AddView();
                    OptionsEventArgsOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10890), startArgs);

                    // The token is taken from the payload, not from the worker's cancellation
                    // field, so ShowIcon does not stop a search that is in progress.
                    CancellationToken e = FileLayoutOptionsSite.AddView(c);
                    CommandStreamOptionsSite.AddView(ViewSetOptionsSite.AddView(), key, text);
                    if (e.IsCancellationRequested)
                    {
                        AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(10983));
                        return;
                    }

                    ContextLoaderOptionsSite.AddView(XmlFileContextOptionsSite.AddView());

                    // A null result for the key takes the else branch, which resets the directory
                    // list instead of filling the view.
                    if (ToolboxInfoOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), key) != null)
                    {
                        // Created here so that its contacts can be set later; they must be set
                        // before the second people query is filtered with IsNew.
                        SenderFilter senderFilter = new SenderFilter();
                        ServerListOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), key, text);
                        if (e.IsCancellationRequested)
                        {
                            AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(11141));
                            return;
                        }

                        filter attr = CreateFilter(key);
                        // Three values filled by BuilderStackOptionsSite through ref and passed on
                        // together; any value the call does not assign stays 0.
                        long d1 = 0, d2 = 0, d3 = 0;
                        BuilderStackOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), key, AspectLoaderOptionsSite.AddView(1428) != 0,
                            ref d1, ref d2, ref d3);
                        AssemblyContextOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), d1, d2, d3);
                        if (e.IsCancellationRequested)
                        {
                            AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(11367));
                            return;
                        }

                        VirtualCollection<OutlookMailRecord> mails = null;
                        VirtualCollection<AttachmentItem> atts = null;
                        VirtualCollection<LinkItem> links = null;
                        // Fills the mail, attachment and link collections in one call, which also
                        // receives the token and a constant; the check after it catches a cancel
                        // that arrived during the call.
                        OptionsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), key, attr,
                            ref mails, ref atts, ref links, e, AspectLoaderOptionsSite.AddView(1432));
                        if (e.IsCancellationRequested)
                        {
                            AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(11367));
                            return;
                        }

                        // Each of the three collections is handed to two different sinks: first to
                        // one set, then to another.
                        ActivatorListOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), mails);
                        ContextTreeOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), atts);
                        BuilderStreamOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), links);
                        PaneEditorOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), mails);
                        TemplateLoaderOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), atts);
                        StoreHelperOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), links);

                        NetworkConverterOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), key);
                        if (e.IsCancellationRequested)
                        {
                            AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(11599));
                            return;
                        }

                        object[] keyArgs = new object[AspectLoaderOptionsSite.AddView(1436)];
                        keyArgs[AspectLoaderOptionsSite.AddView(1440)] = key;
                        OptionsEventArgsOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(11779), keyArgs);

                        // The first people query, with its flag from one constant, becomes
                        // senderFilter.contacts. IsNew in the second query reads that collection,
                        // so this assignment has to come first.
                        List<PersonInfoRecord> people = WindowInfoOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), key,
                            AspectLoaderOptionsSite.AddView(1444) != 0);
                        senderFilter.contacts = ServerConverterOptionsSite.AddView(people.ConvertAll<ContactItem>(f.Instance.AddView)
                            .Where<ContactItem>(f.Instance.EnableSelection));
                        ProjectTokenOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), senderFilter.contacts);

                        if (e.IsCancellationRequested)
                        {
                            AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(11830));
                            return;
                        }

                        // A second people query with a different flag constant, keeping only the
                        // items for which senderFilter.IsNew holds against the contacts found
                        // above.
                        ObservableCollection<ContactItem> others = ServerConverterOptionsSite.AddView(WindowInfoOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), key,
                            AspectLoaderOptionsSite.AddView(1448) != 0).ConvertAll<ContactItem>(f.Instance.ShowIcon)
                            .Where<ContactItem>(senderFilter.IsNew));
                        LineProviderOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), others);
                        // The same log call used by the cancelled exits, reached here after a full
                        // run.
                        AssistantSerializerOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(12006));

                        // When the current view type equals a constant and no sub-view is set yet
                        // (the default value), a sub-view taken from a constant is applied; an
                        // existing sub-view is left alone.
                        if ((int)ToolbarHelperOptionsSite.AddView(XmlFileContextOptionsSite.AddView()) == AspectLoaderOptionsSite.AddView(1452))
                        {
                            if (MenuResolverOptionsSite.AddView(XmlFileContextOptionsSite.AddView()) == default(TalvaFenSubViewType))
                            {
                                StreamInfoOptionsSite.AddView(XmlFileContextOptionsSite.AddView(),
                                    (TalvaFenSubViewType)(AspectLoaderOptionsSite.AddView(1456)));
                            }
                        }
                    }
                    else
                    {
                        PcitureScopeOptionsSite.AddView(DirectoryListOptionsSite.AddView());
                    }
                }
                catch (Exception ex)
                {
                    // Besides being logged, errors reset the directory list, the same as when the
                    // key lookup returns null.
                    ViewTypeOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(12067), ex);
                    PcitureScopeOptionsSite.AddView(DirectoryListOptionsSite.AddView());
                }
                finally
                {
                    // Logs the start and end ticks labelled with PluginProviderOptionsSite's form
                    // of the key; it also runs after every return above.
                    object[] args = new object[AspectLoaderOptionsSite.AddView(1460)];
                    args[AspectLoaderOptionsSite.AddView(1464)] = tStart;
                    args[AspectLoaderOptionsSite.AddView(1468)] = Environment.TickCount;
                    WindowOptionsSite.AddView(MenuOptionsSite.AddView(),
                        FormResolverOptionsSite.AddView(DomainListOptionsSite.AddView(12116), PluginProviderOptionsSite.AddView(key)), args);
                }
            }
            else
            {
                // Search skipped: logs the current selection's key in the same form and changes
                // nothing.
                object[] args = new object[AspectLoaderOptionsSite.AddView(1472)];
                args[AspectLoaderOptionsSite.AddView(1476)] = PluginProviderOptionsSite.AddView(SelectionQueueOptionsSite.AddView(XmlFileContextOptionsSite.AddView()));
                WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(12179), args);
            }
        }

        /// <summary>
        /// Shows the attachments for a folder and key. It runs only when
        /// MenuItemOptionsSite.AddView(folder) is false and BookmarkSiteOptionsSite.AddView(key) is
        /// true; otherwise the request is dropped without a log. Only the attachment list comes
        /// from a query: the two mail sinks get GroupSetOptionsSite.reasonDisposed and each contact
        /// sink gets a separate StoreListOptionsSite.AddView() result, so every sink is set.
        /// </summary>
        private void HandleAttachmentView(SearchPayload c)
        {
            string folder = DatabaseTypeOptionsSite.AddView(c);
            string key = PageSettingsOptionsSite.AddView(c);
            if (!MenuItemOptionsSite.AddView(folder) && BookmarkSiteOptionsSite.AddView(key))
            {
                ContextLoaderOptionsSite.AddView(XmlFileContextOptionsSite.AddView());

                filter attr = CreateFilter(key);
                GroupCollectionOptionsSite.AddView(attr, folder);

                // Starts from ViewContextOptionsSite.reasonDisposed and is passed by ref, so that
                // value remains if the query does not assign it.
                VirtualCollection<AttachmentItem> atts = ViewContextOptionsSite.reasonDisposed;
                TreeNodeListOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), attr, key, folder, ref atts);

                BookmarkDictionaryOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), atts);
                WindowTreeOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), GroupSetOptionsSite.reasonDisposed);
                AssemblyQueueOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), GroupSetOptionsSite.reasonDisposed);
                WindowSetOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), StoreListOptionsSite.AddView());
                ImageManagerOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), StoreListOptionsSite.AddView());
                ServerDesignerOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), StoreListOptionsSite.AddView());
                // The view type, the sub-view type and the DiskStack value all come from
                // constants.
                StoreEventArgsOptionsSite.AddView(DirectoryListOptionsSite.AddView(), (TalvaFenViewType)(AspectLoaderOptionsSite.AddView(1480)));
                TreeNodeQueueOptionsSite.AddView(DirectoryListOptionsSite.AddView(), (TalvaFenSubViewType)(AspectLoaderOptionsSite.AddView(1484)));
                DiskStackOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), AspectLoaderOptionsSite.AddView(1488));
            }
        }

        /// <summary>
        /// The mail counterpart of HandleAttachmentView, with the same entry test. One query fills
        /// the mail, conversation and attachment collections, the view and sub-view are set from
        /// their own constants, and the contacts are then reloaded by UnregisterVector(key, folder)
        /// rather than replaced with StoreListOptionsSite results.
        /// </summary>
        private void HandleMailView(SearchPayload c)
        {
            string folder = DatabaseTypeOptionsSite.AddView(c);
            string key = PageSettingsOptionsSite.AddView(c);
            if (!MenuItemOptionsSite.AddView(folder) && BookmarkSiteOptionsSite.AddView(key))
            {
                ContextLoaderOptionsSite.AddView(XmlFileContextOptionsSite.AddView());

                filter attr = CreateFilter(key);
                GroupCollectionOptionsSite.AddView(attr, folder);

                // These start as null, and the sinks receive null for any collection
                // SymbolTableOptionsSite leaves unassigned.
                VirtualCollection<OutlookMailRecord> mails = null;
                VirtualCollection<OutlookMailRecord> conversations = null;
                VirtualCollection<AttachmentItem> atts = null;
                SymbolTableOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), attr, key, folder,
                    ref mails, ref conversations, ref atts);

                BookmarkDictionaryOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), atts);
                WindowTreeOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), mails);
                AssemblyQueueOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), conversations);
                StoreEventArgsOptionsSite.AddView(DirectoryListOptionsSite.AddView(), (TalvaFenViewType)(AspectLoaderOptionsSite.AddView(1492)));
                TreeNodeQueueOptionsSite.AddView(DirectoryListOptionsSite.AddView(), (TalvaFenSubViewType)(AspectLoaderOptionsSite.AddView(1496)));
                DiskStackOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), AspectLoaderOptionsSite.AddView(1500));

                // Key is passed first and folder second, matching UnregisterVector's parameters c
                // and e.
                UnregisterVector(key, folder);
            }
        }

        /// <summary>
        /// Loads the contacts for key c within folder e, pushes three collections to the contact
        /// sinks, then logs the folder, the key and the elapsed ticks. The queries run only when
        /// MenuItemOptionsSite.AddView(folder) is false. Any collection that is still null is
        /// replaced with an empty one before the push, so all three sinks get a collection; others
        /// is filled by no query here, so the third sink always gets an empty one.
        /// </summary>
        internal void UnregisterVector(string c, string e)
        {
            ContactFilter info = new ContactFilter();
            info.name = e;
            ObservableCollection<ContactItem> others = null;
            info.contacts = null;
            ObservableCollection<ContactItem> senders = null;

            int tStart = Environment.TickCount;

            if (!MenuItemOptionsSite.AddView(info.name))
            {
                // The first query keeps the converted people that ContactFilter.Matches accepts
                // for this folder name.
                List<PersonInfoRecord> items = WindowInfoOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), c, AspectLoaderOptionsSite.AddView(1504) != 0);

                info.contacts = ServerConverterOptionsSite.AddView(items.ConvertAll<ContactItem>(f.Instance.ExtractOptions).Where<ContactItem>(info.Matches));
                // The second query, with another flag: IsNew reads info.contacts, so it must run
                // after the line above, and MatchesSender then applies the same name test as
                // Matches.
                senders = ServerConverterOptionsSite.AddView(WindowInfoOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), c, AspectLoaderOptionsSite.AddView(1508) != 0)
                    .ConvertAll<ContactItem>(f.Instance.EnableSelection).Where<ContactItem>(info.IsNew).Where<ContactItem>(info.MatchesSender));
            }

            // These defaults also apply when the queries ran but returned null.
            if (info.contacts == null) info.contacts = new ObservableCollection<ContactItem>();
            if (senders == null) senders = new ObservableCollection<ContactItem>();
            if (others == null) others = new ObservableCollection<ContactItem>();

            // push to display queue
            WindowSetOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), info.contacts);
            ImageManagerOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), senders);
            ServerDesignerOptionsSite.AddView(XmlFileContextOptionsSite.AddView(), others);

            int tEnd = Environment.TickCount;
            object[] args = new object[AspectLoaderOptionsSite.AddView(1512)];
            args[AspectLoaderOptionsSite.AddView(1516)] = info.name;
            args[AspectLoaderOptionsSite.AddView(1520)] = c;
            args[AspectLoaderOptionsSite.AddView(1524)] = tEnd - tStart;
            WindowOptionsSite.AddView(MenuOptionsSite.AddView(), DomainListOptionsSite.AddView(12220), args);
        }

        /// enqueue only when either:
        /// 1. queue is empty,
        /// 2. the collection op is different with that in front
        /// 3. the collection op is the same as that in front, but the args are different
        private bool TryMerge(UpdateKind c, SearchPayload e)
        {
            // Returns true to tell Enqueue to skip the push. Only the top entry is compared, so a
            // matching request lower in the stack is not found.
            PendingUpdate front = null;
            // The payloads are compared only when the stack is non-empty, the peek succeeds and
            // the kind equals the top entry's; NetworkEventArgsOptionsSite then compares the two
            // payloads.
            if (!pending.IsEmpty && pending.TryPeek(out front) && c == front.Kind)
            {
                if (NetworkEventArgsOptionsSite.AddView(front.Payload, e))
                {
                    // The matching case and all other cases return separate constants, and Enqueue
                    // pushes whenever the returned value is false.
                    return AspectLoaderOptionsSite.AddView(1528) != 0;
                }
            }

            return AspectLoaderOptionsSite.AddView(1532) != 0;
        }

        /// <summary>
        /// One queued request: the payload built by a request method, and the kind that selects its
        /// handler in ExtractOptions.
        /// </summary>
        private sealed class PendingUpdate
        {
            public SearchPayload Payload;
            public UpdateKind Kind;

            public PendingUpdate()
            {
            }
        }

        [System.Serializable]
        internal sealed partial class f
        {
            /// <summary>
            /// A shared instance whose methods are passed as delegates to ConvertAll and Where in
            /// this class.
            /// </summary>
            public static readonly f Instance = new f();

            public f()
            {
            }

            /// <summary>
            /// All three string overloads have the same body: they pass the page dictionary and the
            /// string to StubEventArgsOptionsSite and return its ContactItem.
            /// </summary>
            internal ContactItem AddView(string c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), c);
            }

            internal ContactItem ShowIcon(string c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), c);
            }

            internal ContactItem ExtractOptions(string c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), c);
            }

            /// <summary>
            /// The PersonInfoRecord overloads first convert the record with
            /// TemplateTableOptionsSite, then make the same call as the string overloads.
            /// </summary>
            internal ContactItem AddView(PersonInfoRecord c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), TemplateTableOptionsSite.AddView(c));
            }

            internal ContactItem ShowIcon(PersonInfoRecord c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), TemplateTableOptionsSite.AddView(c));
            }

            internal ContactItem ExtractOptions(PersonInfoRecord c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), TemplateTableOptionsSite.AddView(c));
            }

            internal ContactItem EnableSelection(PersonInfoRecord c)
            {
                return StubEventArgsOptionsSite.AddView(PageDictionaryOptionsSite.AddView(), TemplateTableOptionsSite.AddView(c));
            }
        }

        /// <summary>
        /// Holds the contacts from the first people query in HandleSearch so that IsNew can test
        /// later items against them.
        /// </summary>
        private sealed class SenderFilter
        {
            public ObservableCollection<ContactItem> contacts;

            public SenderFilter()
            {
            }

            internal bool IsNew(ContactItem c)
            {
                if (c != null)
                {
                    // Returns whether TextFileHelperOptionsSite's result for (contacts, c) equals
                    // a constant; a null item is not passed to that call and gets its own constant
                    // result instead.
                    return TextFileHelperOptionsSite.AddView(contacts, c) == (AspectLoaderOptionsSite.AddView(4908) != 0);
                }
                else
                {
                    return AspectLoaderOptionsSite.AddView(4912) != 0;
                }
            }
        }

        /// <summary>
        /// Carries the folder name used by Matches and MatchesSender and, once it is set, the first
        /// query's contacts used by IsNew.
        /// </summary>
        private sealed class ContactFilter
        {
            public string name;
            public ObservableCollection<ContactItem> contacts;

            public ContactFilter()
            {
            }

            internal bool Matches(ContactItem c)
            {
                // Matches and MatchesSender make the same PaneConverterOptionsSite call with the
                // folder name.
                return PaneConverterOptionsSite.AddView(c, name);
            }

            internal bool IsNew(ContactItem c)
            {
                if (c != null)
                {
                    // Works like SenderFilter.IsNew but with its own constants, tested against
                    // this filter's contacts.
                    return TextFileHelperOptionsSite.AddView(contacts, c) == (AspectLoaderOptionsSite.AddView(4916) != 0);
                }
                else
                {
                    return AspectLoaderOptionsSite.AddView(4920) != 0;
                }
            }

            internal bool MatchesSender(ContactItem c)
            {
                return PaneConverterOptionsSite.AddView(c, name);
            }
        }

        /// <summary>
        /// Six kinds; ExtractOptions dispatches on each value's distance from a base constant, not
        /// on these names.
        /// </summary>
        private enum UpdateKind
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
        }
    }
}
