/*
 * Returns the runtime type handle of PasswordBoxMonitor from Mechanisms.Behaviors, obtained
 * through typeof without creating one.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Mechanisms.Behaviors;

    internal sealed class PageStreamStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(PasswordBoxMonitor).TypeHandle;
        }
    }
}
