/*
 * Event type names for showing and closing fights and a PK loss, as assignable static strings.
 */
using com.jallevia.events;
using messages.down;

namespace managers.events
{
    public class FightEvent
    {
        public static string FIGHT_SHOW = "FightShow";
        public static string FIGHT_CLOSE = "FightClose";
        public static string PK_LOSE = "PK_LOSE";
    }
}
