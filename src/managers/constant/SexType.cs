/*
 * Sex codes as mutable static ints: MALE is 1 and FEMALE is 2.
 */
namespace managers.constant
{
	public class SexType
	{
		public SexType ()
		{
		}

		public static int MALE = 1;

		public static int FEMALE = 2;
	}
}
