/*
 * Pairs two values in an immutable object that compares by both. Equals needs the same closed type
 * and an equal first value before it decides on the second, each through its default
 * EqualityComparer. The hash folds the two values in order, and ToString formats both through a
 * two-slot argument array. Like the single-value wrapper, every constant comes from the
 * ConditionSerializer table and the format comes from PaneInfo entry 58.
 */
using System.Collections.Generic;

namespace TalvaFen.Data.Objects {
    internal sealed class DockingPaneSet<A, T1> {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly A rootValues;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T1 m;

        [System.Diagnostics.DebuggerHidden]
        public DockingPaneSet(A first, T1 second) {
            this.rootValues = first;
            this.m = second;
        }

        public A FrameworkElement { get { return this.rootValues; } }

        public T1 KeyPressed { get { return this.m; } }

        [System.Diagnostics.DebuggerHidden]
        public override bool Equals(object value) {
            DockingPaneSet<A, T1> other = value as DockingPaneSet<A, T1>;

            if (other != null &&
                EqualityComparer<A>.Default.Equals(this.rootValues, other.rootValues))
                return EqualityComparer<T1>.Default.Equals(this.m, other.m);

            // Covers null, other types and a first value that differs; the second value is
            // compared only after the first matches.
            return ConditionSerializer.LoadAssistant(20) != 0;
        }

        [System.Diagnostics.DebuggerHidden]
        public override int GetHashCode() {
            // Computed as (seed * m1 + hash(first)) * m2 + hash(second), so swapping the two
            // values generally changes the hash; Equals keeps the same order.
            return (ConditionSerializer.LoadAssistant(24) * ConditionSerializer.LoadAssistant(28) +
                    EqualityComparer<A>.Default.GetHashCode(this.rootValues)) *
                    ConditionSerializer.LoadAssistant(32) +
                    EqualityComparer<T1>.Default.GetHashCode(this.m);
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString() {
            System.IFormatProvider provider = null;
            string format = PaneInfo.LoadAssistant(58);
            object[] args = ClientEventArgs.LoadAssistant(ConditionSerializer.LoadAssistant(36));

            // Slot indexes come from the table; each null value becomes a null string rather than
            // a call to ToString.
            args[ConditionSerializer.LoadAssistant(40)] = this.rootValues != null ? this.rootValues.ToString() : default(string);
            args[ConditionSerializer.LoadAssistant(44)] = this.m != null ? this.m.ToString() : default(string);

            return DockingPaneSite.LoadAssistant(provider, format, args);
        }
    }
}
