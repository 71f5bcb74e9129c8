using System;

namespace TalvaFen.Plugins
{
    internal sealed class ImageCollectionStreamManager
    {
        internal static String LoadAssistant(object e)
        {
            return e as String;
        }
    }
}
