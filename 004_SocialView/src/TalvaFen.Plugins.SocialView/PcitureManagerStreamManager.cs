/*
 * Holds an immutable pair of generic values, Url and Count, with value equality: two instances are
 * equal when both fields are equal under their types' default comparers. GetHashCode combines the
 * two field hashes with multipliers from PathTypeAddinManager, and ToString fills a format string
 * from ConnectionOptionsAddinManager with both fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace TalvaFen.Plugins.SocialView
{
    internal sealed class OutlineConverterAddinManager<A, T1>
    {
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        readonly A url;
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        readonly T1 count;

        [DebuggerHidden]
        public OutlineConverterAddinManager (A a, T1 b)
		{
			this.url = a;
			this.count = b;
		}

        public A Url
		{
			get
			{
				return this.url;
			}
		}

        public T1 Count
		{
			get
			{
				return this.count;
			}
		}

        [DebuggerHidden]
        public override bool Equals (object value)
		{
            OutlineConverterAddinManager<A, T1> other = value as OutlineConverterAddinManager<A, T1>;
            // The as cast yields null for a null argument or for any other type, including the
            // same class with different type arguments, so those cases return false.
            if (other != null && EqualityComparer<A>.Default.Equals(this.url,    other.url))
            {
                return EqualityComparer<T1>.Default.Equals(this.count,    other.count);
            }
            return false;
		}

        [DebuggerHidden]
        public override int GetHashCode ()
		{
            // The hash is (m1 * m2 + hash(url)) * m3 + hash(count), with m1 to m3 read at offsets
            // 168, 172 and 176, so equal pairs always give equal hashes.
            return ((PathTypeAddinManager.AddView(168) * PathTypeAddinManager.AddView(172) + EqualityComparer<A>.Default.GetHashCode(this.url)) * PathTypeAddinManager.AddView(176) + 
                EqualityComparer<T1>.Default.GetHashCode(this.count));
		}

        [DebuggerHidden]
        public override string ToString ()
		{
            IFormatProvider iformatProvider =   null;
            string text = ConnectionOptionsAddinManager.AddView(474);
            object[] array = new  object[2];
            A a = this.url;
            // A null field becomes a null array entry, which String.Format writes as empty text.
            array[0] = a == null ? null : a.ToString();
            T1 t = this.count;
            array[1] = t == null ? null : t.ToString();
            return String.Format(iformatProvider, text, array);
		}
    }
}
