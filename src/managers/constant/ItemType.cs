/*
 * Item type ids plus predicates that group them. Equipment is ids 1 to 10, but IsEquip and
 * CanStrengthEquip test with <=, so 0 or a negative id also passes. IsMaterial, IsStrengthen and
 * IsSkill each match fixed ids, and IsOther is true only when all four predicates fail. Two static
 * arrays list type ids under the carib and europe names.
 */
using framwork.cc;
using managers.data;

namespace managers.constant
{
	public class ItemType
	{
		/// <summary>
		/// Built from the consts declared below, which C# allows because consts are inlined. The
		/// arrays themselves stay writable.
		/// </summary>
		public static int[] caribDisused = new int[]{typeExpCard,typeExpCaptainCard,typeHireCard,
			typeDepotCard
		};

		public static int[] europeDisused = new int[]{ typeWuziCard};

		public const int typeEquip1=1;
		public const int typeEquip2=2;
		public const int typeEquip3=3;
		public const int typeEquip4=4;
		public const int typeEquip5=5;
		public const int typeEquip6=6;
		public const int typeEquip7=7;
		public const int typeEquip8=8;
		public const int typeEquip9=9;
		public const int typeEquip10=10;

		public const int typeMaterial=21;
		public const int typeSMaterial=22;
		public const int typeDrawing=23;
		public const int typeUpCaptain=24;
		public const int typeZhaB=25;
		public const int typeZhaI=26;

		public const int typeKFBook=31;
		public const int typeTFBook=32;

		public const int typeBox=41;
		public const int typeKey=42;
		public const int typeLibao=43; // 普通礼包
		public const int typeReup=44;
		public const int typeCardBag=45;
		public const int typeHireCard=46;//选择雇佣兵的卡片
		public const int typeZhazha=47;
		public const int typeYanhua=48;
		public const int typeServerBox=49;
		public const int typeLuanTicket=50;//乱斗积分奖励

		public const int typeLucky=60;//诅咒试炼
		public const int typeDual=61;//决斗卡片
		public const int typeHonor=64;//贡献卡由vip经验，声望，贡献使用
		public const int typePropUp=63;//属性提升卡
		public const int typeExpCard=65; // 经验卡
		public const int typeExpCaptainCard=66; // 船长的经验卡
		public const int typeTaskWanted = 67;//悬赏令
		public const int typeDepotCard = 68; // 船仓经验卡
		public const int typeGoodsCard = 70;//商品
		public const int typeZhubaoCard = 72; // 珠宝
		public const int typeMaterialCard = 74; // 原料
		public const int typeWuziCard = 76; // 物资
		public const int typeWuzhuangCard = 77;
		public const int typeTiaozhanCard = 78;
		public const int typeJingjiaCard = 79;
		public const int typeYongbiCard = 80;//佣兵卡
		public const int typeChuanzhangCard = 81;//冒险值
		public const int typeWenzhangCard = 82;//文章值
		public const int typeShipOffCard = 83;//船
		public const int typeSuipianCard = 84;//船碎片
		public const int typeLibaoCard = 85;//礼包卡（生成前端的礼包物品，选择礼包）
		public const int typeDoubleDiaoCard = 87; // 双倍掉宝
		public const int typeSlowDiaoCard = 88; // 减慢掉宝
		public const int typefeicard = 89;
		public const int typesweepcard = 90;
		public const int typeNeedCard = 91; // 原料卡，指定原料数量使用
		public const int typePrivateCard = 92; // 游戏内材料卡，指定原料数量，不绑定
		public const int refreshShopCard = 93; // 刷新商品卡，指定原料数量，不绑定
		public const int autoGoFuben = 94;

		/**
		 * 回去物品类型名称
		 */
		public static string GetTypeName (int type)
		{
			// Looks the name up in ItemData.itemType by type id.
			return ItemData.itemType [type];
		}

		public static string GetKunfuTypeName (int type)
		{
			string txt;
			// Types 1 to 5 get the active-skill label; any other value gets the passive one.
			switch (type) {
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				txt = C.c ("主动技能");
				break;
			default:
				txt = C.c ("被动技能");
				break;
			}
			return txt;
		}

		public static bool IsMaterial(int type)
		{
			return type == typeMaterial;
		}

		/**
		 * 强化物品类型
		 */
		public static bool IsStrengthen (int type)
		{
			// Exactly six types count as strengthen items: 63, 65, 66, 22, 24 and 44.
			switch (type) {
			case typePropUp:
			case typeExpCard:
			case typeExpCaptainCard:
			case typeSMaterial:
			case typeUpCaptain:
			case typeReup:
				return true;
			default:
				return false;
			}
		}

		/**
		 * 技能卡
		 */
		public static bool IsSkill(int type)
		{
			return type == typeKFBook || type == typeTFBook;
		}

		/**
		 * 次物品类型是装备类型
		 */
		public static bool IsEquip (int type)
		{
			// An upper-bound test only: 10 gives true, 21 gives false, and 0 also gives true.
			return type <= typeEquip10;
		}

		public static bool IsOther (int type)
		{
			// For example, 41 passes all four negative tests and is reported as other, while 22
			// fails the strengthen test.
			return !IsMaterial (type)
				&& !IsStrengthen (type)
				&& !IsSkill (type)
				&& !IsEquip (type);
		}

		/**
		 * 是否可强化装备
		 */
		public static bool CanStrengthEquip (int type)
		{
			// Ids up to 8 qualify, so equipment types 9 and 10 count as equipment but cannot be
			// strengthened.
			return type <= typeEquip8;
		}
	}
}
