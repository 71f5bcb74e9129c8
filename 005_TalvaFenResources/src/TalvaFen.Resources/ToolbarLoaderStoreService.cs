/*
 * Tries an object as MethodBase, so MethodInfo and ConstructorInfo both match, and other objects
 * give null.
 */
namespace TalvaFen.Resources
{
    using System.Reflection;

    internal sealed class ToolbarLoaderStoreService
    {
        internal static MethodBase LoadAssistant(object value)
        {
            return value as MethodBase;
        }
    }
}
