using UnityEngine;

namespace map
{
	/// <summary>
	/// Converts between sea-map grid coordinates and world positions. One grid cell is 0.32 world
	/// units (32 pixels at 100 pixels per unit), the unit that MapProxy uses for travel times and
	/// MapRoleItem for its 0.32 report step; e.g. cell 10 lies at 3.2.
	/// </summary>
	public static class MapUtils
	{
		public const float CELL = 0.32f;

		/// <summary>
		/// The world position of grid coordinate l.
		/// </summary>
		public static float GetP(int l)
		{
			return l * CELL;
		}

		/// <summary>
		/// The grid coordinate nearest to world position p; the inverse of GetP.
		/// </summary>
		public static int GetL(float p)
		{
			return Mathf.RoundToInt(p / CELL);
		}
	}
}
