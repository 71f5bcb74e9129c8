/*
 * Tries an object as IDisposable, returning null when it does not implement that interface.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class MenuQueueStoreService
    {
        internal static System.IDisposable LoadAssistant(object value)
        {
            return value as System.IDisposable;
        }
    }
}
