/*
 * Returns the runtime type handle of AttachedObjectProperty, taken from the Behaviours namespace.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ReferenceToken
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(AttachedObjectProperty).TypeHandle;
        }
    }
}
