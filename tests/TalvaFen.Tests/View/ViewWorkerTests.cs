using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using TalvaFen.View;
using Xunit;

namespace TalvaFen.Tests.View
{
    /// <summary>
    /// The View's worker (PageInfoFileLayout): what the view queues, and the worker taking it off the queue once started.
    /// </summary>
    public class ViewWorkerTests
    {
        private static int Queued(PageInfoFileLayout worker) =>
            ((ICollection)typeof(PageInfoFileLayout).GetField("requests", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(worker)).Count;

        [Fact]
        public void RequestsAreQueuedOnceInARowAndTakenByTheStartedWorker()
        {
            PageInfoFileLayout worker = PageInfoFileLayout.Instance;

            worker.QueueFolder("ann@example.com", "Ann", true);
            worker.QueueFolder("ann@example.com", "Ann", true);
            int afterFolder = Queued(worker);
            worker.QueueSearch("report", true);
            worker.QueueSearch("report", true);
            worker.QueueFolder("ann@example.com", "Ann", true);
            int afterAll = Queued(worker);

            worker.Start();
            var clock = Stopwatch.StartNew();
            while (Queued(worker) > 0 && clock.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(50);
            }
            worker.Stop();

            Assert.Equal(1, afterFolder);
            Assert.Equal(3, afterAll);
            Assert.Equal(0, Queued(worker));
        }
    }
}
