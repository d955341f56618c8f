using System;
using DG.Tweening;
using framework;
using UnityEngine;
using UnityEngine.UI;

namespace scene
{
    /// <summary>
    /// Scene-change curtain on the effect canvas: the screen fades to black, the callback runs
    /// while it is covered (e.g. the zone change that loads the next scene), then the curtain
    /// fades out and is removed. The effect canvas outlives scene loads, so the fade-out plays
    /// over the new scene; while it shows, the curtain takes every touch.
    /// </summary>
    public class SceneChangeAni
    {
        private const float FADE_TIME = 0.3f;

        private GameObject gameObject;
        private Image curtain;
        private Action done;

        public static void Play(Action done)
        {
            new SceneChangeAni(done);
        }

        private SceneChangeAni(Action done)
        {
            this.done = done;
            gameObject = new GameObject("sceneChangeAni");
            gameObject.transform.SetParent(Core.aniCanvas.transform, false);
            curtain = gameObject.AddComponent<Image>();
            RectTransform rect = curtain.rectTransform;
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.one;
            rect.sizeDelta = Vector2.zero;
            rect.anchoredPosition = Vector2.zero;
            curtain.color = new Color(0, 0, 0, 0);
            curtain.raycastTarget = true;
            curtain.DOFade(1, FADE_TIME).OnComplete(Covered);
        }

        private void Covered()
        {
            if (done != null)
            {
                done();
            }
            curtain.DOFade(0, FADE_TIME).OnComplete(Dispose);
        }

        private void Dispose()
        {
            GameObject.Destroy(gameObject);
        }
    }
}
