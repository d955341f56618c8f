/*
 * Event type names for map movement, position and view updates; the event also carries one float
 * value set by its dispatcher.
 */
using com.jallevia.events;
using messages.down;
using messages;


namespace managers.events
{
    public class MapEvent : Event
    {
        public const string GO_CITY = "go_city";
        public const string POS_CHANGE = "pos_change";
        public const string GO_POINT = "开始寻点";
        public const string STOP_MOVE = "停止移动";
        public const string UPDATE_HORIZON = "更新视野";
        public float f;

        public MapEvent(string type) : base(type)
        {

        }
    }
}
