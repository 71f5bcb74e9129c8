/*
 * Returns the runtime type handle of StringFormatProxy from TalvaFen.Resources.Components,
 * obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class MethodScopeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(StringFormatProxy).TypeHandle;
        }
    }
}
