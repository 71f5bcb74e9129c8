/*
 * Returns the runtime type handle of InputEventCallback from Mechanisms.Gestures, obtained through
 * typeof without creating anything.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Mechanisms.Gestures;

    internal sealed class IconStackStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(InputEventCallback).TypeHandle;
        }
    }
}
