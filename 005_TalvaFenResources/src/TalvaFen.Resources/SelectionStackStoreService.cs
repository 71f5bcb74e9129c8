/*
 * Allocates a Type array of the given length, with all slots null.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class SelectionStackStoreService
    {
        internal static Type[] LoadAssistant(int length)
        {
            return new Type[length];
        }
    }
}
