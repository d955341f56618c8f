/*
 * Switches Unity scenes to match where the player is. It listens to the player proxy's zone-change
 * event. Entering or leaving Carib loads the Carib loading scene, and any other change loads the
 * scene for the current zone type. SceneChanged is the hook other code calls to raise
 * SCENE_CHANGED for listeners.
 */
using com.jallevia.events;
using framework.gui;
using messages;
using managers.events;
using UnityEngine.EventSystems;
using managers.constant;
using UnityEngine.SceneManagement;

namespace managers
{
	public class SceneProxy:EventDispatcher
	{
		public const string SCENE_CHANGED = "sceneChanged";
		public const string FACTORY_SHOW = "FACTORY_SHOW";
        public const string FACTORY_CLOSE = "FACTORY_CLOSE";

        public string currScene;

		public SceneProxy()
		{
			// Building this proxy also creates the player proxy if it does not exist yet.
			Proxies.player.AddEventListener(PlayerEvent.ZONE_CHANGE, ZoneChanged);
		}

		private void ZoneChanged(Event e)
		{
			PlayerEvent pe = e as PlayerEvent;
			if(pe.isEnterLeaveCarib)
			{
				GoCarib();
			}
			else 
				GoScene();
		}

		public void GoScene()
		{
            // Road and FUBTN zones share the Road scene, and any other zone type loads nothing.
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY)
			{
                LoadScene(SceneName.City);
            }
			else if(Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_SEA)
			{
                LoadScene(SceneName.Map);
            }
            else if(Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_ROAD)
			{
                LoadScene(SceneName.Road);
            }
            else if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_FUBTN)
            {
                LoadScene(SceneName.Road);
            }
		}

        public void GoCarib()
        {
            LoadScene(SceneName.CaribLoading);
        }

		public void LoadScene(string sceneName)
		{
			// Lv1 panels close before the check below, so they close even when the load is
			// skipped.
			Panel.CloseLv(framework.gui.MonoWapper.LayerDistance.Lv1);
            // Only a repeat City request is skipped; asking for any other scene that is already
            // current reloads it.
            if (currScene == sceneName && sceneName == SceneName.City) return;
            currScene = sceneName;
			SceneManager.LoadScene(currScene);
		}

		public void SceneChanged()
		{
			DispatchEvent(SCENE_CHANGED);
		}
	}

    class SceneName
    {
        /// <summary>
        /// Scene names passed to SceneManager.LoadScene, which must match scenes included in the
        /// build.
        /// </summary>
        public const string City = "City";
        public const string Map = "Map";
        public const string Road = "Road";
        public const string Fuben = "Fuben";
        public const string Signin = "Signin";
        public const string CaribLoading = "CaribLoading";
        public const string Main = "Main";
    }


}
