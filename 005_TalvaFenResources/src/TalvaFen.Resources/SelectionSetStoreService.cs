/*
 * Returns the runtime type handle of DragDropBehavior from Mechanisms.Behaviors, obtained through
 * typeof without instantiation.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Mechanisms.Behaviors;

    internal sealed class SelectionSetStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(DragDropBehavior).TypeHandle;
        }
    }
}
