/*
 * Returns the argument as a string via as; anything else yields null.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigEventArgs
    {
        internal static string AddView(object a)
        {
            return a as string;
        }
    }
}
