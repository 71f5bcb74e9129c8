/*
 * Returns the object as ICommand, or null when the object does not implement it.
 */
using System.Windows.Input;

namespace TalvaFen.Data.Objects
{
    internal sealed class OutlineService
    {
        internal static ICommand AddView(object a)
        {
            return a as ICommand;
        }
    }
}
