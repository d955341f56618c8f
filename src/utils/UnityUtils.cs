using System;
using UnityEngine;

namespace utils
{
	/// <summary>
	/// Helpers for Unity values and objects: copies and offsets of vectors, components of named
	/// children, colours from hex strings and tagged log lines. Most are also usable in extension
	/// form, e.g. transform.localPosition.Offset(0, 10).
	/// </summary>
	public static class UnityUtils
	{
		/// <summary>
		/// A copy of the vector; vectors are values, so changing the copy leaves v as it is.
		/// </summary>
		public static Vector3 Clone(this Vector3 v)
		{
			return new Vector3(v.x, v.y, v.z);
		}

		public static Vector2 Clone(this Vector2 v)
		{
			return new Vector2(v.x, v.y);
		}

		/// <summary>
		/// A copy of v moved by x, y and z; e.g. (1, 2, 3).Offset(y: 10) gives (1, 12, 3).
		/// </summary>
		public static Vector3 Offset(this Vector3 v, float x = 0, float y = 0, float z = 0)
		{
			return new Vector3(v.x + x, v.y + y, v.z + z);
		}

		public static Vector2 Offset(this Vector2 v, float x = 0, float y = 0)
		{
			return new Vector2(v.x + x, v.y + y);
		}

		/// <summary>
		/// The component T of the child at path (e.g. "bg/txt") below transform; the child must
		/// exist.
		/// </summary>
		public static T GetChild<T>(this Transform transform, string path)
		{
			return transform.Find(path).GetComponent<T>();
		}

		public static T GetChild<T>(this GameObject gameObject, string path)
		{
			return gameObject.transform.Find(path).GetComponent<T>();
		}

		/// <summary>
		/// The colour of a hex string "#rrggbb" or "#rrggbbaa"; without the alpha pair the colour
		/// is opaque. E.g. "#FF000080" gives red at alpha 128/255.
		/// </summary>
		public static Color GetColor(string hex)
		{
			string s = hex.TrimStart('#');
			float r = Convert.ToInt32(s.Substring(0, 2), 16) / 255f;
			float g = Convert.ToInt32(s.Substring(2, 2), 16) / 255f;
			float b = Convert.ToInt32(s.Substring(4, 2), 16) / 255f;
			float a = s.Length >= 8 ? Convert.ToInt32(s.Substring(6, 2), 16) / 255f : 1f;
			return new Color(r, g, b, a);
		}

		/// <summary>
		/// Logs msg tagged with the type name of sender, e.g. "[DateProxy] 05 21:10:00".
		/// </summary>
		public static void Printf(object sender, string msg)
		{
			Debug.Log("[" + sender.GetType().Name + "] " + msg);
		}
	}
}
