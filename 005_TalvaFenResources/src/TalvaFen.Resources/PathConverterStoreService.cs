/*
 * Views an object as IEnumerable<object>; covariance lets a List<string> match, while a List<int>
 * yields null.
 */
namespace TalvaFen.Resources
{
    using System.Collections.Generic;

    internal sealed class PathConverterStoreService
    {
        internal static System.Collections.Generic.IEnumerable<object> LoadAssistant(object value)
        {
            return value as IEnumerable<object>;
        }
    }
}
