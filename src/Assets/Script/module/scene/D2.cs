/*
 * Saves a screenshot on a key press, and holds helpers that restart particles or move a cube.
 * Awake finds the canvas and the "Canvas/img" image and hides that image. Update starts the
 * capture coroutine when A is pressed, and the coroutine writes a PNG under the data path.
 */
using framework.gui;
using framework.utils;
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Script.module.scene
{
	public class D2 : MonoBehaviour
	{
		

		Image image;
		Text txt;
		Transform canvas;
		Delay delay;
		Image img;

		public D2()
		{
		}

		void Awake()
		{
			canvas = GameObject.Find("Canvas").transform;
			img = GameObject.Find("Canvas/img").GetComponent<Image>();
			Debug.Log(img);
			img.gameObject.SetActive(false);
		}

		void Update()
		{
			if (Input.GetKeyDown(KeyCode.A))
			{
				// The capture runs as a coroutine because it must first wait for the frame to
				// finish rendering.
				StartCoroutine(getScreenTexture(img.rectTransform));
			}




		}
		IEnumerator getScreenTexture(RectTransform rectTransform)
		{
			// The frame buffer only holds the finished image at end of frame, which is when
			// ReadPixels reads it.
			yield return new WaitForEndOfFrame();
			// The image is turned on after this frame has been drawn, so it shows from later
			// frames and is not part of this capture.
			rectTransform.gameObject.SetActive(true);
			// The size is the image's sizeDelta cut to whole pixels, read from the screen origin
			// at the bottom-left. For example, 300.7 x 200.2 reads 300 x 200 pixels.
			var w = (int)rectTransform.sizeDelta.x;
			var h = (int)rectTransform.sizeDelta.y;
			Texture2D t = new Texture2D(w, h, TextureFormat.RGB24, true);
			t.ReadPixels(new Rect(0, 0, w, h), 0, 0, false);
			t.Apply();
			var byt = t.EncodeToPNG();
			// Every capture writes to the same a.png, so each press replaces the last file.
			var path = System.IO.Path.Combine(Application.dataPath, "a.png");
			System.IO.File.WriteAllBytes(path, byt);
			Debug.Log(path + "成功");
		}


		public static float GetRandom(float s,float b)
		{
			return UnityEngine.Random.Range(s, b);
		}


		void ClickHandler()
		{
			for (var i = 0; i < 3; i++)
			{
				var particle = GameObject.Find("开火"+i).GetComponent<ParticleSystem>();
				var paTicle = new Wappar(particle);
				// Each restart is delayed by i * 0.1 s, so the three systems start at 0, 0.1 and
				// 0.2 s.
				delay.SetTimeOut(paTicle.Restart, i * 0.1f,false);
			}
		}

		void ClickHandler2()
		{
			var cube = GameObject.Find("Cube").transform;
			var p = cube.transform.position;
			// position is a struct copy, so the changed value has to be assigned back.
			p.y = 2;
			cube.transform.position = p;
		}



	}

	internal class Wappar
	{
		ParticleSystem particle;
		public Wappar(ParticleSystem particle)
		{
			this.particle = particle;
		}

		public void Restart()
		{
			Debug.Log("restart" + Time.time);
			// Simulate with restart set resets the system and its children to time zero, and Play
			// then starts it again.
			particle.Simulate(0f, true, true);
			particle.Play();
		}
	}
}
