/*
 * Views an object as IList<string>; string arrays and List<string> match, and other objects yield
 * null.
 */
namespace TalvaFen.Resources
{
    using System.Collections.Generic;

    internal sealed class PathAttributeStoreService
    {
        internal static System.Collections.Generic.IList<string> LoadAssistant(object value)
        {
            return value as IList<string>;
        }
    }
}
