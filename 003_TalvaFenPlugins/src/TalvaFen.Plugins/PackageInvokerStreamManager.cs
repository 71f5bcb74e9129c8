using System.IO;
using System.ComponentModel.Design;

namespace TalvaFen.Plugins
{
    internal sealed class PackageInvokerStreamManager
    {
        internal static Stream LoadAssistant(object e)
        {
            return e as Stream;
        }
    }
}
