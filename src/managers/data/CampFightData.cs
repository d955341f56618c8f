/*
 * Static holder for the dareAward list. InitData stores the given reference, and the field is null
 * until it is called.
 */
using System.Collections.Generic;
using messages.down;
using static protobufdata.Param;
using DareAward = protobufdata.Param.DareAward;

namespace managers.data
{
	public class CampFightData
	{
		public static List<DareAward> dareAward;

		public CampFightData ()
		{
		}

		public static void InitData(List<DareAward> dareAward){
			CampFightData.dareAward = dareAward;
		}
	}
}
