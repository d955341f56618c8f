using System.Collections.Generic;
using com.jallevia.events;
using framework;
using managers.data;
using messages.down;
using UnityEngine;
using static protobufdata.Param;

namespace map.data
{
    /// <summary>
    /// Finds sea paths between two grid points over the lanes of the data tables: the cities are
    /// the nodes and the roads between two cities (Road.startid, Road.endid) the lanes. A path runs
    /// from the start to the city nearest to it, along the shortest chain of lanes to the city
    /// nearest to the end, then on to the end; when both nearest cities are the same one, or no
    /// chain of lanes joins them, it is the straight run to the end.
    /// Points are in the callers' frame: x, and y with the sign of City.pos's y turned (the world's
    /// upward y), e.g. a city at pos (10, 20) is the node (10, -20); paths come back in that frame.
    /// Each search ends with PathEvent.PATH_DONE ("寻路完成") carrying the path.
    /// </summary>
    public class MapPathFinder : EventDispatcher
    {
        /// <summary>
        /// When above 0, only the cities of this camp (the sea map of that scene) are nodes, so no
        /// path leaves the map; a lane to another map's city is a voyage, not a way across this one.
        /// </summary>
        public int campid;

        /// <summary>
        /// Finds the path from (sx, sy) to (ex, ey) and returns it. With async the PATH_DONE event
        /// follows on the next frame (so a listener may start the next search from it), else it is
        /// dispatched before this returns.
        /// </summary>
        public List<Pos> FindPath(int sx, int sy, int ex, int ey, bool async)
        {
            List<Pos> path = Search(sx, sy, ex, ey);
            PathEvent e = new PathEvent(PathEvent.PATH_DONE);
            e.rPath = path;
            if (async)
            {
                Core.delay.SetTimeOut(() => DispatchEvent(e), 1, true);
            }
            else
            {
                DispatchEvent(e);
            }
            return path;
        }

        private List<Pos> Search(int sx, int sy, int ex, int ey)
        {
            List<Node> nodes = GetNodes();
            Node s = Nearest(nodes, sx, sy);
            Node t = Nearest(nodes, ex, ey);
            List<Pos> path = new List<Pos>();
            if (s != null && t != null && s != t)
            {
                List<Node> chain = ShortestChain(nodes, s, t);
                if (chain != null)
                {
                    foreach (Node n in chain)
                    {
                        AddPoint(path, n.x, n.y, sx, sy);
                    }
                }
            }
            AddPoint(path, ex, ey, sx, sy);
            if (path.Count == 0)
            {
                // The end is the start itself: the path is that one point.
                path.Add(NewPos(ex, ey));
            }
            return path;
        }

        /// <summary>
        /// The cities that have a position (and belong to campid when set), joined by the roads
        /// whose two ends are both among them.
        /// </summary>
        private List<Node> GetNodes()
        {
            List<Node> nodes = new List<Node>();
            Dictionary<int, Node> byId = new Dictionary<int, Node>();
            foreach (City city in CityData.cityList)
            {
                if (city.pos.Count < 2 || (campid > 0 && city.campid != campid) || byId.ContainsKey(city.id))
                {
                    continue;
                }
                Node n = new Node();
                n.x = city.pos[0];
                n.y = -city.pos[1];
                nodes.Add(n);
                byId.Add(city.id, n);
            }
            foreach (Road road in CityData.roadList)
            {
                Node a, b;
                if (road.startid == road.endid || !byId.TryGetValue(road.startid, out a) || !byId.TryGetValue(road.endid, out b))
                {
                    continue;
                }
                if (!a.lanes.Contains(b))
                {
                    a.lanes.Add(b);
                    b.lanes.Add(a);
                }
            }
            return nodes;
        }

        private static Node Nearest(List<Node> nodes, int x, int y)
        {
            Node best = null;
            float bestDis = float.MaxValue;
            foreach (Node n in nodes)
            {
                float dis = Distance(n.x, n.y, x, y);
                if (dis < bestDis)
                {
                    bestDis = dis;
                    best = n;
                }
            }
            return best;
        }

        /// <summary>
        /// Dijkstra over the lanes, weighted by their straight length: the nodes from s to t, both
        /// included, or null when no chain of lanes joins them.
        /// </summary>
        private static List<Node> ShortestChain(List<Node> nodes, Node s, Node t)
        {
            Dictionary<Node, float> dist = new Dictionary<Node, float>();
            Dictionary<Node, Node> prev = new Dictionary<Node, Node>();
            List<Node> open = new List<Node>();
            dist[s] = 0;
            open.Add(s);
            while (open.Count > 0)
            {
                Node u = open[0];
                for (int i = 1; i < open.Count; i++)
                {
                    if (dist[open[i]] < dist[u])
                    {
                        u = open[i];
                    }
                }
                open.Remove(u);
                if (u == t)
                {
                    List<Node> chain = new List<Node>();
                    for (Node n = t; n != null; n = prev.ContainsKey(n) ? prev[n] : null)
                    {
                        chain.Insert(0, n);
                    }
                    return chain;
                }
                foreach (Node v in u.lanes)
                {
                    float d = dist[u] + Distance(u.x, u.y, v.x, v.y);
                    float old;
                    if (!dist.TryGetValue(v, out old) || d < old)
                    {
                        if (!dist.ContainsKey(v))
                        {
                            open.Add(v);
                        }
                        dist[v] = d;
                        prev[v] = u;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends (x, y) unless it is the point before it (the start for the first one).
        /// </summary>
        private static void AddPoint(List<Pos> path, int x, int y, int sx, int sy)
        {
            int lx = path.Count > 0 ? path[path.Count - 1].x : sx;
            int ly = path.Count > 0 ? path[path.Count - 1].y : sy;
            if (lx == x && ly == y)
            {
                return;
            }
            path.Add(NewPos(x, y));
        }

        private static Pos NewPos(int x, int y)
        {
            Pos p = new Pos();
            p.x = x;
            p.y = y;
            return p;
        }

        private static float Distance(int x1, int y1, int x2, int y2)
        {
            float dx = x2 - x1;
            float dy = y2 - y1;
            return Mathf.Sqrt(dx * dx + dy * dy);
        }

        private class Node
        {
            public int x;
            public int y;
            public List<Node> lanes = new List<Node>();
        }
    }
}
