/*
 * Returns an object array's length as UIntPtr, converting it through uint.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class TreeNodeLoader
    {
        internal static UIntPtr AddView(object[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
