/*
 * Declares two static read-only ConditionType fields, reasonDisposed and logInstance, both lacking
 * initializers.
 */
using TalvaFen.Data.Objects.Behaviours;

namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionType
    {
        internal static readonly ConditionType reasonDisposed;
        protected internal static readonly ConditionType logInstance;
    }
}
