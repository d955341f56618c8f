/*
 * Plays the ship-built animation. It loads the prefab onto the animation canvas, shows the ship's
 * face and name, and turns touch input off. While playing it turns input off again on every frame
 * update. When the ship child raises "END", it unhooks the update, turns input back on and
 * destroys the prefab.
 */
using com.jallevia.events;
using component;
using framework;
using framework.gui.events;
using framework.gui;
using framework.utils;
using managers;
using managers.data;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;
using Event = com.jallevia.events.Event;

namespace ani
{

    public class ShipAni
    {
        private GameObject ani;
        private MonoFrameObject mono;

        public ShipAni(int shipsn)
        {
            // The ship record is only used for the displayed name.
            Ship ship = ShipData.GetShipById(shipsn);
            ani = MonoBehaviour.Instantiate(Proxies.res.Load("Prefabs/ani/makeship/makeshipani") as GameObject, Core.aniCanvas.transform);
            ani.transform.Find("ship").GetComponent<AniEventBehaviour>().AddEventListener("END", AniEnd);
            mono = ani.AddComponent<MonoFrameObject>();
            mono.AddEventListener(MonoEvent.UPDATE, Update);
            new factory.ui.ShipFace(ani.transform.Find("ship").GetComponent<Image>()).Show(shipsn);
            ani.transform.Find("shipname/name").GetComponent<Text>().text = ship.name;
            TouchUtils.SetInteractive(false);
        }
        public static void Show(int shipsn)
        {
            new ShipAni(shipsn);
        }

        private void Update(Event e)
        {
            // Repeated on every update so input stays off even if other code turns it back on
            // during the animation.
            TouchUtils.SetInteractive(false);
        }

        private void AniEnd(Event e)
        {
            mono.RemoveEventListener(MonoEvent.UPDATE, Update);
            TouchUtils.SetInteractive(true);
            MonoBehaviour.Destroy(ani);
        }
    }

}
