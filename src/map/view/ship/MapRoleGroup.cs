using System;
using System.Collections.Generic;
using component;
using map.model;
using messages.down;
using UnityEngine;

namespace map.view.ship
{
    /// <summary>
    /// A group of ships on the map (a leader and the ships that follow it), known by the enter
    /// info the server sent for it. The first ship of info.teamres leads and carries the name
    /// plate; the others sail the trail the leader leaves, each DELAY_FRAMES frames after the one
    /// before it.
    /// </summary>
    public class MapRoleGroup
    {
        private const int DELAY_FRAMES = 8;

        public EnterInfo info;
        /// <summary>
        /// Null when the info lists no ships.
        /// </summary>
        public MapRoleItem leader;
        public List<MapRoleItem> muscles = new List<MapRoleItem>();

        private Action moved;

        /// <summary>
        /// Builds the ships at (info.x, info.y) facing info.dir. mouseDown runs when any of them is
        /// touched; moved each time the leader reports a move, stopped when it stops.
        /// </summary>
        public MapRoleGroup(EnterInfo info, MapAb ab, Transform parent, MainCamera camera, Action mouseDown, Action moved = null, Action stopped = null)
        {
            this.info = info;
            this.moved = moved;
            int dir = ((info.dir % 8) + 8) % 8;
            for (int i = 0; i < info.teamres.Count; i++)
            {
                MapRoleItem item = new MapRoleItem(ab, info.teamres[i], info.name, mouseDown);
                item.transform.SetParent(parent, false);
                item.speed = info.speed;
                if (i == 0)
                {
                    item.SetLeader(info, LeaderMoved, stopped, camera);
                    leader = item;
                }
                else
                {
                    item.SetMuscle(i, i * DELAY_FRAMES);
                    muscles.Add(item);
                }
                item.SetPos(info.x, info.y);
                item.SetDir(dir);
            }
        }

        /// <summary>
        /// The leader's grid x in map coordinates.
        /// </summary>
        public int GridX()
        {
            return MapUtils.GetL(leader.x);
        }

        /// <summary>
        /// The leader's grid y in map coordinates (downward, the world's y negated).
        /// </summary>
        public int GridY()
        {
            return MapUtils.GetL(-leader.y);
        }

        /// <summary>
        /// Sends the leader along line (map coordinates); the others follow its trail.
        /// </summary>
        public void UpdateLine(List<Pos> line)
        {
            if (leader != null)
            {
                leader.UpdateLine(line);
            }
        }

        /// <summary>
        /// Halts the leader where it is; the others sail on to the end of its trail.
        /// </summary>
        public void StopPath()
        {
            if (leader != null)
            {
                leader.StopPath();
            }
        }

        /// <summary>
        /// Puts the whole group at (x, y), dropping the trail the others still had to sail.
        /// </summary>
        public void ResetPos(int x, int y)
        {
            if (leader != null)
            {
                leader.ResetPos(x, y);
            }
            foreach (MapRoleItem m in muscles)
            {
                m.musclePath.Clear();
                m.StopPath();
                m.ResetPos(x, y);
            }
        }

        public void Destory()
        {
            if (leader != null)
            {
                leader.Destory();
            }
            foreach (MapRoleItem m in muscles)
            {
                m.Destory();
            }
        }

        private void LeaderMoved()
        {
            Vector2 pos = leader.GetPos();
            foreach (MapRoleItem m in muscles)
            {
                m.AddPos(pos);
            }
            if (moved != null)
            {
                moved();
            }
        }
    }
}
