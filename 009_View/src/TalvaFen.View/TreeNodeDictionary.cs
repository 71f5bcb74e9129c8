/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeDictionaryFileLayout
    {
        protected internal static readonly TreeNodeDictionaryFileLayout rootValues;
    }
}
