/*
 * Returns the runtime type handle of LiveGestures from Mechanisms.Gestures, obtained through
 * typeof without instantiation.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Mechanisms.Gestures;

    internal sealed class ToolbarManagerStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(LiveGestures).TypeHandle;
        }
    }
}
