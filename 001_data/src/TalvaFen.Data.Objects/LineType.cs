/*
 * Resets the referenced DateTime to default, the same value as DateTime.MinValue.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class LineType
    {
        internal static void AddView(ref DateTime a)
        {
            a = default(DateTime);
        }
    }
}
