/*
 * Extension helpers on protobuf message types. They build display names, with quality colouring
 * through DisStyle when asked, and give stat arrays and prices of upgrade items. They also turn
 * id/count lists into UpdateItem lists and comma-joined reward text.
 */
using System.Collections.Generic;
using framwork.cc;
using messages.down;
using static protobufdata.Param;
using uihandler;
using managers.data;
using IdNum = messages.down.IdNum;

namespace framework.utils
{
	public static class ProtobufUtils {
		public static string GetName(this CaptainInfo captain,bool html = true){
			return GetCaptainName (captain.name, captain.id, captain.capacity, captain.quality, html);
		}

		public static string GetName(this CaptainInfo captain,int capacity, int quality,bool html = true){
			return GetCaptainName (captain.name, captain.id, capacity, quality, html);
		}

		/// <summary>
		/// When capacity is 1, the given name is used as is. Otherwise a non-empty name is returned
		/// unstyled even when html is true. An empty name is looked up instead: capacity 0 reads
		/// the Commando, and other capacities read the Upcapacity entry for id and capacity,
		/// falling back to the Commando. If nothing is found, the empty string is still styled.
		/// </summary>
		public static string GetCaptainName(string name,int id,int capacity, int quality,bool html = true) {
			if (capacity == 1) {
				if (!html) {
					return name;
				} else {
					return DisStyle.GetQualityName (name, quality);
				}
			}
			if (!string.IsNullOrEmpty(name)) {
				return name;
			} else {
				string nn = string.Empty;
				if (capacity == 0) {
					Commando com = CaptainData.GetCommando(id);
					if (com != null) {
						nn = com.name;
					}
				} else {
					Upcapacity up = CaptainData.GetCapacity(id,capacity);
					if (up != null) {
						nn = up.up_name;
					} else { //不是大招数据
						Commando com = CaptainData.GetCommando(id);
						if (com != null) {
							nn = com.name;
						}
					}
				}

				if (!html) {
					return nn;
				} else {
					return DisStyle.GetQualityName (nn, quality);
				}
			}
		}

		/// <summary>
		/// Returns five values in a fixed order: life, two attack values, defense and speed.
		/// strength.sadd is added only to the stat picked by data.type. For type 2 with attack_add
		/// [10,20] and sadd 5, the result holds 15 and 25. attack_add needs at least two entries.
		/// </summary>
		public static int[] Get4Prop(this UpdateItem item){
			int life = item.data.life_add;
			int a0 = item.data.attack_add[0];
			int a1 = item.data.attack_add[1];
			int defense = item.data.defense_add;
			int speed = item.data.a_spd_add;
			if (item.strength != null) {
				switch (item.data.type) {
				case 1: //生命
					life += item.strength.sadd;
					break;
				case 2: //武装
					a0 += item.strength.sadd;
					a1 += item.strength.sadd;
					break;
				case 5: //护盾
					defense += item.strength.sadd;
					break;
				case 8: //速度
					speed += item.strength.sadd;
					break;
				}
			}
			return new int[]{life, a0, a1, defense, speed };
		}

		public static string GetName(this UpdateItem item,bool useColor = false){
			string name = item.data.name;
			// With name "X" and strength level 3, this gives "X+3". The suffix is added before
			// colouring, so it is coloured too.
			if (item.strength != null && item.strength.slevel > 0) {
				name = name + "+" + item.strength.slevel;
			}
			if (useColor) {
				name = DisStyle.GetQualityName (name, item.data.quality);
			}
			return name;
		}

		//获取物品的实际价格,value = 原始价格 + 强化价格
		public static int GetPrice(this UpdateItem item){
			if(item.strength != null) {
				return item.data.price + item.strength.sprice;
			} else {
				return item.data.price;
			}
		}

		/// <summary>
		/// Only itemsn and count are filled. Other UpdateItem fields keep their defaults.
		/// </summary>
		public static List<UpdateItem> GetItems(this List<IdNum> idnumList){
			List<UpdateItem> list = new List<UpdateItem> (idnumList.Count);
			for (int i = 0; i < idnumList.Count; i++) {
				IdNum id = idnumList [i];
				UpdateItem item = new UpdateItem ();
				item.itemsn = id.id;
				item.count = id.num;
				list.Add (item);
			}
			return list;
		}
		public static List<UpdateItem> GetItems(this List<ItemCount> idnumList){
			List<UpdateItem> list = new List<UpdateItem> (idnumList.Count);
			for (int i = 0; i < idnumList.Count; i++) {
				ItemCount id = idnumList [i];
				UpdateItem item = new UpdateItem ();
				item.itemsn = id.itemsn;
				item.count = id.count;
				list.Add (item);
			}
			return list;
		}

		/// <summary>
		/// Any non-zero num counts as cargo, negative ones included.
		/// </summary>
		public static bool HasCargo(this ShipDetail ship){
			return ship.cargo != null && ship.cargo.num != 0;
		}

		/// <summary>
		/// Each entry becomes a quality-styled name, "×" and the count, looked up by id in
		/// ItemData. Entries are joined by commas with none at the end, and an empty list gives an
		/// empty string.
		/// </summary>
		public static string GetItemName(this List<IdNum> itemlist){
			string txt = string.Empty;
			for (int i = 0; i < itemlist.Count; i++) {
				IdNum item = itemlist [i];
				Item data = ItemData.GetItem (item.id);
				txt += DisStyle.GetQualityName(data.name,data.quality) + "×"+ item.num;
				if (i < itemlist.Count -1) {
					txt += ",";
				}
			}
			return txt;
		}

		public static string GetItemName(this List<ItemCount> itemlist){
			string txt = string.Empty;
			for (int i = 0; i < itemlist.Count; i++) {
				ItemCount item = itemlist [i];
				Item data = ItemData.GetItem (item.itemsn);
				txt += DisStyle.GetQualityName(data.name,data.quality) + "×"+ item.count;
				if (i < itemlist.Count -1) {
					txt += ",";
				}
			}
			return txt;
		}

		public static string GetAllItemName(this List<ItemCount> itemlist,int lv){
			LevelAward award = LvData.GetAwardByLv (lv);
			string txt = string.Empty;

			for (int i = 0; i < itemlist.Count; i++) {
				ItemCount item = itemlist [i];
				Item data = ItemData.GetItem (item.itemsn);
				txt += DisStyle.GetQualityName(data.name,data.quality) + "×"+ item.count;
				if (i < itemlist.Count -1) {
					txt += ",";
				}
			}

			// The non-zero award amounts for lv follow the items in a fixed order, each with a
			// leading comma.
			if (award.money != 0) {
				txt += ",银币×" + award.money;
			}
			if (award.feiqian != 0) {
				txt += ",礼金×" + award.feiqian;
			}
			if (award.pearl != 0) {
				txt += ",珍珠×" + award.pearl;
			}
			if (award.shell != 0) {
				txt += ",贝壳×" + award.shell;
			}
			if (award.sell_num != 0) {
				txt += ",贸易次数×" + award.sell_num;
			}
			if (award.fb_num != 0) {
				txt += ",副本次数×" + award.fb_num;
			}
			return txt;
		}

		public static string GetName(this Item item){
			return DisStyle.GetQualityName(item.name,item.quality);
		}
    }
}
