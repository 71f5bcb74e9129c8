/*
 * Converts an object to System.Type with "as"; other types yield null.
 */
namespace TalvaFen.Tools
{
    internal sealed class VectorSiteSymbolLayout
    {
        internal static System.Type AddView(object value)
        {
            return value as System.Type;
        }
    }
}
