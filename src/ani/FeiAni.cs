/*
 * Flies item icons into the depot. FeiAni schedules one FeiAniItem per item, spaced SPACE_TIME
 * apart. Each item creates its image on the animation canvas only when its turn comes, moves it to
 * the depot position in 0.5, then fades and shrinks it over 0.5 and destroys it.
 */
using System.Collections.Generic;
using UnityEngine;
using static protobufdata.Param;
using managers;
using uihandler;
using DG.Tweening;
using UnityEngine.UI;
using framework.gui;
using framework.utils;
using utils;
using mainui.ui;
using framework;
using mainui;

namespace ani
{

    public class FeiAni
    {
        private const float SPACE_TIME = 0.2f;

        public FeiAni(List<Item> items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                Item item = items[i];
                // The depot position is read when FeiAni is built, not when each flight starts.
                Vector3 pos = MainUI.instance.GetDepotPos();
                FeiAniItem feiAniItem = new FeiAniItem(item, pos);
                // Start times are 0, 0.2, 0.4 and so on by list index.
                Core.delay.SetTimeOut(feiAniItem.Ani, SPACE_TIME * i);
            }
        }

    }

    class FeiAniItem
    {
        private GameObject gameObject;
        private Image img;
        private Image face;
        private Vector3 endPos;
        private Item item;
        public FeiAniItem(Item item,Vector3 pos)
        {
            this.endPos = pos;
            this.item = item;
        }

        public void Ani()
        {
            GameObject gameObject = new GameObject("face");
            this.gameObject = gameObject;
            gameObject.transform.SetParent(Core.aniCanvas.transform);
            gameObject.transform.localPosition = new Vector3(0, 0, 0);
            face = gameObject.AddComponent(typeof(Image)) as Image;
            face.transform.localScale = new Vector3(1,1,1);
            // Object.Instantiate gives each flying icon its own copy of the sprite.
            face.sprite = MonoBehaviour.Instantiate(Proxies.res.GetRes(item.resid));
            face.rectTransform.sizeDelta = new Vector2(100, 100);
            face.raycastTarget = false;
            var aniItem = gameObject.transform.DOMove(this.endPos, 0.5f);
            aniItem.OnComplete(Ani1);
        }

        private void Ani1()
        {
            // The fade and the scale run together. Only the scale tween's completion triggers
            // Ani2.
            face.DOColor(new Color(1, 1, 1, 0f), 0.5f);
            var aniItem = face.transform.DOScale(0.8f, 0.5f);
            aniItem.OnComplete(Ani2);
        }

        private void Ani2()
        {
            MonoBehaviour.Destroy(gameObject);
        }


    }
}
