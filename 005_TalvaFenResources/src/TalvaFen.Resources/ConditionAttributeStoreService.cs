/*
 * Returns the type handle of DependencyObject, the WPF property-system base class, through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class ConditionAttributeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(DependencyObject).TypeHandle;
        }
    }
}
