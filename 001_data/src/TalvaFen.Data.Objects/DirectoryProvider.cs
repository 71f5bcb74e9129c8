/*
 * Returns a FieldInfo array's element count, converted through uint to UIntPtr.
 */
using System;
using System.Reflection;

namespace TalvaFen.Data.Objects
{
    internal sealed class DirectoryProvider
    {
        internal static UIntPtr AddView(FieldInfo[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
