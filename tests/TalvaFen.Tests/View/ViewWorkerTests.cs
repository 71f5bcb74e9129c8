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
    /// A person selected in Outlook is queued as the pane form does (not forced), after the controller has shown her
    /// (ShowUser): the worker loads her folder all the same (under Mono it goes no further than that decision).
    /// </summary>
    public class ViewWorkerTests
    {
        private static int Queued(PageInfoFileLayout worker) =>
            ((ICollection)typeof(PageInfoFileLayout).GetField("requests", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(worker)).Count;

        private static object Shown(PageInfoFileLayout worker) =>
            typeof(PageInfoFileLayout).GetField("shownFolder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(worker);

        [Fact]
        public void RequestsAreQueuedOnceInARowAndTheSelectedPersonsFolderIsLoaded()
        {
            PageInfoFileLayout worker = PageInfoFileLayout.Instance;

            worker.QueueFolder("ann@example.com", "Ann", false);
            worker.QueueFolder("ann@example.com", "Ann", false);
            int afterFolder = Queued(worker);
            worker.QueueSearch("report", true);
            worker.QueueSearch("report", true);
            worker.QueueFolder("ann@example.com", "Ann", false);
            int afterAll = Queued(worker);

            worker.Start();
            var clock = Stopwatch.StartNew();
            while ((Queued(worker) > 0 || Shown(worker) == null) && clock.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(50);
            }
            worker.Stop();

            Assert.Equal(1, afterFolder);
            Assert.Equal(3, afterAll);
            Assert.Equal(0, Queued(worker));
            Assert.Equal("ann@example.com", Shown(worker));
        }
    }
}
