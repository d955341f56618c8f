/*
 * Builds the loading view. It picks a caption template by the player's zone scene, hides the
 * version text and shows one of two randomly chosen pictures with a matching caption sprite.
 * ShowProgress fills the template with a percentage. Init keeps one shared instance, which Dispose
 * destroys and clears so a later Init builds a new one.
 */
using UnityEngine.UI;
using framework;
using framework.gui;
using framwork.cc;
using UnityEngine;
using framework.utils;
using managers;

namespace caribloading {
    public class CaribLoadingUI: UIWapper {

        private static CaribLoadingUI _instance;
        private Text progressText;
        private string tipsBase;
        private readonly int[] idList = new int[]{21,29};

        public CaribLoadingUI() {
        }

        public static CaribLoadingUI Init() {
            if(_instance == null) {
                _instance = UIWapper.InitUI<CaribLoadingUI>("module/MainLoading",Core.uiCanvas,MonoWapper.LayerDistance.Lv1);
            }
            return _instance;
        }

        protected override void InitStart() {
            if(managers.Proxies.player.vo.zone.sceneid == 3) {
                tipsBase = C.c("正在进入加勒比海域 {0}");
            }else {
                tipsBase = C.c("正在进入欧洲海域 {0}");
            }
            progressText = GetChild<Text>("txt");
            Find("versionTxt").gameObject.SetActive(false);
            // Picks 21 or 29; the same number selects both the picture path and the caption sprite
            // below.
            int curr = idList[XMath.GetRandom(0, idList.Length)];
            GetChild<Image>("imgPic").sprite = Proxies.res.LoadSprite("View/Loading/loadPic_"+curr);
            if(curr == 21) {
                GetChild<Image>("imgTxt").sprite = Proxies.lang.GetSprite("4","loadTxt_"+curr);
            }else if(curr == 29) {
                GetChild<Image>("imgTxt").sprite = Proxies.lang.GetSprite("3","loadTxt_"+curr);
            }
            // Starts at 0 so the text is filled before the first progress call.
            ShowProgress(0);
        }

        public void ShowProgress(int num) {
            // With num 42, the {0} slot receives "42%".
            progressText.text = string.Format(tipsBase, num+"%");
        }

        public void Dispose() {
            Destroy(gameObject);
            _instance = null;
        }
    }
}
