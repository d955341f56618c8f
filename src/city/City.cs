/*
 * Runs the city scene. Init resets the map position, loads the city asset bundle, builds the city
 * UI and shows the zone's background. While active it listens for two events: zone changes, which
 * redraw the UI and background, and the map's go_city event, which tells the model to leave port.
 * Disabled removes both listeners, and dispose releases the bundle wrapper.
 */
using UnityEngine;
using framework.gui;
using framework.mvc;
using uihandler;
using framwork.cc;
using static protobufdata.Param;
using managers.data;
using managers.constant;
using messages.down;
using framework.service;
using com.jallevia.events;
using messages;
using service;
using city.ui;
using city.model;
using map.model;
using managers;
using Event = com.jallevia.events.Event;
using Scene = framework.gui.Scene;


namespace city
{
    public class City:Scene
    {
        CityAb ab;
        CityUI ui;
        /// <summary>
        /// Cached backgrounds: n for scene id 1, carib for id 3, and w for any other id. Each is
        /// created once, then only shown or hidden.
        /// </summary>
        GameObject n;
        GameObject w;
        GameObject carib;
        CityModel pm = new CityModel();
        protected override void InitScene()
        {
            Proxies.map.SetCurrPos(0, 0);
            ab = new CityAb();
            ui = new CityUI(GameObject.Find("sceneCanvas").transform, pm);

            UpdateBg();
        }
        /// <summary>
        /// Shows only the slot for the current scene id and creates it on first use. Example: with
        /// id 1 and w already built, n is created from cityBg1 if missing, n is shown, and w and
        /// carib are hidden.
        /// </summary>
        private void UpdateBg()
        {
            if (Proxies.player.vo.zone.sceneid == 3)
            {
                if (null == carib)
                {
                    carib = CreateObj(Proxies.player.vo.zone.sceneid);
                }
                carib.gameObject.SetActive(true);
                if (n != null)
                {
                    n.SetActive(false);
                }
                if (w != null)
                {
                    w.SetActive(false);
                }
            }
            else
            {
                GameObject ac, un;
                if (Proxies.player.vo.zone.sceneid == 1)
                {
                    if (null == n)
                    {
                        n = CreateObj(Proxies.player.vo.zone.sceneid);
                    }
                    ac = n;
                    un = w;
                }
                else
                {
                    if (null == w)
                    {
                        w = CreateObj(Proxies.player.vo.zone.sceneid);
                    }
                    un = n;
                    ac = w;
                }
                ac.SetActive(true);
                if (un != null)
                {
                    un.SetActive(false);
                }
                if (carib != null)
                {
                    carib.SetActive(false);
                }
            }

        }
        /// <summary>
        /// Places the instance at local z 8 and enlarges it by the notch factor worked out from the
        /// sprite's texture size. A factor of 1 or less keeps the prefab's scale.
        /// </summary>
        private GameObject CreateObj(int sceneid)
        {
            GameObject bg = ab.LoadBg(sceneid);
            bg = GameObject.Instantiate(bg);
            bg.transform.localPosition = new Vector3(0, 0, 8);
            SpriteRenderer sr1 = bg.GetComponent<SpriteRenderer>();
            float notchY = DisStyle.GetNotchScale(sr1.sprite.textureRect.width, sr1.sprite.textureRect.height);
            if (notchY > 1)
            {
                bg.transform.localScale = new Vector3(notchY, notchY);
            }
            return bg;
        }
        protected override void OnActive()
        {
            Proxies.dialog.TouchSave();
            Proxies.player.AddEventListener("ZONE_CHANGE", UpdateZone);
            Proxies.map.AddEventListener("go_city", LeavePort);

            // Syncs to the current zone at once instead of waiting for the next change.
            UpdateZone(null);
            if (Proxies.player.InCarib())
            {
                Proxies.sound.ShowBgm("yy");
            }
            else
            {
                Proxies.sound.ShowBgm("bg");
            }
            // One-shot flag. It is cleared after opening, so later activations skip the exchange
            // menu.
            if (Proxies.map.autoOpenExchange)
            {
                Proxies.menu.ShowExchange();
                Proxies.map.autoOpenExchange = false;
            }
        }
        private void LeavePort(Event e)
        {
            pm.LeavePort();
        }
        private void UpdateZone(Event e)
        {
            // Non-city zones are ignored. The event argument is unused, which is why OnActive can
            // pass null.
            if (Proxies.player.vo.zone.type == ZoneType.ZONE_TYPE_CITY)
            {
                Panel.CloseLv(MonoWapper.LayerDistance.Lv1);
                ui.UpdateCity();
                UpdateBg();
            }
        }

        protected override void Disabled()
        {
            // Must remove exactly the handlers added in OnActive, or each reactivation would
            // register them again.
            Proxies.map.RemoveEventListener("go_city", LeavePort);
            Proxies.player.RemoveEventListener("ZONE_CHANGE", UpdateZone);
        }

        protected override void OnDispose()
        {
            ab.Destroy();
        }

    }
}
