using System;

namespace TalvaFen.Plugins
{
    internal sealed class BookmarkProviderStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(object).TypeHandle;
        }
    }
}
