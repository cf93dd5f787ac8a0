/*
 * A store of values keyed by path string, with per-path subscribers, all guarded by one lock. Set
 * stores a value and posts onValueChanged to each current subscriber of that exact path through
 * MiscUtils.RunOnUIThread; SetNoUpdate stores without notifying. Paths are matched as whole
 * strings, so setting "a" notifies no subscriber of "a/b". A reverse index from subscriber to
 * paths lets UnSubscribe(ISubscriber) drop every subscription at once.
 */
using System;
using System.Collections.Generic;

namespace SelreBex.MiscUtilsXamarin
{
	public class PropertyTree
	{
		public PropertyTree()
		{
		}

		public Object get(string path)
		{
			lock (syncObj)
			{
				Pair<object, LinkedList<ISubscriber>> pair;
				if (_Tree.TryGetValue(path, out pair))
				{
					// Returns null both for a missing path and for a stored null.
					return pair.First;
				}
			}

			return null;
		}

		Pair<object, LinkedList<ISubscriber>> getOrCreatePath(string path)
		{
			lock (syncObj)
			{
				Pair<object, LinkedList<ISubscriber>> pair;
				if (!_Tree.TryGetValue(path, out pair))
				{
					pair = new Pair<object, LinkedList<ISubscriber>>(null, new LinkedList<ISubscriber>());
					_Tree.Add(path, pair);
				}

				return pair;
			}
		}

		LinkedList<string> GetOrCreateSubscribedPath(ISubscriber s)
		{
			lock (syncObj)
			{
				LinkedList<string> list;
				if (!_SubscriptionTree.TryGetValue(s, out list))
				{
					list = new LinkedList<string>();
					_SubscriptionTree.Add(s, list);
				}

				return list;
			}
		}

		public void Set(string path, Object value)
		{
			Set(path, value, true);
		}

		public void SetNoUpdate(string path, Object value)
		{
			Set(path, value, false);
		}

		public void Subscribe(string path, ISubscriber s)
		{
			lock (syncObj)
			{
				Pair<object, LinkedList<ISubscriber>> pair = getOrCreatePath(path);
				if (!pair.Second.Contains(s))
				{
					pair.Second.AddLast(s);
				}
				// The path is appended even when s was already listed, so repeated subscriptions
				// leave repeated entries here.
				GetOrCreateSubscribedPath(s).AddLast(path);
			}
		}

		public void UnSubscribe(string path, ISubscriber s)
		{
			lock (syncObj)
			{
				Pair<object, LinkedList<ISubscriber>> pair;
				if (_Tree.TryGetValue(path, out pair))
				{
					pair.Second.Remove(s);
				}
				GetOrCreateSubscribedPath(s).Remove(path);
			}
		}

		public void UnSubscribe(ISubscriber s)
		{
			lock (syncObj)
			{
				LinkedList<string> paths = GetOrCreateSubscribedPath(s);
				// Each UnSubscribe(path, s) removes one entry from this list, so the loop ends
				// when the list is empty. The lock is re-entrant, so the nested calls take it
				// again without blocking.
				while (paths.Count > 0)
				{
					UnSubscribe(paths.First.Value, s);
				}
				_SubscriptionTree.Remove(s);
			}
		}

		void Set(string path, Object value, bool update)
		{
			lock (syncObj)
			{
				Pair<object, LinkedList<ISubscriber>> pair = getOrCreatePath(path);
				pair.First = value;

				// A copy of the subscriber list is iterated, so notifications go to the
				// subscribers present at this moment. Each posted callback carries this call's
				// value even if a later Set replaces it.
				LinkedList<ISubscriber> list = new LinkedList<ISubscriber>(pair.Second);

				if (update)
				{
					foreach (ISubscriber s in list)
					{
						MiscUtils.RunOnUIThread(() =>
						{
							s.onValueChanged(path, value);
						});
					}
				}
			}

		}

		private class Pair<T1, T2>
		{
			public Pair(T1 first, T2 second)
			{
				this.First = first;
				this.Second = second;
			}

			public T1 First { get; set; }
			public T2 Second { get; set; }
		}

		private object syncObj = new object();

		Dictionary<ISubscriber, LinkedList<String>> _SubscriptionTree = new Dictionary<ISubscriber, LinkedList<String>>();
		Dictionary<string, Pair<object, LinkedList<ISubscriber>>> _Tree = new Dictionary<string, Pair<object, LinkedList<ISubscriber>>>();
	}

}
