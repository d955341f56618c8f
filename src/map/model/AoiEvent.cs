using com.jallevia.events;
using messages.down;

namespace map.model
{
    /// <summary>
    /// Scene event that carries one server push on to the views; only the field that belongs to
    /// the type is filled.
    /// </summary>
    public class AoiEvent : Event
    {
        public const string SCENE_AOI = "scene_aoi";
        public const string ROAD_EVENT = "road_event";
        public const string MOVE_START = "move_start";
        public const string EVENT_END = "event_end";
        public const string BOSS_ACT_UPDATE = "boss_act_update";
        public const string SCENE_LINE_UP = "scene_line_up";

        /// <summary>
        /// SCENE_AOI: ships that came into view and ids of those that left.
        /// </summary>
        public SceneAoi aoiData;
        /// <summary>
        /// ROAD_EVENT: a group whose state on the route changed.
        /// </summary>
        public RoadEvent roadEvent;
        /// <summary>
        /// EVENT_END: id of the route event that was removed.
        /// </summary>
        public int eventId;
        /// <summary>
        /// BOSS_ACT_UPDATE: the world boss state.
        /// </summary>
        public ActBossUpdate actBoss;
        /// <summary>
        /// SCENE_LINE_UP: the new routes of ships in view, each with the id of its group.
        /// </summary>
        public SceneLineUp lineData;

        public AoiEvent(string type) : base(type)
        {
        }
    }
}
