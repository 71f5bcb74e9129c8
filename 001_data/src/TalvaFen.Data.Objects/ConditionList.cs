/*
 * Casts with as, so a null or non-Type argument yields null.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionList
    {
        internal static Type AddView(object a)
        {
            return a as Type;
        }
    }
}
