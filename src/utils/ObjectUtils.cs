using System.Collections.Generic;
using System.Text;

namespace utils
{
	/// <summary>
	/// Helpers for lists and arrays in the manner of script arrays (Shift, Pop), pages of lists,
	/// random picks and MD5 digests. The list helpers are also usable in extension form, e.g.
	/// list.Shift().
	/// </summary>
	public static class ObjectUtils
	{
		/// <summary>
		/// A new list of at most count items of list from index start on; it is shorter near the
		/// end of list and empty when start is past it. E.g. 10 items, start 8, count 5 gives the
		/// items 8 and 9.
		/// </summary>
		public static List<T> GetRangeList<T>(this List<T> list, int start, int count)
		{
			List<T> ret = new List<T>();
			for (int i = start; i < start + count && i < list.Count; i++)
			{
				ret.Add(list[i]);
			}
			return ret;
		}

		/// <summary>
		/// A new list with the same items; the items themselves are shared, not copied.
		/// </summary>
		public static List<T> Clone<T>(this List<T> list)
		{
			return new List<T>(list);
		}

		/// <summary>
		/// Removes and returns the first item; an empty list gives default(T).
		/// </summary>
		public static T Shift<T>(this List<T> list)
		{
			if (list.Count == 0)
			{
				return default(T);
			}
			T item = list[0];
			list.RemoveAt(0);
			return item;
		}

		/// <summary>
		/// Removes and returns the last item; an empty list gives default(T).
		/// </summary>
		public static T Pop<T>(this List<T> list)
		{
			if (list.Count == 0)
			{
				return default(T);
			}
			T item = list[list.Count - 1];
			list.RemoveAt(list.Count - 1);
			return item;
		}

		/// <summary>
		/// Appends value until the list holds count items; a list already that long is left as
		/// it is. E.g. [5].Repeated(0, 3) gives [5, 0, 0].
		/// </summary>
		public static void Repeated<T>(this List<T> list, T value, int count)
		{
			while (list.Count < count)
			{
				list.Add(value);
			}
		}

		/// <summary>
		/// Puts the items in random order, in place.
		/// </summary>
		public static void Shuffle<T>(this List<T> list)
		{
			for (int i = list.Count - 1; i > 0; i--)
			{
				int j = UnityEngine.Random.Range(0, i + 1);
				T t = list[i];
				list[i] = list[j];
				list[j] = t;
			}
		}

		/// <summary>
		/// A random item of the list, which must not be empty.
		/// </summary>
		public static T GetRandom<T>(List<T> list)
		{
			return list[UnityEngine.Random.Range(0, list.Count)];
		}

		/// <summary>
		/// True when both arrays hold equal items in the same order.
		/// </summary>
		public static bool Compare<T>(T[] a, T[] b)
		{
			if (a == b)
			{
				return true;
			}
			if (a == null || b == null || a.Length != b.Length)
			{
				return false;
			}
			EqualityComparer<T> comparer = EqualityComparer<T>.Default;
			for (int i = 0; i < a.Length; i++)
			{
				if (!comparer.Equals(a[i], b[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The items for a log line, e.g. "[1,2,3]".
		/// </summary>
		public static string ToLog<T>(this List<T> list)
		{
			return "[" + string.Join(",", list) + "]";
		}

		/// <summary>
		/// The MD5 digest of the UTF-8 bytes of str as 32 lower-case hex digits.
		/// </summary>
		public static string MD5(string str)
		{
			byte[] hash;
			using (var md5 = System.Security.Cryptography.MD5.Create())
			{
				hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
			}
			StringBuilder sb = new StringBuilder(32);
			foreach (byte b in hash)
			{
				sb.Append(b.ToString("x2"));
			}
			return sb.ToString();
		}
	}
}
