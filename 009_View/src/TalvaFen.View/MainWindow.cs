/*
 * Wraps a DispatcherTimer as a one-shot countdown that raises OnRefreshMail once per
 * StartMailRefresh call. Each tick stops the timer, so another refresh must be started explicitly.
 */
using System;
using System.Windows.Threading;

namespace TalvaFen.View
{
    internal sealed class RefreshController
    {
        private readonly DispatcherTimer _refreshTimer;
        public RefreshController(TimeSpan refreshDuration)
        {
            _refreshTimer = new DispatcherTimer();
            _refreshTimer.Tick += Refresh_OnTick;
            _refreshTimer.Interval = refreshDuration;
        }

        public delegate void RefreshMail();
        
        public event RefreshMail OnRefreshMail;


        public void Refresh_OnTick(object sender, EventArgs eventArgs)
        {
            // Stopping before raising the event means a handler that calls StartMailRefresh
            // schedules exactly one further tick.
            _refreshTimer.Stop();

            if (OnRefreshMail != null) OnRefreshMail();
        }

        public void StartMailRefresh()
        {
            // Stopping first makes a call while running restart the full interval, so with a
            // 5-minute interval, a call at minute 3 moves the tick to minute 8.
            if (_refreshTimer.IsEnabled)
                _refreshTimer.Stop();

            _refreshTimer.Start();
        }

        public void StopTimer()
        {
            if (_refreshTimer.IsEnabled)
                _refreshTimer.Stop();
        }
    }
}
