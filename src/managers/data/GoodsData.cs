/*
 * Keeps the goods table from InitData and finds a goods entry by id, returning null when the id is
 * absent.
 */
using System.Collections.Generic;
using System.Linq;
using static protobufdata.Param;

namespace managers.data
{
    public class GoodsData
    {
        public static List<protobufdata.Param.Goods> goodsList;

        public static void InitData(List<protobufdata.Param.Goods> goods)
        {
            goodsList = goods;
        }

        public static protobufdata.Param.Goods GetGoodsById(int goodsid)
        {
            return goodsList.FirstOrDefault(goods => goods.id == goodsid);
        }



    }
}
