/*
 * Returns the runtime type handle of BringIntoViewBehaviour, taken from the Behaviours namespace.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class DeploymentLayout
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(BringIntoViewBehaviour).TypeHandle;
        }
    }
}
