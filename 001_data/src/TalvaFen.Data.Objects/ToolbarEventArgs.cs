/*
 * Returns a ParameterInfo array's length as UIntPtr; an empty array gives zero.
 */
using System;
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class ToolbarEventArgs
    {
        internal static UIntPtr AddView(ParameterInfo[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
