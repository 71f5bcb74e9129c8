/*
 * Returns a delegate array's length as UIntPtr; a null array throws.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigTree
    {
        internal static UIntPtr AddView(Delegate[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
