/*
 * Holds one writable static DispatcherTimer reference, which is null until code in this assembly
 * assigns a timer to it.
 */
using System.Windows.Threading;

namespace TalvaFen.Plugins
{
    sealed class DomainLoaderStreamManager
    {
        /// <summary>
        /// A DispatcherTimer raises Tick on the dispatcher of the thread that created it, so the
        /// code that creates and stores the timer decides which thread runs its handlers.
        /// </summary>
        internal static DispatcherTimer rootValues;
    }
}
