/*
 * Reply of an account check, read by ServerUserChecker through JsonUtility.
 */
using System;

namespace managers
{
	[Serializable]
	public class ServerCheckerResult
	{
		public int status;
		public long ts;
	}
}
