/*
 * Returns the runtime type handle of the WPF Visibility enum, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class NodeSiteStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(Visibility).TypeHandle;
        }
    }
}
