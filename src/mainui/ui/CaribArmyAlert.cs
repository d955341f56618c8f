/*
 * Hidden alert that appears after a lost PK fight while it is active, and hides again on the next
 * root click.
 */
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using utils;

namespace mainui.ui {
    public class CaribArmyAlert {
        GameObject gameObject;
        /// <summary>
        /// Sets the text once and starts hidden until a loss.
        /// </summary>
        public CaribArmyAlert(Transform transform) {
            gameObject = transform.gameObject;
            UnityUtils.GetChild<Text>(transform, "bg/txt").text = C.c("雇佣佣兵可助你战胜强敌");
            gameObject.SetActive(false);
        }
        public void OnActive() {
            managers.Proxies.fight.AddEventListener(managers.events.FightEvent.PK_LOSE, FightLose);
            
        }

        public void Disabled() {
            managers.Proxies.fight.RemoveEventListener(managers.events.FightEvent.PK_LOSE, FightLose);
            managers.Proxies.player.RemoveEventListener(managers.events.PlayerEvent.CLICK_ROOT, ClickRoot);
        }

        private void FightLose(com.jallevia.events.Event obj) {
            // Only a win value of -1 shows the alert, and the root-click listener is added only
            // then, so ClickRoot only hides an alert that a loss has shown.
            if (managers.Proxies.fight.pkEndData.win == -1) {
                gameObject.SetActive(true);
                managers.Proxies.player.AddEventListener(managers.events.PlayerEvent.CLICK_ROOT, ClickRoot);
            }
        }
        private void ClickRoot(com.jallevia.events.Event obj) {
            gameObject.SetActive(false);
        }
    }
}
