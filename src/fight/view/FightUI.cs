/*
 * Battle HUD overlay with two team headers, a remaining-round counter, a slide-out function panel
 * with speed and call-for-help buttons, and a notice when another player joins to help. The
 * constructor builds it from a prefab under the UI canvas, wires the buttons and creates a
 * FightUIModel whose join callback is PkJoin. Active shows it and sets Time.timeScale from the
 * battle data and the saved speed preference, and Disable puts timeScale back to 1. Dispose
 * removes the model's listener and destroys the object.
 */
using com.jallevia.events;
using DG.Tweening;
using fight.model;
using framework;
using framwork.cc;
using framework.mvc;
using framework.service;
using managers;
using messages;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using utils;
 
namespace fight.view
{
    public class FightUI : UIItem
	{
        /// <summary>
        /// ShowRound displays this minus the given round, so round 3 shows 12; a round above 15
        /// gives a negative number.
        /// </summary>
        const int TOTAL_ROUND = 15;
        //闭合
        Button closeBtn;
        //打开
        Button openBtn;


        RectTransform panel;

        /** 位置最大值 */
        const float endX = 39;
        /** 位置最小值 */
        const float startX = -104;

        //船队UI端
        FightHeadUI headUI1;
        FightHeadUI headUI2;

        //回合数
        Text roundTxt;

        /** 数据 */
        FightUIModel pm;
        /** 救援提示 */
        Text helpTxt;
        /** 快进提示 */
        string quickAlertStr;

        public FightUI() : base(GetUI())
        {
            //数据
            this.pm = new FightUIModel(this.PkJoin);

            Transform funT = this.Find("function/panel");
            panel = funT.GetComponent<RectTransform>();
            
            //按钮
            openBtn = funT.Find("btn/open").GetComponent<Button>();
            closeBtn = funT.Find("btn/close").GetComponent<Button>();
            openBtn.onClick.AddListener(this.ClickOpen);
            closeBtn.onClick.AddListener(this.ClickClose);
            //快进
            funT.Find("quickTxt").GetComponent<Text>().text = C.c("快进");
            funT.Find("quick/btn0").GetComponent<Button>().onClick.AddListener(this.ClickSoon);
            funT.Find("quick/btn1").GetComponent<Button>().onClick.AddListener(this.ClickSlow);
            //救援
            funT.Find("helpTxt").GetComponent<Text>().text = C.c("呼救");
            funT.Find("help/btn0").GetComponent<Button>().onClick.AddListener(this.ClickHelp);

            //UI
            this.headUI1 = new FightHeadUI(this.Find("bg/head1"), this.Find("bg/camp1"), this.Find("power1"), this.Find("txt1"));
            this.headUI2 = new FightHeadUI(this.Find("bg/head2"), this.Find("bg/camp2"), this.Find("power2"), this.Find("txt2"));
            
            this.GetChild<Text>("round/t0").text = C.c("剩余");
            this.GetChild<Text>("round/t1").text = C.c("回合");

            this.roundTxt = this.GetChild<Text>("round/txt");
            this.roundTxt.text = string.Empty;
            this.helpTxt = this.GetChild<Text>("helpTips/txt");
            this.quickAlertStr = string.Format(C.c("成为VIP1或贸易等级达到{0}才能使用"), managers.data.VariableData.QuickFightLevel());

            // OpenDone sets the first button state, with the close button shown and the open
            // button hidden.
            this.OpenDone();

            gameObject.SetActive(false);
        }

        //显示
        public void Active()
        {
            gameObject.SetActive(true);
            //默认设置为点击快进
            this.helpTxt.transform.parent.gameObject.SetActive(false);
            this.Find("function/panel/help/btn0").gameObject.SetActive(true);
            this.Find("function/panel/help/btn1").gameObject.SetActive(false);

            //快进战斗
            if (Proxies.fight.pkData.isPvp || !Proxies.fight.pkData.isSpeedUp)
            {
                // Battles that are PvP or cannot be sped up run at 2x, the same rate ClickSlow
                // uses, and the saved preference is neither read nor changed.
                Time.timeScale = 2f;
            }
            else
            {
                //读取之前的快进状态
                if (Proxies.save.useFastFight == true)
                {
                    // Calls SetSoon rather than ClickSoon, so the saved preference is applied
                    // without the VIP and level checks.
                    this.SetSoon();
                }
                else
                {
                    // ClickSlow returns early when timeScale is already 2, leaving the quick
                    // buttons in whatever state they were.
                    this.ClickSlow();
                }
            }

            // As the first sibling it is drawn before, and so behind, the canvas's other children.
            this.transform.SetAsFirstSibling();
        }

        //隐藏
        public void Disable()
        {
            Time.timeScale = 1;
            gameObject.SetActive(false);
        }

        static Transform GetUI()
        {
            GameObject prefab = Proxies.res.Load("Prefabs/module/fightUI") as GameObject;

            GameObject go = GameObject.Instantiate(prefab, Core.uiCanvas.transform);
			
            return go.transform;
        }

        void ClickOpen()
        {
            // Opening slides the panel to x -104 and closing to x 39, each over 0.3 seconds. The
            // buttons swap only when the tween completes.
            Vector2 to = new Vector2(startX, 0);

            Tweener t = panel.DOAnchorPos(to, 0.3f);
            t.OnComplete(this.OpenDone);
        }
        void OpenDone()
        {
            this.openBtn.gameObject.SetActive(false);
            this.closeBtn.gameObject.SetActive(true);
        }

        void ClickClose()
        {
            Vector2 to = new Vector2(endX, 0);
			
			Tweener t = panel.DOAnchorPos(to,0.3f);
            t.OnComplete(this.CloseDone);
        }
        void CloseDone()
        {
            this.closeBtn.gameObject.SetActive(false);
            this.openBtn.gameObject.SetActive(true);
        }

        //呼救, 编辑器中战斗直接终结
        void ClickHelp()
        {
            // In the Windows editor the battle animation is also ended at once; the SOS request is
            // still sent afterwards.
            if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                Proxies.fight.PkAniEnd(false);
            }

            // When Sos calls back, SosDone hides btn0 and shows btn1.
            Proxies.fight.Sos(this.SosDone);
        }
        void SosDone()
        {
            this.Find("function/panel/help/btn0").gameObject.SetActive(false);
            this.Find("function/panel/help/btn1").gameObject.SetActive(true);
        }

        /**
		 * 快进
		 */
        void ClickSoon()
        {
            if (Proxies.fight.pkData.isPvp || !Proxies.fight.pkData.isSpeedUp)
            {
                Alert.ShowNotice(C.c("本次战斗不能改变速度"));
                return;
            }

            // Quick mode is allowed when the VIP level grants quickfight, or else when the role
            // level reaches QuickFightLevel. Example: with no VIP quickfight and a QuickFightLevel
            // of 20, a level-19 player gets the notice.
            Vip vipVo = managers.data.VipData.GetDataByVipLevel(Proxies.player.vo.vipLevel);
            if (!vipVo.quickfight)
            {
                if (Proxies.player.vo.roleLevel < managers.data.VariableData.QuickFightLevel())
                {
                    Alert.ShowNotice(this.quickAlertStr);
                    return;
                }
            }

            this.SetSoon();
        }

        private void SetSoon()
        {
            // Compared as an int so 4.0 matches. At 4x already, nothing changes, not even the
            // saved flag.
            if ((int)Time.timeScale == 4)
            {
                return;
            }
			
			//记录快进状态 在其它战场中会用到这个状态 不用点击也能快进
			Proxies.save.useFastFight = true;

            this.Find("function/panel/quick/btn0").gameObject.SetActive(false);
            this.Find("function/panel/quick/btn1").gameObject.SetActive(true);

            Time.timeScale = 4.0f;
        }

        /**
		 * 常速
		 */
        void ClickSlow()
        {
            if ((int)Time.timeScale == 2)
            {
                return;
            }

            //记录快进状态 在其它战场中会用到这个状态 不用点击也能快进
			Proxies.save.useFastFight = false;
			
            this.Find("function/panel/quick/btn0").gameObject.SetActive(true);
            this.Find("function/panel/quick/btn1").gameObject.SetActive(false);

            Time.timeScale = 2f;
        }

        //展示船队
        public void Show(Fighter fighter1, Fighter fighter2)
        {
            headUI1.Show(fighter1);
            headUI2.Show(fighter2);
        }

        //划计回合数
        public void ShowRound(int round)
        {
            roundTxt.text = (TOTAL_ROUND - round).ToString();
        }

        //收到军团救援成功的信息
        void PkJoin(PkJoin data)
        {
			string str;
			// Compared by name alone. If the caller for help is the local player, the text names
			// only the helper; otherwise it names both the helper and the caller.
			if (data.sos.name == Proxies.player.vo.name)
			{
				str = string.Format(C.c("{0}来救你了"), DisStyle.GetRoleName(data.help.name, data.help.server, false));
			}
			else
			{
				str = string.Format(C.c("{0}来救{1}了"), DisStyle.GetRoleName(data.help.name, data.help.server, false),
					DisStyle.GetRoleName(data.sos.name, data.sos.server, false));
			}
			
            this.helpTxt.text = str;
            this.helpTxt.transform.parent.gameObject.SetActive(true);
        }
		public void Dispose()
		{
			// Removes the model's listener before destroying, so later PkJoin results no longer
			// reach this UI.
			pm.Dispose();
			GameObject.Destroy(this.gameObject);
		}
	}
}
