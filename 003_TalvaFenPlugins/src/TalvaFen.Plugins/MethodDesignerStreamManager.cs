using System.Reflection;

namespace TalvaFen.Plugins
{
    internal sealed class MethodDesignerStreamManager
    {
        internal static FieldInfo LoadAssistant(object e)
        {
            return e as FieldInfo;
        }
    }
}
