/*
 * Wraps one treasure icon and plays its collect animation. ShowBooty stores the booty and draws
 * its item and count. ShowFei then flies a copy of the icon onto it and briefly shows the
 * remaining count, and Ani1 restores the full display when the flight ends. ShowBooty must run
 * before ShowFei, which reads booty and item.
 */
using messages;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using uihandler;
using DG.Tweening;
using framework;
using framework.gui;

namespace road.view
{
    public class FubenFeiIcon
    {
        public Icon icon;
        private Icon fei;
        public Booty booty;
        private UpdateItem item;
        private GameObject feiAni;

        public FubenFeiIcon(Icon icon)
        {
            this.icon = icon;
        }

        public void ShowBooty(Booty booty)
        {
            this.booty = booty;
            this.item = new UpdateItem();
            this.item.itemsn = booty.itemsn;
            icon.ShowData(item);
            ShowIntro(booty.count);
        }

        private void ShowIntro(int count)
        {
            // A count of zero or less leaves the count text as it was.
            if (count > 0) { 
                icon.ShowIntro(count);
            }
        }

        public void ShowFei(Booty nowBooty)
        {
            feiAni = GameObject.Instantiate<GameObject>(icon.gameObject, Core.aniCanvas.transform);

            // The copy is destroyed after 1 second, just after the 0.8 second flight ends.
            GameObject.DestroyObject(feiAni.gameObject, 1);
            feiAni.transform.localPosition = new Vector3(0, 200, 0);
            feiAni.gameObject.name = "我飞";
            Debug.Log(feiAni.gameObject.transform);
            GameObject face = GameObject.Instantiate(icon.faceObj, feiAni.transform, false);
            face.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);

            //飞
            Vector3 toVector = icon.transform.position;
            toVector.z = feiAni.transform.position.z;
            Tweener t = feiAni.transform.DOMove(toVector, 0.8f);
            t.OnComplete(Ani1);


            // The remaining count is the stored count minus the collected count; 5 - 3 shows 2,
            // and zero or less shows an empty icon until Ani1 runs.
            if (booty.count - nowBooty.count <= 0)
            {
                icon.ShowNone();
            }
            else {
                ShowIntro(booty.count - nowBooty.count);
            }
        }

        private void Ani1()
        {
            icon.ShowData(item);
            ShowIntro(booty.count);
        }

    }
}
