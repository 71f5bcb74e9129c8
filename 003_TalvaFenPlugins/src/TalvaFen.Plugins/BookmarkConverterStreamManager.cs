using System;

namespace TalvaFen.Plugins
{
    internal sealed class BookmarkConverterStreamManager
    {
        internal static IDisposable LoadAssistant(object e)
        {
            return e as IDisposable;
        }
    }
}
