/*
 * Static holder for the activity and sign lists, with lookups over them. InitData stores the
 * references it is given, so later changes to those lists show here. Before InitData runs both
 * lists are null and every lookup throws. GetSign and GetAct return the first id match or null,
 * and GetActByType collects every activity of a type.
 */
using static protobufdata.Param;
using System.Collections.Generic;

namespace managers.data
{
	public class ActData
	{
		/// <summary>
		/// Null until InitData runs; the same list object the caller passed in.
		/// </summary>
		public static List<Activity> act;

		public static List<Sign> sign;

		/**日常*/
		public const int TYPE_1=1;

		/**日常*/
		public const int TYPE_3=3;

		/**挑战港*/
		public const int TYPE_11=11;

		/**事件*/
		public const int TYPE_12=12;

		public const int TYPE_13=13;

		/**船长大赛*/
		public const int TYPE_14=14;

		/**挖宝行动*/
		public const int TYPE_15=15;

		/**晶灵海湾*/
		public const int TYPE_16=16;

		/**伊蒙特珠宝店*/
		public const int TYPE_17=17;

		/**进取*/
		public const int TYPE_18=18;

		/**沙鳄坟场*/
		public const int TYPE_19=19;

		/**殖民地*/
		public const int TYPE_20=20;

		/**宴会*/
		public const int TYPE_21=21;

		/**怨灵恶域*/
		public const int TYPE_22=22;

		/**商船协议*/
		public const int TYPE_23=23;

		/**武装运输船*/
		public const int TYPE_24=24;

		/**帝国远征*/
		public const int TYPE_25=25;

		/*海怪来袭*/
		public const int TYPE_26=26;

		public ActData ()
		{
		}

		/// <summary>
		/// Overwrites both lists on each call; passing null makes the later lookups throw.
		/// </summary>
		public static void InitData(List<Activity> activity,List<Sign> sign){
			ActData.act=activity;
			ActData.sign=sign;
		}

		/// <summary>
		/// Linear scan that returns the first sign with that id, or null.
		/// </summary>
		public static Sign GetSign(int id){
			for (int i = 0; i < sign.Count; i++) {
				Sign info = sign [i];
				if (info.id == id) {
					return info;
				}
			}
			return null;
		}

		public static Activity GetAct(int id){
			for (int i = 0; i < act.Count; i++) {
				Activity info=act[i];
				if(info.id==id){
					return info;
				}
			}
			return null;
		}

		/**
		 * 获取某类型的活动
		 */

		public static List<Activity> GetActByType(int type){
			// Builds a new list on each call, in the source order, empty when no activity has the
			// type.
			List<Activity> list=new List<Activity>();
			for (int i = 0; i < act.Count; i++) {
				Activity info=act[i];
				if(info.type==type){
					list.Add(info);
				}
			}
			return list; 
		}

	}
}
