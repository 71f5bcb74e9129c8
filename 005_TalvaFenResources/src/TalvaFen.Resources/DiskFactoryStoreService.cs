/*
 * Views an object as reflection PropertyInfo with as, returning null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Reflection;

    internal sealed class DiskFactoryStoreService
    {
        internal static System.Reflection.PropertyInfo LoadAssistant(object value)
        {
            return value as PropertyInfo;
        }
    }
}
