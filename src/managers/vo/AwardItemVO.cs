using messages.down;

namespace managers.vo
{
    /// <summary>
    /// One warehouse change of an award: the item, how many units came or went, and whether they
    /// were lost (true) or gained (false).
    /// </summary>
    public class AwardItemVO
    {
        public UpdateItem item;
        public int num;
        public bool isLost;

        public AwardItemVO(UpdateItem item, int num, bool isLost)
        {
            this.item = item;
            this.num = num;
            this.isLost = isLost;
        }
    }
}
