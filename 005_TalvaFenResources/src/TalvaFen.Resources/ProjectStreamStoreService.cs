/*
 * Returns the runtime type handle of System.WeakReference, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class ProjectStreamStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(WeakReference).TypeHandle;
        }
    }
}
