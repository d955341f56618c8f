using managers.data;

namespace captain.data
{
    /// <summary>
    /// Dialog events that the captain screens raise through Proxies.dialog.TouchEvent.
    /// </summary>
    public class DialogType
    {
        /// <summary>
        /// A captain is equipped on a ship: the novice event type, the one type that no other
        /// screen raises.
        /// </summary>
        public const int CAPTAIN_EQUIP_CONF = DialogData.EVENT_TYPE_1;
    }
}
