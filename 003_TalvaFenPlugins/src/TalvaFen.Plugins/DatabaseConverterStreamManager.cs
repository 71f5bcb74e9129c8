using Microsoft.Office.Core;

namespace TalvaFen.Plugins
{
    internal sealed class DatabaseConverterStreamManager
    {
        internal static IRibbonControl LoadAssistant(object e)
        {
            return e as IRibbonControl;
        }
    }
}
