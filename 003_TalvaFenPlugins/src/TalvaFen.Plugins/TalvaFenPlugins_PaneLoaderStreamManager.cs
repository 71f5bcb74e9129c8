/*
 * Immutable five-value record with value equality. Equals and GetHashCode both use
 * EqualityComparer<T>.Default on each field, so two instances with equal fields compare equal and
 * hash alike. ToString fills an argument array with each field's text and formats it with a format
 * string from ComponentManagerAddinManager. Multipliers, indices, the array size and the non-match
 * result of Equals are not literals in this file; they come from BuilderTreeAddinManager.AddView
 * at fixed offsets.
 */
using System;
using System.Collections.Generic;

namespace TalvaFen.Plugins
{
    internal sealed class PaneLoaderStreamManager<A, T1, T2, T3, T4>
    {
        /// <summary>
        /// Hidden from debugger variable views; the same values show through the read-only
        /// properties below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly A emailValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T1 productIdValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T2 productNameValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T3 versionValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly T4 silentValue;

        /// <summary>
        /// Stores the five arguments as given. Every field is readonly, so an instance never
        /// changes after construction, and its hash code stays stable when it is used as a
        /// dictionary key.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public PaneLoaderStreamManager(A email, T1 productId, T2 productName, T3 version, T4 silent)
        {
            emailValue = email;
            productIdValue = productId;
            productNameValue = productName;
            versionValue = version;
            silentValue = silent;
        }

        public A email
        {
            get
            {
                return emailValue;
            }
        }

        public T1 productId
        {
            get
            {
                return productIdValue;
            }
        }

        public T2 productName
        {
            get
            {
                return productNameValue;
            }
        }

        public T3 version
        {
            get
            {
                return versionValue;
            }
        }

        public T4 silent
        {
            get
            {
                return silentValue;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override bool Equals(object value)
        {
            // The as-cast yields null for any other type, including other generic instantiations,
            // so such values go to the fallback return.
            PaneLoaderStreamManager<A, T1, T2, T3, T4> other = value as PaneLoaderStreamManager<A, T1, T2, T3, T4>;
            if (other != null)
            {
                // Fields are compared in declaration order, and the first mismatch ends the chain
                // without checking the rest.
                if (System.Collections.Generic.EqualityComparer<A>.Default.Equals(emailValue, other.emailValue))
                {
                    if (System.Collections.Generic.EqualityComparer<T1>.Default.Equals(productIdValue, other.productIdValue))
                    {
                        if (System.Collections.Generic.EqualityComparer<T2>.Default.Equals(productNameValue, other.productNameValue))
                        {
                            if (System.Collections.Generic.EqualityComparer<T3>.Default.Equals(versionValue, other.versionValue))
                            {
                                return System.Collections.Generic.EqualityComparer<T4>.Default.Equals(silentValue, other.silentValue);
                            }
                        }
                    }
                }
            }

            // Reached on a type mismatch or any unequal field; the result is whether AddView(0) is
            // nonzero.
            return BuilderTreeAddinManager.AddView(0) != 0;
        }

        [System.Diagnostics.DebuggerHidden]
        public override int GetHashCode()
        {
            // Polynomial hash. It starts from AddView(4) times AddView(8), adds the first field's
            // hash, then multiplies by AddView(12) through AddView(24) before adding each later
            // field. Because each field's hash is scaled by a different power, swapping two field
            // values usually changes the result.
            return ((((BuilderTreeAddinManager.AddView(4) * BuilderTreeAddinManager.AddView(8) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(emailValue)) * BuilderTreeAddinManager.AddView(12) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(productIdValue)) * BuilderTreeAddinManager.AddView(16) + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(productNameValue)) * BuilderTreeAddinManager.AddView(20) + System.Collections.Generic.EqualityComparer<T3>.Default.GetHashCode(versionValue)) * BuilderTreeAddinManager.AddView(24) + System.Collections.Generic.EqualityComparer<T4>.Default.GetHashCode(silentValue);
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            // A null provider means formatting uses the current culture.
            System.IFormatProvider provider = null;
            string format = ComponentManagerAddinManager.AddView(1);
            // The array size comes from AddView(28) and the slot indices from AddView(32) through
            // AddView(48), so the format string's placeholders must match those indices.
            object[] values = BookmarkLayoutStreamManager.LoadAssistant(BuilderTreeAddinManager.AddView(28));
            // A null field leaves its slot null, which composite formatting renders as empty text
            // rather than throwing.
            values[BuilderTreeAddinManager.AddView(32)] = emailValue != null ? emailValue.ToString() : null;
            values[BuilderTreeAddinManager.AddView(36)] = productIdValue != null ? productIdValue.ToString() : null;
            values[BuilderTreeAddinManager.AddView(40)] = productNameValue != null ? productNameValue.ToString() : null;
            values[BuilderTreeAddinManager.AddView(44)] = versionValue != null ? versionValue.ToString() : null;
            values[BuilderTreeAddinManager.AddView(48)] = silentValue != null ? silentValue.ToString() : null;
            return BitmapEventArgsStreamManager.LoadAssistant(provider, format, values);
        }
    }
}
