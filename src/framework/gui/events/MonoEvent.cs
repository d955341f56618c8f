/*
 * Event-name strings that MonoEventObject and MonoFrameObject dispatch and Core listens for; they
 * are mutable static fields.
 */
namespace framework.gui.events
{
    public class MonoEvent
    {
        public static string UPDATE = "mono在更新真实帧了";
        public static string APPLICATION_QUIT = "APPLICATION_QUIT";
        public static string DESTROY = "DESTROY";

        public static string ON_RECTTRANSFORM_DIMENSIONS_CHANGE = "OnRectTransformDimensionsChange";
    }
}
