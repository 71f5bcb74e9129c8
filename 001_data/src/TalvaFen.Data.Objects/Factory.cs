/*
 * Wraps one value in an immutable object that compares by that value: Equals and GetHashCode go
 * through EqualityComparer<A>.Default, and ToString formats the value through a one-slot argument
 * array. Constants such as the hash seed and multiplier, the array length and the slot index are
 * read from the ConditionSerializer table instead of being written inline.
 */
using System.Collections.Generic;

namespace TalvaFen.Data.Objects {
    internal sealed class PartitionScope<A> {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly A rootValues;

        [System.Diagnostics.DebuggerHidden]
        public PartitionScope(A value) {
            this.rootValues = value;
        }

        public A FrameworkElement { get { return this.rootValues; } }

        [System.Diagnostics.DebuggerHidden]
        public override bool Equals(object value) {
            PartitionScope<A> other = value as PartitionScope<A>;

            if (other != null)
                return EqualityComparer<A>.Default.Equals(this.rootValues, other.rootValues);

            // Reached when the argument is null or of another type; the result is whatever the
            // table holds at offset 0.
            return ConditionSerializer.LoadAssistant(0) != 0;
        }

        [System.Diagnostics.DebuggerHidden]
        public override int GetHashCode() {
            // Seed times multiplier plus the value's hash; a null value goes through the default
            // comparer, so no null check is needed here.
            return ConditionSerializer.LoadAssistant(4) * ConditionSerializer.LoadAssistant(8) + EqualityComparer<A>.Default.GetHashCode(this.rootValues);
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString() {
            System.IFormatProvider provider = null;
            string format = PaneInfo.LoadAssistant(1);
            object[] args = ClientEventArgs.LoadAssistant(ConditionSerializer.LoadAssistant(12));

            // A null value puts a null string in the slot instead of calling ToString on it.
            args[ConditionSerializer.LoadAssistant(16)] = this.rootValues != null ? this.rootValues.ToString() : default(string);

            return DockingPaneSite.LoadAssistant(provider, format, args);
        }
    }
}
