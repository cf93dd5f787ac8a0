// Stand-in for Android.Runtime.JavaDictionary and JavaList (Mono.Android): a map and a list that
// are also Java objects, as the bindings hand them over.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        readonly Dictionary<K, V> _Items = new Dictionary<K, V>();
        ICollection<KeyValuePair<K, V>> Pairs => _Items;

        public V this[K key] { get => _Items[key]; set => _Items[key] = value; }
        public ICollection<K> Keys => _Items.Keys;
        public ICollection<V> Values => _Items.Values;
        public int Count => _Items.Count;
        public bool IsReadOnly => false;
        public void Add(K key, V value) => _Items.Add(key, value);
        public void Add(KeyValuePair<K, V> item) => Pairs.Add(item);
        public void Clear() => _Items.Clear();
        public bool Contains(KeyValuePair<K, V> item) => Pairs.Contains(item);
        public bool ContainsKey(K key) => _Items.ContainsKey(key);
        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex) => Pairs.CopyTo(array, arrayIndex);
        public bool Remove(K key) => _Items.Remove(key);
        public bool Remove(KeyValuePair<K, V> item) => Pairs.Remove(item);
        public bool TryGetValue(K key, out V value) => _Items.TryGetValue(key, out value);
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => _Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// The Java map of a handle itself (not a copy), or null.
        /// </summary>
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IDictionary<K, V>)AndroidStandIn.JavaVM.ToJava(handle);

        /// <summary>
        /// The handle of a Java map: the map's own, or a new Java map's holding its entries.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null || dictionary is JavaDictionary<K, V>)
                return AndroidStandIn.JavaVM.ToHandle(dictionary);
            var map = new JavaDictionary<K, V>();
            foreach (var pair in dictionary)
                map.Add(pair);
            return AndroidStandIn.JavaVM.ToHandle(map);
        }
    }

    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        readonly List<T> _Items = new List<T>();

        public T this[int index] { get => _Items[index]; set => _Items[index] = value; }
        public int Count => _Items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => _Items.Add(item);
        public void Clear() => _Items.Clear();
        public bool Contains(T item) => _Items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => _Items.CopyTo(array, arrayIndex);
        public int IndexOf(T item) => _Items.IndexOf(item);
        public void Insert(int index, T item) => _Items.Insert(index, item);
        public bool Remove(T item) => _Items.Remove(item);
        public void RemoveAt(int index) => _Items.RemoveAt(index);
        public IEnumerator<T> GetEnumerator() => _Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// The Java list behind a handle (a Java-side list is a C# list of its elements), or a copy
        /// holding the elements' managed peers where they are of another type.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var java = AndroidStandIn.JavaVM.ToJava(handle);
            if (java == null || java is IList<T>)
                return (IList<T>)java;
            var list = new JavaList<T>();
            foreach (var item in (IEnumerable)java)
                list.Add(item == null || item is T ? (T)item : (T)(object)Java.Lang.Object.GetObject(AndroidStandIn.JavaVM.ToHandle(item), JniHandleOwnership.DoNotTransfer, typeof(T)));
            return list;
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : AndroidStandIn.JavaVM.ToHandle(items);
    }
}
