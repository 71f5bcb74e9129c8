/*
 * Returns the Assembly that declares the given Type, read through Type.Assembly.
 */
namespace TalvaFen.View
{
    internal sealed class XmlFileTableFileLayout
    {
        internal static System.Reflection.Assembly LoadAssistant(System.Type e) => e.Assembly;
        protected internal static readonly XmlFileTableFileLayout rootValues;
    }
}
