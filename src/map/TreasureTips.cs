using framwork.cc;
using managers;
using uihandler;

namespace map
{
    /// <summary>
    /// Tip raised once the treasure hold has been refilled (e.g. at the end of a dungeon): a full
    /// hold takes no more booty, so the player is told at once.
    /// </summary>
    public class TreasureTips
    {
        public TreasureTips()
        {
            if (Proxies.player.IsTreasureFull())
            {
                Alert.ShowNotice(C.c("宝物舱已满,无法拾取更多战利品"));
            }
        }
    }
}
