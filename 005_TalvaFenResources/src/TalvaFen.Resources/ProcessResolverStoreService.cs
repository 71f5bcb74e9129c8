/*
 * Casts an object to SimpleProvideValueServiceProvider from XAMLMarkupExtensions.Base, throwing
 * InvalidCastException for any other type.
 */
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class ProcessResolverStoreService
    {
        internal static SimpleProvideValueServiceProvider LoadAssistant(object value)
        {
            return (SimpleProvideValueServiceProvider)value;
        }
    }
}
