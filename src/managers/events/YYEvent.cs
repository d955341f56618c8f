/*
 * Holds one constant event type name, YY_OPEN_UPDATE.
 */
using com.jallevia.events;

namespace managers.events
{
    public class YYEvent
    {
        public const string YY_OPEN_UPDATE = "远洋开放关闭";
    }
}
