/*
 * Returns a byte array's length as UIntPtr, so 16 bytes gives 16.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class DeploymentList
    {
        internal static UIntPtr AddView(byte[] a)
        {
            return (UIntPtr)(uint)a.Length;
        }
    }
}
