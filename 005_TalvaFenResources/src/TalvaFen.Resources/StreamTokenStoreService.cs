/*
 * Returns the runtime type handle of System.Drawing's Bitmap class, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Drawing;

    internal sealed class StreamTokenStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(Bitmap).TypeHandle;
        }
    }
}
