/*
 * Returns the number of Regex entries in the array as UIntPtr, converting through uint.
 */
using System;
using System.Text.RegularExpressions;

namespace TalvaFen.Data.Objects
{
    internal sealed class PackageFactory
    {
        internal static UIntPtr AddView(Regex[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
