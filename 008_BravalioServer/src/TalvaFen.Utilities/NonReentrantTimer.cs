/*
 * Runs a callback on a System.Timers.Timer and holds off the next run until the current one
 * returns. The elapsed handler runs the callback, then in a finally block passes the timer back to
 * MenuItemStoreService.LoadAssistant, the same call the constructor ends with. It does this only
 * while the owner's stopped flag is clear. CallbackState links the handler to its owner so that
 * the flag and the timer can be read from the timer's thread.
 */
using System;
using System.Threading;
using System.Timers;

namespace TalvaFen.Utilities
{
    /// <summary> NonReentrantTimer class fires an event in n milliseconds and doesn't fire it again until event handling has completed </summary>
    public sealed class NonReentrantTimer : IDisposable
    {
        readonly System.Timers.Timer timer;

        /// <summary>
        /// Volatile so that a Stop call on another thread is seen by the handler, which reads the
        /// flag both before the callback and before re-arming.
        /// </summary>
        private volatile bool stopped;

        public NonReentrantTimer(
            TimerCallback callback,
            int delay)
        {
            var state = new CallbackState();
            state.callback = callback;
            state.owner = this;
            var handler = new ElapsedHandler();
            handler.state = state;
            // Taken before the timer is configured. The handler overwrites it on each run.
            handler.lastRun = MenuItemManagerStoreService.LoadAssistant();
            timer = new System.Timers.Timer();
            IconListStoreService.LoadAssistant(timer, handler.OnElapsed);
            PaneQueueStoreService.LoadAssistant(timer, delay);
            // The boolean passed here comes from a byte table value being non-zero.
            IconDesignerStoreService.LoadAssistant(timer, ActivityConverterStoreService.LoadAssistant(396) != 0);
            MenuItemStoreService.LoadAssistant(timer);
        }

        public void Stop()
        {
            // Only sets the flag. A callback already running finishes, and the timer is then not
            // passed on again. The timer object itself is released only by Dispose.
            stopped = true;
        }

        public void Dispose()
        {
            // Runs before the timer is handed to ConfigSettingsStoreService.LoadAssistant, and
            // then a message from the string table is logged.
            ProjectCollectionStoreService.LoadAssistant(this);

            ConfigSettingsStoreService.LoadAssistant(timer);
            DialogStackStoreService.LoadAssistant(CommandSerializerStoreService.LoadAssistant(), SolutionManagerStoreService.LoadAssistant(692), AddinConverterFileLayout.LoadAssistant(ActivityConverterStoreService.LoadAssistant(392)));
        }

        private sealed class CallbackState
        {
            public NonReentrantTimer owner;

            public System.Threading.TimerCallback callback;
        }

        private sealed class ElapsedHandler
        {
            public int lastRun;

            public NonReentrantTimer.CallbackState state;

            internal void OnElapsed(
                object sender, ElapsedEventArgs e)
            {
                MenuItemManagerStoreService.LoadAssistant();
                // Once stopped is set, an elapsed event that still arrives does nothing.
                if (!state.owner.stopped)
                {
                    lastRun = MenuItemManagerStoreService.LoadAssistant();
                    TimerCallback callback = state.callback;
                    try
                    {
                        if (callback != null)
                        {
                            // The callback and RegistryLoaderFileLayout.rootValues go to
                            // StoreTokenFileLayout.LoadAssistant, so the callback's state argument
                            // is that value.
                            StoreTokenFileLayout.LoadAssistant(callback, RegistryLoaderFileLayout.rootValues);
                        }
                    }
                    finally
                    {
                        // Being in finally, the timer is re-armed even if the callback throws,
                        // unless Stop was called while the callback was running.
                        if (!state.owner.stopped)
                        {
                            MenuItemStoreService.LoadAssistant(state.owner.timer);
                        }
                    }
                }
            }
        }
    }
}
