/*
 * Keeps the canvas and this object alive across scene loads, adds a D1 component, and offers
 * methods that start sample animations. Most of them pass ids or fixed values to Proxies.ani.
 * GetAni creates a prefab under the canvas or another parent.
 */
using framework.service;
using managers;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace scene
{
	public class D1_1 : MonoBehaviour
	{

		GameObject canvas; 

		void Awake()
		{
			canvas = GameObject.Find("Canvas");

			DontDestroyOnLoad(canvas);

			// Passing the component keeps its whole GameObject, including the D1 added next.
			DontDestroyOnLoad(this);
			this.gameObject.AddComponent<D1>();
		}

		public void 贸易战胜利()
		{
			// camp is fixed at 2, so the first string is always the one chosen.
			var camp = 2;
			var str = camp == 2 ? "西" : "北";
			var obj = this.GetAni("Prefabs/ani/贸易战", canvas.gameObject.transform);
			var image = obj.transform.Find("img").GetComponent<Image>();
			image.sprite = Proxies.lang.GetSprite("0","" + str);

		}

		public void 开拓城市()
		{
			foreach (var city in managers.data.CityData.cityList)
			{
				// Only cities with is_entry set to 1 play the open-city animation.
				if (city.is_entry == 1)
				{
					Proxies.ani.ShowOpenCity(city.id);
				}
				
			}
		}

		public void 爵位升阶()
		{
			foreach (var title in managers.data.YuanyangData.title)
			{
				// One title animation is started for each entry in the title table, in table
				// order.
				Proxies.ani.ShowTitle(title.id);
			}
		}

		public void 各种升级()
		{
			Proxies.ani.ShowLvUp(1, 4);
			Proxies.ani.ShowSkillUp(1, 4);
			Proxies.ani.ShowVipUp(1, 4);
			Proxies.ani.ShowDareUp(1, 4);
		}

		public void 星级船长()
		{
			Proxies.ani.ShowCaptainQualityAni(3);
			Proxies.ani.ShowCaptainQualityAni(4);
			Proxies.ani.ShowCaptainQualityAni(5);
			Proxies.ani.ShowCaptainQualityAni(3, 3);

		}

		/// <summary>
		/// Instantiates the loaded prefab, under parant when it is given, then puts it at local
		/// origin with unit scale.
		/// </summary>
		public GameObject GetAni(string path,Transform parant = null)
		{

			GameObject ui;
			if (parant == null)
			{
				ui = Instantiate(Proxies.res.Load(path)) as GameObject;
			}
			else
			{
				ui = Instantiate(Proxies.res.Load(path), parant) as GameObject;
			}

			for (var j = ui.transform.childCount; j > 0; j--)
			{
				var c = ui.transform.GetChild(j - 1);
				var sprite = c.GetComponent<SpriteRenderer>();
			}
			ui.transform.localPosition = new Vector3(0, 0, 0);
			ui.transform.localScale = new Vector3(1, 1, 1);

			return ui;
		}

	}
}
