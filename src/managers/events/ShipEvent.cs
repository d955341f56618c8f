/*
 * Constant event type names for ship additions, ship property changes and ship updates.
 */
using com.jallevia.events;
using messages.down;

namespace managers.events
{
    public class ShipEvent : Event
    {
        public const string SHIP_ADDED = "船只增加了";
        public const string SHIP_PROP_UPDATE = "船只属性变化";
        public const string SHIP_CHANGE = "船只更新变化";

        public ShipEvent(string type) : base(type)
        {

        }
    }
}
