using messages.down;

namespace managers.vo
{
    /// <summary>
    /// A captain change of an award: the captain's info and what happened to it.
    /// </summary>
    public class AwardCaptainVO
    {
        public enum AwardCaptainState
        {
            /// <summary>Captain gained (hired or captured).</summary>
            Add,
            /// <summary>Captain lost (fired).</summary>
            Remove,
            /// <summary>Level went up; info.upgradeDetail[0] is the new upgrade.</summary>
            LvUp,
            /// <summary>Level went down.</summary>
            Demote
        }

        public CaptainInfo info;
        public AwardCaptainState state;

        public AwardCaptainVO(CaptainInfo info, AwardCaptainState state)
        {
            this.info = info;
            this.state = state;
        }
    }
}
