using messages.down;

namespace map.view.ship
{
    /// <summary>
    /// A group of ships on the map (a leader and the ships that follow it), known by the enter
    /// info the server sent for it.
    /// </summary>
    public class MapRoleGroup
    {
        public EnterInfo info;
    }
}
