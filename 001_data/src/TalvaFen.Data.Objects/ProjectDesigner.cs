/*
 * Returns the object as IDisposable, or null when the object does not implement it.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ProjectDesigner
    {
        internal static IDisposable AddView(object a)
        {
            return a as IDisposable;
        }
    }
}
