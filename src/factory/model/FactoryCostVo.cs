/*
 * Plain data holder for one build cost entry: text, amounts, flags and an untyped payload.
 */
namespace factory.model
{
    public class FactoryCostVo
    {
        public string intro;
        public int tongbao;
        public bool isUnderLv;
        public bool isOk;
        public string countStr;
        public long money;
        public string resid;
        public object data;
    }
}
