/*
 * Returns the runtime type handle of LocBinding from WPFLocalizeExtension.Engine, obtained through
 * typeof without instantiation.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Engine;

    internal sealed class GroupSerializerStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(LocBinding).TypeHandle;
        }
    }
}
