/*
 * Performs the connection switch behind the loading screen. CaribLoading calls EnterCarib or
 * EnterMain on every frame and polls isDone. isDoing makes the first call that starts work the
 * only one that acts. The Caribbean path sets isDone only after a successful PlayYuanyang reply,
 * while the main path sets it at once.
 */
using com.jallevia.events;
using framework.mvc;
using framework.utils;
using framework.service;
using messages;
using service.events;
using managers;

namespace caribloading {
    public class CaribLoadingModel : Model {

        public bool isDoing;
        public bool isDone;

        public CaribLoadingModel() {
        }

        public void EnterCarib() {
            if(isDoing){
                return;
            }
            // When the server is not ready, isDoing stays false, so the next frame's call tries
            // again.
            if(Proxies.carib.isServerOk){
                isDoing = true;

                AddCaribSocket();
                conn.Fetch(CMD.PlayYuanyang, ResultPlayYuanyang, new messages.up.PlayYuanyang());
                UnityEngine.Debug.Log("enterCarib");
            }
        }

        private void ResultPlayYuanyang(RecvEvent recv) {
            if(Errors.CheckOk(recv)){
                messages.down.PlayYuanyang down = recv.param as messages.down.PlayYuanyang;
                Proxies.carib.PlayYY(down);
                isDone = true;
            }
        }

        public void EnterMain() {
            if(isDoing){
                return;
            }
            AddMainSocket();
            Proxies.carib.Clear();
            isDoing = true;
            isDone = true;
        }

        public void AddCaribSocket() {
            // No second socket is opened when the Caribbean endpoint equals the main one.
            if (Proxies.player.vo.caribHost == Proxies.conf.serverHost
                    && Proxies.player.vo.caribPort == Proxies.conf.serverPort) {
                return;
            }
            conn.AddSocket(Proxies.player.vo.caribHost, Proxies.player.vo.caribPort, Proxies.conf.roleid, "carib");
        }

        public void AddMainSocket() {
            conn.AddSocket(Proxies.conf.serverHost, Proxies.conf.serverPort, Proxies.conf.roleid, "main");
        }
    }
}
