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

		public FooType ()
		{
		}
	}
}
