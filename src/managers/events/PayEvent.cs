/*
 * Holds one purchase event name as an assignable static string.
 */
using com.jallevia.events;
using messages.down;

namespace managers.events
{
    public class PayEvent
    {
        public static string PRUCHASED = "购买了什么鬼";
    }
}
