/*
 * Returns the runtime type handle of System.Boolean, the bool primitive type.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ViewProvider
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(bool).TypeHandle;
        }
    }
}
