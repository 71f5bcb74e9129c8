/*
 * Returns the runtime type handle of System.Double, the double primitive type.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class DriveHelper
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(double).TypeHandle;
        }
    }
}
