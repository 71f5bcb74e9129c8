/*
 * Returns the runtime type handle of LiveListBox from TalvaFen.Resources.Components, obtained
 * through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class ServerFactoryStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(LiveListBox).TypeHandle;
        }
    }
}
