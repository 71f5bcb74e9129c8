using System;

namespace TalvaFen.Plugins
{
    internal sealed class AddinResolverStreamManager
    {
        internal static UInt32 LoadAssistant(string e)
        {
            UInt32 x = default(UInt32);
            if (e != null)
            {
                x = (System.UInt32)(SolutionInfoStreamManager.LoadAssistant(4196));
                int y = SolutionInfoStreamManager.LoadAssistant(4200);
                while (y < (XmlFileScopeStreamManager.LoadAssistant(e)))
                {
                    x = (ServerDesignerStreamManager.LoadAssistant(e, y) ^ x) * (System.UInt32)(SolutionInfoStreamManager.LoadAssistant(4204));
                    y = y + SolutionInfoStreamManager.LoadAssistant(4208);
                }
            }
            return x;
        }
    }
}
