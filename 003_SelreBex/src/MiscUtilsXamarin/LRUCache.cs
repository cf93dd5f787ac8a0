/*
 * A size-bounded cache that keeps entries in a linked list ordered from most to least recently
 * used, with a dictionary from key to list node. Each entry carries a caller-given size. Put adds
 * at the front and evicts from the tail until the summed size fits the capacity, disposing evicted
 * values that implement IDisposable. Get moves the entry it reads to the front. List and
 * dictionary access happens under a lock on the cache instance.
 */
using System;
using System.Collections.Generic;

namespace SelreBex.MiscUtilsXamarin
{
    public class LRUCache<TKey, TValue> {
        /// <summary>
        /// _Capacity bounds _Consumed, the sum of the sizes of the entries held.
        /// </summary>
        int _Capacity;
        int _Consumed;
        LinkedList<ListValueEntry<TKey, TValue>> _List;
        Dictionary<TKey, LinkedListNode<ListValueEntry<TKey, TValue>>> _Lookup;
        /// <summary>
        /// Spare node filled by the next Put; during eviction and Clear it also points at the node
        /// being removed, so ClearValue can reach its value.
        /// </summary>
        LinkedListNode<ListValueEntry<TKey, TValue>> _OpenNode;

        public LRUCache(int capacity) {
            _Capacity = capacity;
            _List = new LinkedList<ListValueEntry<TKey, TValue>> ();
            _Lookup = new Dictionary<TKey, LinkedListNode<ListValueEntry<TKey, TValue>>> ();

            _OpenNode = new LinkedListNode<ListValueEntry<TKey, TValue>> (new ListValueEntry<TKey, TValue> (default(TKey), default(TValue), 0));
        }

        public bool TryAdd(TKey key, TValue value, int size) {
            Add (key, value, size);
            return true;
        }

        public void Add(TKey key, TValue value, int size) {
            Put (key, value, size);
        }

        public void Put(TKey key, TValue value, int size) {
            // A key already holding a non-default value is left unchanged, and Get only moves it
            // to the front. The check repeats inside the lock because another thread may have
            // added the key meanwhile.
            if (!EqualityComparer<TValue>.Default.Equals (Get (key), default(TValue)))
                return;
            lock (this) {
                if (!EqualityComparer<TValue>.Default.Equals (Get (key), default(TValue)))
                    return;

                LinkedListNode<ListValueEntry<TKey, TValue>> oldNode;
                if (_Lookup.TryGetValue (key, out oldNode)) {
                    _List.Remove (oldNode);
                    _Lookup.Remove (key);
                    _Consumed -= oldNode.Value._Size;
                }

                _OpenNode.Value._ItemKey = key;
                _OpenNode.Value._ItemValue = value;
                _OpenNode.Value._Size = size;

                _List.AddFirst (_OpenNode);
                _Lookup.Add (key, _OpenNode);

                _Consumed += (size);
                // The new entry itself can be evicted if its size alone exceeds the capacity.
                // Example: capacity 10 holds A(4) added first and B(4) second. Putting C(5) raises
                // the total to 13, so A at the tail is dropped, leaving C and B at 9.
                while (_Consumed > _Capacity) {
                    _OpenNode = _List.Last;
                    _Consumed -= _OpenNode.Value._Size;
                    _List.RemoveLast ();
                    _Lookup.Remove (_OpenNode.Value._ItemKey);
                    ClearValue (_OpenNode.Value._ItemValue);
                }
                _OpenNode = new LinkedListNode<ListValueEntry<TKey, TValue>> (new ListValueEntry<TKey, TValue> (default(TKey), default(TValue), 0));
            }
        }

        public void Clear() {
            lock (this)
            {
                _Lookup.Clear();
                while (_List.Count > 0)
                {
                    _OpenNode = _List.Last;
                    _List.RemoveLast();
                    ClearValue(_OpenNode.Value._ItemValue);
                }

                _Consumed = 0;
            }
        }

        private void ClearValue(TValue value)
        {
            // Works on _OpenNode's value, not on the parameter, so callers point _OpenNode at the
            // removed node first.
            var v = _OpenNode.Value._ItemValue as IDisposable;
            if (v != null)
                v.Dispose();
            _OpenNode.Value._ItemValue = default(TValue);
        }

        public bool TryGetValue(TKey key, out TValue value) {
            value = Get (key);
            // A stored default value is reported as absent.
            return !EqualityComparer<TValue>.Default.Equals (value, default(TValue));
        }

        public TValue Get(TKey key) {
            LinkedListNode<ListValueEntry<TKey, TValue>> node = null;
            lock (this) {
                if (!_Lookup.TryGetValue (key, out node))
                    return default(TValue);

                _List.Remove (node);
                _List.AddFirst (node);
                return node.Value._ItemValue;
            }
        }

		private class ListValueEntry<K, V> where K : TKey where V : TValue
		{
			internal V _ItemValue;
			internal K _ItemKey;
			internal int _Size;

			internal ListValueEntry(K key, V value, int size)
			{
				_ItemKey = key;
				_ItemValue = value;
				_Size = size;
			}
		}
	}
}
