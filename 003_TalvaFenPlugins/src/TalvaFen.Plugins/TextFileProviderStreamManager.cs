using System.Reflection;
using System.ComponentModel.Design;

namespace TalvaFen.Plugins
{
    internal sealed class TextFileProviderStreamManager
    {
        internal static ConstructorInfo LoadAssistant(object e)
        {
            return e as ConstructorInfo;
        }
    }
}
