/*
 * Holds one shared instance of each game-data proxy in static members, so any code can reach them
 * as Proxies.x. Most proxies are created lazily on the first read of their property. The ones in
 * public static fields are built when the class is first touched. After the login reply arrives,
 * Init hands each part of that message to the matching proxy in a fixed order, then runs the
 * remaining Init calls and finally sets isLogin. Reading scene also creates the player proxy,
 * because the SceneProxy constructor subscribes to player zone changes.
 */
using framework.mvc;
using utils;
using managers;
using framework.service;
using UnityEngine;
using framework.gui;
using com.jallevia.events;
using messages;
using managers.events;
using managers.constant;
namespace managers
{
	public class Proxies
	{
        /// <summary>
        /// Backing fields for the lazy properties below; each stays null until its property is
        /// first read.
        /// </summary>
        private static PlatProxy _plat;
		private static PluginProxy _plugin;
		private static MySaveProxy _save;
        private static PointProxy _point;	
		private static PlayerProxy _player;
		private static ItemProxy _item;
		private static ShipProxy _ship;
		private static CaptainProxy _captain;
		private static TaskProxy _task;
        private static CaribTaskProxy _caribTask;
		private static ActProxy _act;
		private static GoodsProxy _goods;
		private static RoleProxy _role;
		private static FightProxy _fight;
		private static DialogProxy _dialog;
		private static MailProxy _mail;
		private static PayProxy _pay;
		private static MenuProxy _menu;
		private static MapProxy _map;
		private static SceneProxy _scene;
		private static NoticeProxy _notice;
		private static SoundProxy _sound;
		/// <summary>
		/// Set to true only at the end of Init, and nothing in this class resets it.
		/// </summary>
		public static bool isLogin = false;
		/// <summary>
		/// These proxies are built during static initialization rather than on demand, so they
		/// already exist before Init or any lazy getter runs.
		/// </summary>
		public static LogProxy log = new LogProxy();
		public static ResProxy res = new ResProxy();
        public static LocalDataProxy localData = new LocalDataProxy();
		public static DataProxy data = new DataProxy();
		public static ConfigProxy conf = new ConfigProxy();
		public static ServersProxy servers = new ServersProxy();
		public static DateProxy date = new DateProxy();
		public static LangProxy lang = new LangProxy();
		public static NewbieProxy newbie = new NewbieProxy();
		public static CaribProxy carib = new CaribProxy();
		public static AniProxy ani = new AniProxy();
		public Proxies()
		{}
		/// <summary>
		/// Player data goes in first, then saved data, ships, items, captains, tasks and activities
		/// from the same message. servers.Update then marks the chosen server as holding a role for
		/// the current user, and date last receives the server's timestamp and timezone. isLogin
		/// becomes true only if every call before it returns without throwing.
		/// </summary>
		public static void Init(messages.down.PlayGame vo)
		{
			player.Init(vo);
			save.Init(vo.data1,vo.data2);
			ship.Init(vo.shiplist,vo.masterList);
			item.Init(vo.itemlist);
			captain.Init(vo.captainlist);
			task.Init(vo.mainTask, vo.dailyTask,vo.rewardTask,vo.achievement);
			act.Init(vo.actlist);
			notice.Init();
			fight.Init();
			dialog.Init();
			mail.Init();
			pay.Init();
			sound.Init();
            ani.Init();
            newbie.Init();
            carib.Init();
			servers.Update();
            plat.Init();
            date.Init(vo.serverTimestamp, vo.serverTimezone);
			isLogin = true;
		}

        public static PlatProxy plat
        {
            // Each getter uses ?? so the first read creates and stores the instance, and every
            // later read returns that same instance.
            get { return _plat ?? (_plat = new PlatProxy()); }
        }

		public static PluginProxy plugin
		{
			get{return _plugin??(_plugin=new PluginProxy());}
		}

		public static MySaveProxy save
		{
			get{return _save??(_save = new MySaveProxy());}
		}

        public static PointProxy point
        {
            get { return _point ?? (_point = new PointProxy()); }
        }

		public static PlayerProxy player
		{
            get { return _player ?? (_player = new PlayerProxy()); }
		}

		public static ItemProxy item
		{
            get { return _item ?? (_item = new ItemProxy()); }
		}

		public static ShipProxy ship
		{
            get { return _ship ?? (_ship = new ShipProxy()); }

		}

		public static CaptainProxy captain
		{
            get { return _captain ?? (_captain = new CaptainProxy()); }
		}

		public static TaskProxy task
		{
            // The extra assignment leaves the field unchanged, so this getter behaves like the
            // others.
            get { return _task = _task ?? (_task = new TaskProxy()); }
		}

        /// <summary>
        /// The field holds a CaribTaskProxy, but callers see it through the TaskProxy type.
        /// </summary>
        public static TaskProxy caribTask
        {
            get { return _caribTask ?? (_caribTask = new CaribTaskProxy()); }
        }

		public static ActProxy act
		{
            get { return _act = _act ?? (_act = new ActProxy()); }
		}

		public static GoodsProxy goods
		{
			get{return _goods??(_goods = new GoodsProxy());}
		}

		public static RoleProxy role
		{
			get{return _role??(_role = new RoleProxy());}
		}

		public static FightProxy fight
		{
			get{return _fight??(_fight = new FightProxy());}
		}

		public static DialogProxy dialog
		{
			get{return _dialog??(_dialog = new DialogProxy());}
		}

		public static MailProxy mail
		{
			get{return _mail??(_mail = new MailProxy());}
		}

		public static PayProxy pay
		{
			get{return _pay??(_pay = new PayProxy());}
		}

		public static MenuProxy menu
		{
			get{return _menu??(_menu = new MenuProxy());}
		}

        public static MapProxy map
        {
            get { return _map ?? (_map = new MapProxy()); }
        }

		public static SceneProxy scene
		{
			get{return _scene??(_scene = new SceneProxy());}
		}

		public static NoticeProxy notice
		{
			get{return _notice??(_notice = new NoticeProxy());}
		}

		public static SoundProxy sound
		{
			get{return _sound??(_sound = new SoundProxy());}
		}
	}
}
