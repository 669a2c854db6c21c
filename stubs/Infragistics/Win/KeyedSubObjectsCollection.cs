// Stand-in for Infragistics: the keyed list all the library's collections share (int and key indexers, foreach).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public interface IKeyedSubObject
    {
        string Key { get; }
    }

    public class KeyedSubObjectsCollection<T> : IEnumerable<T> where T : class
    {
        private readonly List<T> list = new List<T>();

        public event EventHandler Changed;

        public int Count { get { return list.Count; } }

        public T this[int index] { get { return list[index]; } }

        public T this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0)
                    throw new KeyNotFoundException("Key not found: " + key);
                return list[i];
            }
        }

        protected virtual string GetKey(T item)
        {
            IKeyedSubObject k = item as IKeyedSubObject;
            return k != null ? k.Key : null;
        }

        public T Add(T item)
        {
            Insert(list.Count, item);
            return item;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        public void Insert(int index, T item)
        {
            list.Insert(index, item);
            OnInserted(index, item);
            OnChanged();
        }

        public void Remove(T item)
        {
            int i = list.IndexOf(item);
            if (i >= 0)
                RemoveAt(i);
        }

        public void RemoveAt(int index)
        {
            T item = list[index];
            list.RemoveAt(index);
            OnRemoved(index, item);
            OnChanged();
        }

        public void Clear()
        {
            list.Clear();
            OnCleared();
            OnChanged();
        }

        public int IndexOf(T item)
        {
            return list.IndexOf(item);
        }

        public int IndexOf(string key)
        {
            for (int i = 0; i < list.Count; i++)
                if (key != null && string.Equals(GetKey(list[i]), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        public bool Contains(T item)
        {
            return list.Contains(item);
        }

        public bool Contains(string key)
        {
            return IndexOf(key) >= 0;
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        public T[] ToArray()
        {
            return list.ToArray();
        }

        protected virtual void OnInserted(int index, T item) { }

        protected virtual void OnRemoved(int index, T item) { }

        protected virtual void OnCleared() { }

        protected virtual void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
