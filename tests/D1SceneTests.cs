using System.Linq;
using managers;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

namespace tests
{
    /// <summary>
    /// Scene/D1: the animation showcase scene as its code sets it up (start/Host.cs
    /// registers its objects), and its showcase calls.
    /// </summary>
    [Collection("engine")]
    public class D1SceneTests
    {
        [Fact]
        public void D1KeepsItsCanvasAndPlaysTheShowcase()
        {
            using (InGame game = new InGame())
            {
                SceneManager.LoadScene("D1");
                Assert.True(game.Until(() => Engine.ActiveScene == "D1" && GameObject.Find("d1") != null), "no D1 scene");
                scene.D1_1 d1 = GameObject.Find("d1").GetComponent<scene.D1_1>();
                Assert.NotNull(d1.GetComponent<scene.D1>());

                // The scene's buttons: the trade-war win under the scene's canvas; an open-city
                // animation for each entry city of data/city.json on the animation canvas.
                game.driver.Execute("click Canvas/贸易战胜利");
                Assert.NotNull(GameObject.Find("Canvas/贸易战(Clone)/img"));
                Transform ani = framework.Core.aniCanvas.transform;
                int before = Enumerable.Range(0, ani.childCount).Count(i => ani.GetChild(i).name == "开拓城市(Clone)");
                game.driver.Execute("click Canvas/开拓城市");
                Assert.Equal(before + managers.data.CityData.cityList.Count(c => c.is_entry == 1), Enumerable.Range(0, ani.childCount).Count(i => ani.GetChild(i).name == "开拓城市(Clone)"));

                // Canvas and showcase stay across a scene load.
                SceneManager.LoadScene("SceneClear");
                Assert.True(game.Until(() => Engine.ActiveScene == "SceneClear"), "no scene load");
                Assert.NotNull(GameObject.Find("Canvas/贸易战(Clone)"));
                Assert.NotNull(GameObject.Find("d1"));
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
