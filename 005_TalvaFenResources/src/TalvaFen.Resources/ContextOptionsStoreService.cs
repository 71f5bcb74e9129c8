/*
 * Views an object as System.Type with as, yielding null when it is not one.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class ContextOptionsStoreService
    {
        internal static System.Type LoadAssistant(object value)
        {
            return value as Type;
        }
    }
}
