/*
 * Runs the loading scene between sea areas. Each Update advances a frame counter that drives the
 * progress text. From a fifth of the frame budget onward, it asks CaribLoadingModel to switch to
 * the Caribbean or the main connection, depending on whether the zone's scene id is 3. It leaves
 * through the scene proxy only when the budget is spent and the model reports isDone, so the bar
 * can wait at 100.
 */
using com.jallevia.events;
using framework;
using framework.mvc;
using framework.gui;
using framework.service;

namespace caribloading {
    public class CaribLoading : Scene {
        private CaribLoadingModel pm = new CaribLoadingModel();
        private float totleFrame;
        private int currFrame;
        private CaribLoadingUI ui;
        private float totleTime = 2f;

        public CaribLoading() {
        }

        protected override void InitScene() {
            ui = UIWapper.InitUI<CaribLoadingUI>("module/CaribLoading", Core.uiCanvas, MonoWapper.LayerDistance.Lv1);
            currFrame = 0;
            totleTime = Core.useDebug ? 1 : 3;
            // Budget is 30 frames per second of totleTime: 30 frames in debug, where the switch
            // starts at frame 6, and 90 otherwise, where it starts at frame 18.
            totleFrame = totleTime * 30;
        }

        private void Update(){
            currFrame++;
            if (currFrame > totleFrame) {
                ui.ShowProgress(100);
            }else{
                // Example with 30 frames: frame 7 gives 7/30*100 = 23.3, shown as 24.
                ui.ShowProgress(UnityEngine.Mathf.CeilToInt(currFrame / totleFrame * 100));
            }
            bool isCarib = managers.Proxies.player.vo.zone.sceneid == 3;
	        if(currFrame >= UnityEngine.Mathf.FloorToInt (totleFrame / 5)){
                if (isCarib) {
                    pm.EnterCarib();
                }else {
                    pm.EnterMain();
                }
            }
            if(currFrame >= totleFrame && pm.isDone){
                managers.Proxies.scene.GoScene();
                managers.Proxies.carib.isEnter = true;
            }
        }

        protected override void OnDispose() {
            base.OnDispose();
            ui.Dispose();
        }
    }
}
