/*
 * Casts an object to reflection MethodInfo; a ConstructorInfo or any other value throws
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Reflection;

    internal sealed class PartitionStoreService
    {
        internal static System.Reflection.MethodInfo LoadAssistant(object value)
        {
            return (MethodInfo)value;
        }
    }
}
