/*
 * Plain holder for reward amounts, updated items, and the icons and texts that display them; its
 * only logic is one sum.
 */
namespace uihandler.vo
{
	public class AwardIconVo
	{
		public int vipExp;

		public long honor;

		public long money;

		public long feiqian;

		public long tongbao;

		public long shelly;

		public long pearl;

		public int fbnum;

		public int snum;

		public int starfish;

		public int glory;

		public System.Collections.Generic.List<messages.down.UpdateItem> items;

		public System.Collections.Generic.List<uihandler.Icon> iconList;

		public System.Collections.Generic.List<UnityEngine.UI.Text> txtList;

		/// <summary>
		/// Sum of tongbao and feiqian, for example 30 + 20 gives 50.
		/// </summary>
		public long fqAndTb
		{
			get
			{
				return tongbao + feiqian;
			}
		}
	}
}
