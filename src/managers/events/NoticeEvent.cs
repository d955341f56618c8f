/*
 * Event type names for chat and general notices; the notice text travels in the notice field.
 */
using com.jallevia.events;
using messages.down;

namespace managers.events
{
    public class NoticeEvent : Event
    {
        public string notice;

        public const string CHAT_NOTICE = "聊天公告";
        public const string NOTICE = "公告";

        public NoticeEvent(string type) : base(type)
        {

        }
    }
}
