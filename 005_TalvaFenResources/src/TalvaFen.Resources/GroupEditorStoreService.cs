/*
 * Casts an object to reflection ConstructorInfo; a MethodInfo or any other value throws
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Reflection;

    internal sealed class GroupEditorStoreService
    {
        internal static ConstructorInfo LoadAssistant(object value)
        {
            return (ConstructorInfo)value;
        }
    }
}
