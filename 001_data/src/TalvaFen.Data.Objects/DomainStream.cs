/*
 * Returns a StackFrame array's length as UIntPtr; a null array throws NullReferenceException.
 */
using System;
using System.Diagnostics;

namespace TalvaFen.Data.Objects
{
    internal sealed class DomainStream
    {
        internal static UIntPtr AddView(StackFrame[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
