/*
 * Builds and animates one ship marker on a horizontal road view from an EnterInfo record. The
 * constructor loads the ship's facing sprite and optional wake from the map asset bundle, places
 * them, adds a name label and a buffer display, and subscribes Update to the per-frame event.
 * While moving, each frame shifts the marker along x by speed and direction until it leaves the
 * range 0..totalLen. UpdateInfo switches moving or stopped by info.type, and Destory releases the
 * callbacks and the GameObject.
 */
using com.jallevia.events;
using component;
using framework.gui;
using framework.gui.events;
using managers;
using managers.constant;
using messages.down;
using System;
using UnityEngine;

namespace road.view
{
    public class RoadRoleItem
    {
        public map.model.MapAb ab;
        public readonly GameObject gameObject;
        public readonly Transform transform;
        private readonly MonoFrameObject mono;
        private map.view.ship.ShipNameUI nameUI;
        private map.view.ship.ShipBuffer buffer;
        private map.model.ShipFaceData faceData;
        private Transform waveFace;
        public EnterInfo info;
        private int direction = -1;
        private int totalLen;
        private bool isMove;
        private bool isPlayer;
        private Action arriveFunc;
        private Action moveFunc;
        public RoadRoleItem(Transform parent, map.model.MapAb mapAb, EnterInfo info, int len, Action moveFunc = null, Action arriveFunc = null)
        {
            // With a null parent the constructor returns at once, so gameObject, transform, info
            // and the child views all stay unset.
            if (parent == null)
            {
                return;
            }
            this.arriveFunc = arriveFunc;
            this.moveFunc = moveFunc;
            // The item counts as the player's ship exactly when an arrive callback is passed; this
            // flag gates both callbacks in Update.
            isPlayer = arriveFunc != null;
            totalLen = len;
            ab = mapAb;
            gameObject = new GameObject("role_" + info.id);
            transform = gameObject.transform;
            transform.SetParent(parent, true);
            mono = gameObject.AddComponent<MonoFrameObject>();
            mono.AddEventListener(MonoEvent.UPDATE, Update);
            this.info = info;
            int shipId = info.teamres[0].id;
            // dir 1 selects the asset child named "2" and any other dir selects "6"; the same
            // number is the key into faceData.wave.
            direction = info.dir == 1 ? 2 : 6;

            // Server coordinates are in hundredths: info.x 2500 gives local x 25. Ordinary ships
            // also take y from -info.y/100 and depth from -info.y, while bosses get a fixed y of
            // 0.5 and z of -49.
            float x = info.x / 100f;
            float y, z;
            if (SeakingType.IsBoss(info.isSeaking))
            {
                y = 0.5f;
                z = -49;
            }
            else
            {
                y = -info.y / 100f;
                z = -info.y;
            }
            var mcShipAb = ab.LoadShip(shipId);
            GameObject ship = new GameObject("ship");
            ship.transform.SetParent(gameObject.transform);
            ship.transform.localPosition = new Vector3(0, 0, -1f);
            Transform face = UnityEngine.Object.Instantiate(mcShipAb.transform.Find(direction.ToString()), ship.transform);
            face.name = "face";
            Btn2D btnFace = face.gameObject.AddComponent<Btn2D>();
            btnFace.mouseDown = OnMouseDown;
            face.gameObject.AddComponent<BoxCollider2D>();

            var waveNode = mcShipAb.transform.Find("wave");
            if (waveNode != null)
            {
                waveFace = UnityEngine.Object.Instantiate(waveNode, ship.transform);
                waveFace.name = "wave";
            }
            transform.localPosition = new Vector3(x, y, z);
            isMove = true;
            var faceData = ab.GetFaceData(shipId);

            if (waveFace != null)
            {
                // The wake's offset, scale and rotation come from the face data for the chosen
                // direction, so it matches the sprite.
                var waveItemData = faceData.wave[direction];
                waveFace.localPosition = waveItemData.pos;
                waveFace.localScale = waveItemData.scale;
                waveFace.localRotation = waveItemData.rotation;
            }

            nameUI = new map.view.ship.ShipNameUI(info, OnMouseDown);
            nameUI.transform.SetParent(transform);
            nameUI.transform.localPosition = new Vector3(faceData.uiPos.x, faceData.uiPos.y, -1.01f);

            buffer = new map.view.ship.ShipBuffer();
            buffer.transform.SetParent(transform);
            // The buffer copies the label's world position, so it must run after the label is
            // placed.
            buffer.transform.position = nameUI.transform.position;

            UIInteractiveObject ui = gameObject.AddComponent<UIInteractiveObject>();
            ui.onPointerDown = OnMouseDown;
            float scale = SeakingType.IsBoss(info.isSeaking) ? 2.5f : 1.5f;
            ship.transform.localScale = new Vector3(scale, scale, 1);

            Debug.Log(info.name + "进入视野");
            // The final UpdateInfo decides whether the item starts moving, overriding isMove set
            // above, and needs buffer to exist already.
            UpdateInfo(info);
        }

        /// <summary>
        /// These read world position, whereas the constructor and SetX write local position.
        /// </summary>
        public float x => transform.position.x;
        public float y => transform.position.y;

        /// <summary>
        /// Takes x in server hundredths, stores it in info and moves only local x, leaving y and z
        /// as they are.
        /// </summary>
        public void SetX(int x)
        {
            info.x = x;
            var pos = transform.localPosition;
            pos.x = info.x / 100f;
            transform.localPosition = pos;
        }
        private void OnMouseDown()
        {
            Proxies.menu.ShowRoleInfo(info.id);
        }

        public void UpdateInfo(EnterInfo updateInfo)
        {
            info = updateInfo;
            // Types 3 and 11 stop the ship; every other type, including unknown ones, sets it
            // moving.
            switch (info.type)
            {
                case 3:
                    //战斗
                    Debug.Log(info.name + "战斗");
                    Stop();
                    break;
                case 11:
                    //观战
                    Debug.Log(info.name + "观战");
                    Stop();
                    break;
                default:
                    Debug.Log(info.name + "移动");
                    Move();
                    break;
            }
            buffer.ShowBuffer(info.type, info.sos);
        }
        private void Update(com.jallevia.events.Event e)
        {
            if (isMove)
            {
                var pos = transform.position;
                // Example: speed 300, deltaTime 0.02 and dir 1 give 0.06 units to the right this
                // frame; dir -1 moves left by the same amount.
                float moveLen = info.speed / 100f * Time.deltaTime * info.dir;
                float newPosx = pos.x + moveLen;
                pos.x = newPosx;
                transform.position = pos;
                // The player's move callback runs on every frame in which the ship moves, before
                // the range check.
                if (isPlayer)
                {
                    moveFunc();
                }

                //角色走出可观察范围或角色游走回剧本内
                if ((info.dir == 1 && (newPosx * 100) > totalLen) || (info.dir == -1 && newPosx < 0))
                {
                    if (isPlayer)
                    {
                        arriveFunc();
                    }
                    // The check compares world x times 100 with totalLen, so totalLen 5000 stops a
                    // rightward ship once x passes 50; after Stop nothing moves until Move or
                    // UpdateInfo resumes it.
                    Stop();
                }
            }
        }

        public void Move()
        {
            isMove = true;
            if (waveFace != null)
            {
                waveFace.gameObject.SetActive(true);
            }
        }
        public void Stop()
        {
            isMove = false;
            if (waveFace != null)
            {
                waveFace.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// Clearing both callbacks first means the item no longer holds the caller's handlers once
        /// its GameObject is destroyed.
        /// </summary>
        public void Destory()
        {
            Debug.Log(info.name + "Destory");
            arriveFunc = null;
            moveFunc = null;
            GameObject.Destroy(this.gameObject);
        }
    }
}
