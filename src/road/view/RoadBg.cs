using road.component;
using map.model;
using System.Collections.Generic;
using UnityEngine;
using uihandler;

namespace road.view
{
    /// <summary>
    /// Repeating background: enough copies of the sprite to cover the view, snapped to whole sprite
    /// widths as the camera moves.
    /// </summary>
    public class RoadBg : MonoBehaviour
    {
        public MapAb ab;
        public RoadCamera mapCamera;
        private Camera cameraMain;
        private float cameraOSize;
        private float cameraPx;

        public List<Transform> bgList;
        private float bgW;
        private float H;
        private float W;
        private Transform bg;

        /// <summary>
        /// Must run before Start, which reads cameraMain and bg.
        /// </summary>
        public void Init(MapAb mapAb, RoadCamera camera,Transform bg)
        {
            ab = mapAb;
            mapCamera = camera;
            cameraMain = mapCamera.cameraItem;
            this.bg = bg;
            this.bg.SetParent(transform);
        }

        // Use this for initialization
        void Start()
        {
            cameraOSize = cameraMain.orthographicSize;
            H = cameraOSize * 2;
            W = H * cameraMain.aspect;
            bgW = bg.gameObject.GetComponent<SpriteRenderer>().bounds.size.x;

            //定义层数，定义背景
            bgList = new List<Transform>(Mathf.CeilToInt(W / bgW) + 1);
            bgList.Add(bg);
            for (int i = 1; i < bgList.Capacity; i++)
            {
                bgList.Add(Instantiate(bg, transform));
            }
        }

        // Update is called once per frame
        void Update()
        {
            if (mapCamera == null) { 
                return;
            }

            // Repositions only when the camera moves or zooms. W was measured in Start, so zoom
            // changes do not resize the tile set.
            if (cameraMain.transform.position.x != cameraPx || cameraMain.orthographicSize != cameraOSize)
            {
                cameraPx = cameraMain.transform.position.x;
                UpdateMap();
            }
        }

        private void UpdateMap()
        {
            // Sprites pivot at their centre, so the first tile sits at the multiple of bgW nearest
            // the view's left edge cameraPx - W / 2, e.g. cameraPx 30, W 19.2, bgW 8 gives index 3,
            // so x 24, covering 20..52 for the view 20.4..39.6.
            int spritePosInt = Mathf.RoundToInt((cameraPx - W / 2) / bgW);

            for (int i = 0; i < bgList.Count; i++)
            {
                float spritePos = spritePosInt * bgW;
                Transform t = bgList[i];
                if (t.position.x != spritePos)
                {
                    t.position = new Vector2(spritePos, 0);
                }
                spritePosInt++;
            }
        }
    }
}
