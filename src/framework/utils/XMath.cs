/*
 * Wraps UnityEngine.Random.Range: the int overload excludes b, and the float overload includes it.
 */
using System;
using UnityEngine;
namespace framework.utils
{
	public class XMath
	{
		 public static int GetRandom(int s, int b)
		 {
			return UnityEngine.Random.Range(s, b);
		 }
		public static float GetRandom(float s, float b)
		{
			return UnityEngine.Random.Range(s, b);
		}
	}
}
