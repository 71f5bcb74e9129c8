/*
 * Declares two sealed classes named for tokens, each with a static readonly self-typed field that
 * is always null.
 */
namespace TalvaFen.Plugins
{
    sealed class FormTokenStreamManager
    {
        protected internal static readonly FormTokenStreamManager rootValues;
    }

    sealed class IconTokenStreamManager
    {
        internal static readonly IconTokenStreamManager rootValues;
    }
}
