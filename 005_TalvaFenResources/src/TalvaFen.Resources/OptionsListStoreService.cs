/*
 * Returns the runtime type handle of TalvaFenThemeManager from TalvaFen.Resources.Themes, obtained
 * through typeof without instantiation.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Themes;

    internal sealed class OptionsListStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFenThemeManager).TypeHandle;
        }
    }
}
