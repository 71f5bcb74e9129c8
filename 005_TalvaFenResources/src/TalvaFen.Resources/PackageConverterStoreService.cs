/*
 * Tries an object as TouchEventArgs, returning null for other event arguments.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Input;

    internal sealed class PackageConverterStoreService
    {
        internal static TouchEventArgs LoadAssistant(object value)
        {
            return value as TouchEventArgs;
        }
    }
}
