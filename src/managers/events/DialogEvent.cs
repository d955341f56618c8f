/*
 * Event type names DialogProxy dispatches when a dialog set or a single dialog should be shown.
 */
using com.jallevia.events;
using static protobufdata.Param;
using messages.down;
using managers.constant;

namespace managers.events
{
    public class DialogEvent
    {
        public const string SHOW_DIALOG_SET = "显示台词组";
        public const string SHOW_DIALOG = "显示台词";
    }


}
