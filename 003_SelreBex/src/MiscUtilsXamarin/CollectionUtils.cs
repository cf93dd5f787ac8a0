/*
 * Extension helpers for emptiness checks, order-insensitive comparison and sub-array copying of
 * collections and arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelreBex.MiscUtilsXamarin
{
	public static class CollectionUtils
	{
		public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
		{
			if (enumerable == null)
			{
				return true;
			}

			// Collections answer from Count; other sequences are probed with Any, which stops
			// after the first element.
			var collection = enumerable as ICollection<T>;
			if (collection != null)
			{
				return collection.Count < 1;
			}

			return !enumerable.Any();
		}

		/// <summary>
		/// For arguments whose static type is ICollection&lt;T&gt; or derived from it, overload
		/// resolution picks this more specific version.
		/// </summary>
		public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
		{
			if (collection == null)
			{
				return true;
			}

			return collection.Count < 1;
		}

		/// <summary>
		/// Determines if one collection contains the exact same elements
		/// as another collection, using the given equality comparer
		/// </summary>
		public static bool IsEqualTo<T>(this IEnumerable<T> collection1, IEnumerable<T> collection2, IEqualityComparer<T> comparer = null)
		{

			// Except works on distinct elements, so order and duplicates are ignored: [1, 1, 2]
			// and [2, 1] compare equal. A null comparer means the default equality.
			List<T> onlyInFirst = collection1.Except(collection2, comparer).ToList();
			List<T> onlyInSecond = collection2.Except(collection1, comparer).ToList();
			return (!onlyInFirst.Any() && !onlyInSecond.Any());
		}

		public static T[] Slice<T>(this T[] arr, uint indexFrom, uint indexTo)
		{
			if (indexFrom > indexTo)
			{
				throw new ArgumentOutOfRangeException();
			}

			// indexTo is exclusive: Slice(2, 5) copies the three elements at 2, 3 and 4. Equal
			// indexes give an empty array, and a range past the end makes Array.Copy throw.
			uint length = indexTo - indexFrom;
			T[] result = new T[length];
			Array.Copy(arr, indexFrom, result, 0, length);

			return result;
		}
	}
}
