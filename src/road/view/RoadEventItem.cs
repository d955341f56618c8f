/*
 * Creates the world object for one road event: a ship sprite at the event's x, a name tag above it
 * and a click area. Clicking opens the role info panel for the event id. Dispose destroys the
 * object, and the tag goes with it as a child.
 */
using com.jallevia.events;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using managers;
using managers.constant;
using managers.data;
using component;

namespace road.view
{
    public class RoadEventItem
    {
        private GameObject gameObject;
        private BossNameUI nameUI;
        public EventInfo info;

        public RoadEventItem(Transform parent,EventInfo info)
        {
            this.info = info;
            string name;
            // NPC events take their name from dungeon NPC data; other events use their own name.
            if (info.foo == FooType.TYPE_NPC)
            {
                name = FubenData.GetNpcName(info.fooId).name;
            }
            else
            {
                name = info.name;
            }
            
            gameObject = new GameObject(name);
            gameObject.transform.SetParent(parent, true);

            AssetBundle ab = Proxies.res.GetAb("shippic");
            if (info.shipresid == 2) {
                info.shipresid = 1;
            }
            // Sprite names are two digits, so resid 7 loads "07".
            Sprite shipAsset = ab.LoadAsset<Sprite>(info.shipresid.ToString("00"));
            SpriteRenderer spriteRender = gameObject.AddComponent<SpriteRenderer>();
            spriteRender.sprite = shipAsset;

            // x is kept in hundredths, so 4500 puts the sprite at world x 45.
            gameObject.transform.position = new Vector3(info.x / 100f, 2, Road.eventZ);
            nameUI = new BossNameUI(info, name, OnMouseDown);
            nameUI.transform.SetParent(gameObject.transform);
            nameUI.transform.localPosition = new Vector3(0, 2, -1.01f);

            Btn2D btn = gameObject.AddComponent<Btn2D>();
            // Added after the SpriteRenderer, so Unity sizes the collider to the sprite and gives
            // the button its hit area.
            gameObject.AddComponent<BoxCollider2D>();
            btn.mouseDown = OnMouseDown;
        }

        private void OnMouseDown()
        {
            Proxies.menu.ShowRoleInfo(info.id);
        }

        public void Dispose()
        {
            info = null;
            GameObject.Destroy(gameObject);
        }

    }

}
