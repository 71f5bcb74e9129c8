/*
 * Returns the runtime type handle of the ICommand interface from System.Windows.Input.
 */
using System;
using System.Windows.Input;

namespace TalvaFen.Data.Objects
{
    internal sealed class GroupResolver
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(ICommand).TypeHandle;
        }
    }
}
