using System.Collections.Generic;
using com.jallevia.events;
using messages.down;

namespace map.data
{
    /// <summary>
    /// The result of one MapPathFinder search.
    /// </summary>
    public class PathEvent : Event
    {
        public const string PATH_DONE = "寻路完成";

        /// <summary>
        /// The points to sail through, from the first one after the start up to the end point, in
        /// the frame the search was given; never empty, the end point is always last.
        /// </summary>
        public List<Pos> rPath;

        public PathEvent(string type) : base(type)
        {
        }
    }
}
