// A stand-in for the game's account servers: own accounts, guest accounts, and the roles on the
// game servers, kept in memory while the stand-in runs.
using System;
using System.Collections.Generic;
using System.Linq;
using managers;
using service.http.msg;

namespace gameserver
{
    public class Accounts
    {
        /// <summary>Status of a refused call: name taken, wrong password, role already made.</summary>
        public const int Refused = 1;

        public class Role
        {
            public string username;
            public string serverid;
            public string roleid;
            public string hashcode;
            public string name;
            public int campid;
            public int sex;
            /// <summary>Last login, seconds since 1970.</summary>
            public long ts;
            /// <summary>The assets that the replies and notices last sent, by field name (GameSocket.Assets).</summary>
            public readonly Dictionary<string, object> assets = new Dictionary<string, object>();
        }

        private readonly object sync = new object();
        private readonly Dictionary<string, string[]> users = new Dictionary<string, string[]>();
        private readonly Dictionary<string, Role> roles = new Dictionary<string, Role>();
        private int next = 10000;

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>An own account: name and password; the reply's uid is the account's user name.</summary>
        public SlefLoginDone Register(string name, string pwd)
        {
            lock (sync)
            {
                if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(pwd) || users.ContainsKey(name))
                {
                    return new SlefLoginDone { status = Refused };
                }
                string uid = "u" + (++next);
                users[name] = new[] { pwd, uid };
                return new SlefLoginDone { status = 0, uid = uid };
            }
        }

        public SlefLoginDone Login(string name, string pwd)
        {
            lock (sync)
            {
                string[] user;
                if (name == null || !users.TryGetValue(name, out user) || user[0] != pwd)
                {
                    return new SlefLoginDone { status = Refused };
                }
                return new SlefLoginDone { status = 0, uid = user[1] };
            }
        }

        /// <summary>A new guest account's user name.</summary>
        public RegDown GetAccount(string serverid)
        {
            lock (sync)
            {
                return new RegDown { status = 0, username = "guest" + (++next) };
            }
        }

        /// <summary>
        /// A user's entry to a game server: its role there, or an empty role name and the camp
        /// that has fewer roles, for the creation view to offer.
        /// </summary>
        public RegDown LoginGame(string username, string serverid)
        {
            lock (sync)
            {
                if (string.IsNullOrEmpty(username))
                {
                    return new RegDown { status = Refused };
                }
                Role role;
                if (roles.TryGetValue(serverid + "/" + username, out role))
                {
                    role.ts = Now();
                    return new RegDown { status = 0, username = username, role_name = role.name, roleid = role.roleid, hashcode = role.hashcode, campid = role.campid };
                }
                int camp1 = roles.Values.Count(r => r.campid == 1);
                int camp2 = roles.Values.Count(r => r.campid == 2);
                return new RegDown { status = 0, username = username, role_name = "", campid = camp2 < camp1 ? 2 : 1 };
            }
        }

        public CreateRoleDown Create(string username, string serverid, string rolename, int campid, int sex)
        {
            lock (sync)
            {
                if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(rolename)
                    || roles.ContainsKey(serverid + "/" + username) || roles.Values.Any(r => r.name == rolename))
                {
                    return new CreateRoleDown { status = Refused };
                }
                Role role = new Role
                {
                    username = username,
                    serverid = serverid,
                    roleid = (++next).ToString(),
                    hashcode = Guid.NewGuid().ToString("N"),
                    name = rolename,
                    campid = campid,
                    sex = sex,
                    ts = Now()
                };
                roles[serverid + "/" + username] = role;
                return new CreateRoleDown { status = 0, roleid = role.roleid, hashcode = role.hashcode };
            }
        }

        /// <summary>
        /// Whether the user has a role on the game server (status 0) and when it last came in.
        /// Every game server of the list stands at this one address, so the first role counts.
        /// </summary>
        public ServerCheckerResult CheckAccount(string username)
        {
            lock (sync)
            {
                Role role = roles.Values.FirstOrDefault(r => r.username == username);
                return role == null ? new ServerCheckerResult { status = Refused } : new ServerCheckerResult { status = 0, ts = role.ts };
            }
        }

        public Role RoleById(string roleid)
        {
            lock (sync)
            {
                return roles.Values.FirstOrDefault(r => r.roleid == roleid);
            }
        }
    }
}
