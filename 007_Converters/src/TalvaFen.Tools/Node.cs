/*
 * Converts an object to ConstructorInfo with "as"; other types yield null.
 */
namespace TalvaFen.Tools
{
    internal sealed class NodeSymbolLayout
    {
        internal static System.Reflection.ConstructorInfo AddView(object value)
        {
            return value as System.Reflection.ConstructorInfo;
        }
    }
}
