namespace managers.vo
{
    /// <summary>
    /// Ship gains of an award, summed over the ships that one reply updated: experience, and the
    /// rise of durability (max), attack, defense and attack speed. Each is new minus old.
    /// </summary>
    public class AwardShipVO
    {
        public int addExp;
        public int addLife;
        public int addAck;
        public int addDef;
        public int addAspd;

        public AwardShipVO()
        {
        }
    }
}
