/*
 * Event dispatcher component whose End method broadcasts the END event type to its listeners.
 */
using framework.utils;

namespace component
{

    public class AniEventBehaviour : MonoEventDispatcher
    {
        public const string END = "END";

        /// <summary>
        /// 动画播放结束
        /// </summary>
        public void End()
        {
            DispatchEvent(END);
        }
    }
}
