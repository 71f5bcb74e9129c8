/*
 * Casts an object to System.Delegate; any delegate type succeeds, and non-delegates throw.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class DirectoryStreamStoreService
    {
        internal static System.Delegate LoadAssistant(object value)
        {
            return (Delegate)value;
        }
    }
}
