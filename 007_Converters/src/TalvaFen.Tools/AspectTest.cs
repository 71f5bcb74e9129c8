/*
 * Sealed class holding one writable static field of type System.Type.
 */
using System;
namespace TalvaFen.Tools
{
    internal sealed class AspectSymbolLayout
    {
        internal static Type reasonDisposed;
    }
}
