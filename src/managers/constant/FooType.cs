namespace managers.constant
{
	/// <summary>
	/// 根据服务器类型代码，确定前端应用什么类型的脚本来生成头像之类的
	/// </summary>
	public class FooType
	{
		/// <summary>
		/// Static, not const, so it can be reassigned.
		/// </summary>
		public static int TYPE_NPC = 1;
		/// <summary>
		/// A player's ship: the value an EnterInfo carries when foo is not set (0), as for the
		/// player's own ship that the scenes build without a foo.
		/// </summary>
		public static int TYPE_ROLE = 0;

		public FooType ()
		{
		}
	}
}
