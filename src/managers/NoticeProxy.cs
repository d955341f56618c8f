using System;
using System.Collections.Generic;
using System.Text;
using com.jallevia.events;
using framework.mvc;
using framework.utils;
using managers.data;
using managers.events;
using messages;
using messages.down;
using service.events;
using uihandler;

namespace managers
{
	/// <summary>
	/// Notices: the server's notice records (Fsa) become text for the scrolling notice
	/// (NoticeEvent.NOTICE) and the chat's system channel (NoticeEvent.CHAT_NOTICE), and the game's
	/// own lines (awards, losses) go to chat through NoticeToChat.
	/// </summary>
	public class NoticeProxy : Model
	{
		public NoticeProxy()
		{
		}

		/// <summary>
		/// Starts listening for the server's notices. Listening again is harmless: a listener is
		/// held once.
		/// </summary>
		public void Init()
		{
			conn.AddEventListener(CMD.Fsa, ResultFsa);
		}

		/// <summary>
		/// A pushed notice scrolls on the main screen; one marked isChat is also written to chat.
		/// </summary>
		private void ResultFsa(Event e)
		{
			RecvEvent recv = e as RecvEvent;
			Fsa fsa = recv.param as Fsa;
			if (fsa == null)
				return;
			string text = GetFsa(fsa);
			if (string.IsNullOrEmpty(text))
				return;
			NoticeEvent ne = new NoticeEvent(NoticeEvent.NOTICE);
			ne.notice = text;
			DispatchEvent(ne);
			if (fsa.isChat)
			{
				NoticeToChat(text);
			}
		}

		/// <summary>
		/// The text of a notice record: its time (when set), the role it names (server-name and
		/// title), the record's own text, and the items and goods it lists.
		/// </summary>
		public string GetFsa(Fsa fsa)
		{
			StringBuilder sb = new StringBuilder();
			if (fsa.time > 0)
			{
				// time is in seconds, the converter takes milliseconds.
				DateTime date = TimeFormatter.ConvertIntDateTime(fsa.time * 1000L);
				sb.Append(date.ToString("yyyy-MM-dd HH:mm:ss"));
				sb.Append(" ");
			}
			if (!string.IsNullOrEmpty(fsa.rolename))
			{
				sb.Append(DisStyle.GetRoleName(fsa.rolename, fsa.server, true, fsa.titleId));
				sb.Append(" ");
			}
			sb.Append(fsa.content);
			if (fsa.itemlist.Count > 0 || fsa.goodslist.Count > 0)
			{
				string list = GetItemList(fsa.itemlist);
				if (fsa.goodslist.Count > 0)
				{
					string goods = GetGoodses(fsa.goodslist);
					list = fsa.itemlist.Count > 0 ? list + "," + goods : goods;
				}
				sb.Append(" ");
				sb.Append(list);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Items as "name×num" in their quality colour, joined by commas: "A×2,B×1".
		/// </summary>
		public static string GetItemList(List<IdNum> itemlist)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < itemlist.Count; i++)
			{
				IdNum item = itemlist[i];
				protobufdata.Param.Item data = ItemData.GetItem(item.id);
				string name = data != null ? DisStyle.GetQualityName(data.name, data.quality) : item.id.ToString();
				if (i > 0)
					sb.Append(",");
				sb.Append(name + "×" + item.num);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Goods as "name×num" in their quality colour, joined by commas; an unknown goods id
		/// shows its number.
		/// </summary>
		public static string GetGoodses(List<IdNum> goodslist)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < goodslist.Count; i++)
			{
				IdNum item = goodslist[i];
				protobufdata.Param.Goods goods = GoodsData.GetGoodsById(item.id);
				string name = goods != null ? DisStyle.GetQualityName(goods.name, goods.quality) : item.id.ToString();
				if (i > 0)
					sb.Append(",");
				sb.Append(name + "×" + item.num);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Writes each line to the chat's system channel, in order.
		/// </summary>
		public void NoticeToChat(List<string> list)
		{
			foreach (string str in list)
			{
				NoticeToChat(str);
			}
		}

		public void NoticeToChat(string str)
		{
			NoticeEvent ne = new NoticeEvent(NoticeEvent.CHAT_NOTICE);
			ne.notice = str;
			DispatchEvent(ne);
		}
	}
}
