using System.Collections;
using System.Collections.Generic;

namespace TalvaFen.Data.Virtuallization.Core
{
    /// <summary>
    /// A read-only list whose items are fetched from its provider a page at a time, when first read.
    /// </summary>
    public class VirtualCollection<T> : IList<T>, IList
    {
        private readonly ILiveDataProvider<T> dataProvider;
        private readonly object state;
        private readonly Dictionary<int, IList<T>> pages = new Dictionary<int, IList<T>>();
        private int count = -1;

        public VirtualCollection(ILiveDataProvider<T> dataProvider) : this(dataProvider, null)
        {
        }

        public VirtualCollection(ILiveDataProvider<T> dataProvider, object state)
        {
            this.dataProvider = dataProvider;
            this.state = state;
        }

        public int Count
        {
            get
            {
                if (count < 0)
                {
                    count = dataProvider.Count(state);
                }
                return count;
            }
        }

        public T this[int index]
        {
            get
            {
                int pageSize = System.Math.Max(1, dataProvider.PageSize(state));
                int page = index / pageSize;
                IList<T> items;
                if (!pages.TryGetValue(page, out items))
                {
                    items = dataProvider.Fetch(page * pageSize, pageSize, state) ?? new List<T>();
                    pages[page] = items;
                }
                int offset = index % pageSize;
                return offset < items.Count ? items[offset] : default(T);
            }
            set { throw new System.NotSupportedException(); }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new System.NotSupportedException(); }
        }

        public bool IsReadOnly { get { return true; } }

        bool IList.IsFixedSize { get { return true; } }

        object ICollection.SyncRoot { get { return this; } }

        bool ICollection.IsSynchronized { get { return false; } }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The items, each fetched when it is reached.
        /// </summary>
        public IEnumerable<T> Items
        {
            get { return this; }
        }

        /// <summary>
        /// Stops holding the pages fetched so far (items are fetched when read, so no fetch is left running).
        /// </summary>
        public void StopQueueProcessing()
        {
            pages.Clear();
        }

        public int IndexOf(T item)
        {
            for (int i = 0; i < Count; i++)
            {
                if (EqualityComparer<T>.Default.Equals(this[i], item))
                {
                    return i;
                }
            }
            return -1;
        }

        int IList.IndexOf(object value)
        {
            return value is T ? IndexOf((T)value) : -1;
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        bool IList.Contains(object value)
        {
            return ((IList)this).IndexOf(value) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        void ICollection.CopyTo(System.Array array, int index)
        {
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        void ICollection<T>.Add(T item) { throw new System.NotSupportedException(); }
        int IList.Add(object value) { throw new System.NotSupportedException(); }
        void ICollection<T>.Clear() { throw new System.NotSupportedException(); }
        void IList.Clear() { throw new System.NotSupportedException(); }
        void IList<T>.Insert(int index, T item) { throw new System.NotSupportedException(); }
        void IList.Insert(int index, object value) { throw new System.NotSupportedException(); }
        bool ICollection<T>.Remove(T item) { throw new System.NotSupportedException(); }
        void IList.Remove(object value) { throw new System.NotSupportedException(); }
        void IList<T>.RemoveAt(int index) { throw new System.NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new System.NotSupportedException(); }
    }
}
