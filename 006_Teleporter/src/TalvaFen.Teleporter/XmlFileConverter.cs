/*
 * Runs a single background worker that processes queued conversion requests until its cancellation
 * source stops the loop. A lazily created shared instance holds the request queue, the worker
 * thread and the cancellation source. QueueConversion adds requests, merging one that equals an
 * item already read from the queue. Start creates and launches the thread with Run as its body,
 * and Stop hands the cancellation source to a helper. Run takes items under syncRoot but does the
 * work outside it. WaitForExit waits a bounded time for the thread and then drops its reference,
 * so Stop is expected to come before it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using TalvaFen.Utilities;

namespace TalvaFen.Teleporter
{
    /// <summary>
    ///   <para>This class controls the background thread that works through the
    ///   queued conversion requests.</para>
    ///   <para>The thread is started explicitly and runs until it is cancelled.</para>
    /// </summary>
    internal sealed class XmlFileConverter
    {
        /// <summary>
        /// Kinds of queued work; None is the default Run uses before it has read an item, so only a
        /// Convert item triggers work.
        /// </summary>
        private enum WorkType
        {
            None, Convert,
        }

        /// <summary>
        /// Created once in Start; its null state is what lets Start tell a first call from a
        /// repeated one.
        /// </summary>
        private CancellationTokenSource cancellationSource;
        private static XmlFileConverter instance = SolutionHelperSymbolLayout.reasonDisposed;
        /// <summary>
        /// A single lock object guards both creation of the instance and every access to workQueue,
        /// so queue readers and Instance callers contend on the same monitor.
        /// </summary>
        private static object syncRoot = EditorTableSymbolLayout.AddView();
        /// <summary>
        /// Only read or changed while syncRoot is held, because Enqueue runs on caller threads
        /// while Run runs on the worker thread.
        /// </summary>
        private Queue<WorkType> workQueue;
        private Thread workerThread;
        /// <summary>
        /// Delay passed to the wait helper between loop passes in Run; being readonly, it is fixed
        /// when the instance is built.
        /// </summary>
        private readonly int pollInterval = IconSettingsSymbolLayout.AddView(2632);

        private XmlFileConverter()
            {
                workQueue = new Queue<WorkType>();
            }

        public static XmlFileConverter Instance
            {
                get
                    {
                        // The check outside the lock keeps the lock off the common path once the
                        // instance exists; the second check under the lock stops two racing
                        // threads from each creating one.
                        if (instance == null)
                            {
                                lock (syncRoot)
                                    {
                                        if (instance == null)
                                            {
                                                instance = new XmlFileConverter();
                                            }
                                    }
                            }
                        return instance;
                    }
            }

        internal void QueueConversion()
            {
                Enqueue(WorkType.Convert);
            }

        internal void Start()
            {
                // A repeated Start only logs, so at most one worker thread is created for each
                // cancellation source.
                if (cancellationSource == null)
                    {
                        cancellationSource = ToolbarSymbolLayout.AddView();

                        // Run is the thread body, so the loop below runs on this new thread and
                        // not on the caller's.
                        workerThread = VectorTokenSymbolLayout.AddView(Run);
                        // If the apartment setting helper returns false, the failure is only
                        // logged and startup continues with the name, priority and start calls.
                        if (!WindowTableSymbolLayout.AddView(workerThread, (ApartmentState)IconSettingsSymbolLayout.AddView(2544)))
                        {
                            ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(20888));
                        }

                        SelectionQueueSymbolLayout.AddView(workerThread, OptionsSetSymbolLayout.AddView(20981));
                        PackageLayoutSymbolLayout.AddView(workerThread, (ThreadPriority)IconSettingsSymbolLayout.AddView(2548));
                        // This call comes last, after the thread has been configured.
                        ActionLayoutSymbolLayout.AddView(workerThread);
                    }
                else
                    {
                        #region Logging
                        EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21016),
                                                             SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2552)));
                        #endregion
                    }
            }

        private void Enqueue(WorkType work)
            {
                lock (syncRoot)
                    {
                        // The equality test runs only when a value derived from the queue is above
                        // the threshold. For example, a second Convert request made while the item
                        // Run read is still a Convert is dropped instead of being queued twice.
                        if (EditorTokenSymbolLayout.AddView(workQueue) > IconSettingsSymbolLayout.AddView(2556))
                            {
                                if (GroupEventArgsSymbolLayout.AddView(workQueue) == work)
                                    {
                                        return;
                                    }
                            }
                        // Reached when the queue-derived value is not above the threshold or the
                        // item read differs from the request.
                        ClientManagerSymbolLayout.AddView(workQueue, work);
                    }
            }

        internal void Stop()
            {
                // Any exception from logging or from the cancellation call is caught and logged,
                // so Stop never throws to its caller.
                try
                    {
                        #region Logging
                        EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21097),
                                                             SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2560)));
                        #endregion
                        VectorSymbolLayout.AddView(cancellationSource);
                    }
                catch (Exception e)
                    {
                        #region Logging
                        BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21160), e);
                        #endregion
                    }
            }

        internal void WaitForExit()
            {
                // Start time kept for the elapsed-time log at the end of the method.
                int started = CommandTableSymbolLayout.AddView();
                // With no thread recorded (never started, or already waited for), the method does
                // nothing.
                if (workerThread != null)
                    {
                        #region Logging
                        ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21203));
                        #endregion
                        try
                        {
                            // The timed wait returns a bool; true and false choose between the two
                            // log messages, and neither result changes what happens next.
                            if (LineContextSymbolLayout.AddView(workerThread, new TimeSpan(IconSettingsSymbolLayout.AddView(2564), IconSettingsSymbolLayout.AddView(2568), IconSettingsSymbolLayout.AddView(2572))))
                                {
                                    #region Logging
                                    ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21272));
                                    #endregion
                                }
                            else
                                {
                                    #region Logging
                                    ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21422));
                                    #endregion
                                }
                        }
                        catch (Exception ex)
                        {
                            #region Logging
                            BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21566), ex);
                            #endregion
                        }
                        // The reference is cleared whatever the wait returned or threw, so a
                        // second WaitForExit call skips all the work above.
                        workerThread = AddinOptionsSymbolLayout.reasonDisposed;
                        #region Logging
                        ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21649));
                        MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), started, CommandTableSymbolLayout.AddView(),
                                                         OptionsSetSymbolLayout.AddView(21710), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2576)));
                        #endregion
                    }
                }

        internal void Run()
            {
                #region Logging
                object[] startArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2580));
                startArgs[IconSettingsSymbolLayout.AddView(2584)] = MemorySerializerSymbolLayout.AddView();
                EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21783), startArgs);
                #endregion
                int started = CommandTableSymbolLayout.AddView();
                string detail;
                int loopStart, loopEnd, value;

                // A fallback value for detail that stays in place when the call below throws, so
                // the log after the try block always has something to print.
                detail = OptionsSetSymbolLayout.AddView(21824);
                try {
                    value = ConnectionProviderSymbolLayout.AddView();
                    // value is passed by reference and the returned string replaces the fallback
                    // only if both calls succeed.
                    detail = EmulatorInvokerSymbolLayout.AddView(ref value);
                } catch (Exception ds) {
                    #region Logging
                    BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21831), ds);
                    #endregion
                }
                #region Logging
                object[] detailArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2588));
                detailArgs[IconSettingsSymbolLayout.AddView(2592)] = MemorySerializerSymbolLayout.AddView();
                detailArgs[IconSettingsSymbolLayout.AddView(2596)] = detail;
                EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(21882), detailArgs);
                #endregion

                // The token is taken again from cancellationSource before every check rather than
                // held once.
                CancellationToken token = DiskScopeSymbolLayout.AddView(cancellationSource);
                while (!LineQueueSymbolLayout.AddView(ref token))
                    {
                        WorkType work = WorkType.None;
                        bool hasWork = false;
                        // The lock is held only long enough to read an item; hasWork carries the
                        // result out so the work itself runs without blocking Enqueue callers.
                        lock (syncRoot)
                            {
                                if (EditorTokenSymbolLayout.AddView(workQueue) > IconSettingsSymbolLayout.AddView(2600))
                                    {
                                        work = GroupEventArgsSymbolLayout.AddView(workQueue);
                                        hasWork = true;
                                    }
                            }
                        if (hasWork)
                            {
                                if (work == WorkType.Convert)
                                    {
                                        // Runs outside syncRoot, so a long conversion does not
                                        // stall threads calling QueueConversion.
                                        GroupSettingsSymbolLayout.AddView(MemorySymbolLayout.AddView());
                                    }
                                // The queue is touched again under the lock only after the work
                                // has finished, which keeps the item Run read visible to Enqueue's
                                // equality test while the work runs.
                                lock (syncRoot)
                                    {
                                        DialogFactorySymbolLayout.AddView(workQueue);
                                    }
                            }
                        // Checking a fresh token here skips the wait when the check already
                        // reports true, so shutdown does not wait out one more poll interval.
                        token = DiskScopeSymbolLayout.AddView(cancellationSource);
                        if (!LineQueueSymbolLayout.AddView(ref token))
                            {
                                EmulatorDictionarySymbolLayout.AddView(pollInterval);
                            }
                        ReferenceServiceSymbolLayout.AddView(PageStreamSymbolLayout.AddView());
                        // Refreshed so the loop condition sees the current state of
                        // cancellationSource.
                        token = DiskScopeSymbolLayout.AddView(cancellationSource);
                    }

                // After the loop the conversion call runs once more, unconditionally; loopStart
                // and loopEnd time only that final call.
                loopStart = CommandTableSymbolLayout.AddView();
                GroupSettingsSymbolLayout.AddView(MemorySymbolLayout.AddView());
                loopEnd = CommandTableSymbolLayout.AddView();
                #region Logging
                object[] endArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2608));
                endArgs[IconSettingsSymbolLayout.AddView(2612)] = MemorySerializerSymbolLayout.AddView();
                EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(22018), endArgs);
                #endregion
                #region Logging
                object[] durationArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2616));
                // Duration of the final call, for example 1500 when the two readings are 1000 and
                // 2500.
                durationArgs[IconSettingsSymbolLayout.AddView(2620)] = loopEnd - loopStart;
                EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(22099), durationArgs);
                #endregion
                #region Logging
                // The total logged runs from the start of Run to loopEnd and so also covers the
                // whole polling loop.
                MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), started, loopEnd,
                                                 OptionsSetSymbolLayout.AddView(22222), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(2624)));
                #endregion
            }
    }
}
