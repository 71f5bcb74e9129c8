/*
 * Casts an object to the MarkupExtension base class, throwing InvalidCastException for anything
 * that is not a markup extension.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Markup;

    internal sealed class FunctionFactoryStoreService
    {
        internal static MarkupExtension LoadAssistant(object value)
        {
            return (MarkupExtension)value;
        }
    }
}
