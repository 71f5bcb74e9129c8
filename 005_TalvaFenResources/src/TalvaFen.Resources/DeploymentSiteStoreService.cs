/*
 * Returns the runtime type handle of TextTrimmingAttachedBehaviour from the Mechanisms.Behaviors
 * namespace, obtained through typeof without creating it.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Mechanisms.Behaviors;

    internal sealed class DeploymentSiteStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TextTrimmingAttachedBehaviour).TypeHandle;
        }
    }
}
