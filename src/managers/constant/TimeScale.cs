/*
 * Time scale multipliers: fast is 4, soon is 2 and normal is 1.
 */
namespace managers.constant
{
	public class TimeScale
	{
		/// <summary>
		/// 随机时间缩放
		/// </summary>
		public const int fast=4;
		public const int soon=2;
		public const int normal=1;

		public TimeScale ()
		{
		}
	}
}
