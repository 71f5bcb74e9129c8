/*
 * Allocates a string array of length a, with every element initially null.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ReferenceDictionary
    {
        internal static string[] AddView(int a)
        {
            return new string[a];
        }
    }
}
