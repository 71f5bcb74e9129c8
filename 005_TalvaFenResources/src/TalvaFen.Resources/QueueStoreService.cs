/*
 * Returns the runtime type handle of ResettableListBox from TalvaFen.Resources.Components,
 * obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class QueueStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ResettableListBox).TypeHandle;
        }
    }
}
