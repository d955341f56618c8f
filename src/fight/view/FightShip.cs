/*
 * Presents one ship in battle and runs its per-attack presentation steps. Init creates the life,
 * skill and captain widgets and must run before ShowShip, which takes a pooled face, places the
 * widgets from the face data and computes display depths. ReadyFire and ReadySuffer inspect skill
 * ids, play any preparation animation and dispatch a ready event, either at once or after a timed
 * delay. The suffer path also stores up to four defensive skills that FirstSuffer and the Show
 * methods display later. ShowDamage, ShowRemedy and RefreshLife update the life bar and the shared
 * tips panel, and Clear returns the face to the pool and cancels timers.
 */
using DG.Tweening;
using fight.model;
using framework.gui;
using framework.mvc;
using framework.utils;
using messages.down;
using static protobufdata.Param;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
 
namespace fight.view
{
    public class FightShip:MonoFrameObject
    {
        //-----------------------------------
        // UI数据
        //-----------------------------------
        public ShipDetail data;

        //显示层级用
        public float insideZ; //攻击时显示层级
        public float outsideZ; //被攻击时显示层级
        /// <summary>
        /// World z of the face, read in ShowShip and used as the depth for effects on this ship.
        /// </summary>
        public float z; //当前显示层级

        //技能
        public List<int> kungfu;
        //耐久条UI
        private FightLifeUI lifeUI;
        //技能条
        FightSkillUI skillUI;
        //船长
        FightCaptainUI captainUI;

        /** 持有对船只列表的引用 */
        private List<FightShip> ship1List, ship2List;

        /** 是否有定海神针 */
        private Kungfu defSkill;

        /** 是否有复仇之种 */
        private Kungfu atkUpSkill;

        /** 是否有不死圣盾 */
        private Kungfu bigShieldSkill;

        /** 联合守卫 */
        private Kungfu guardSkill;

        /** 船只形象 */
        public FightShipFace face;

        //船队在左侧
        bool isNear;

        //参数处理
        Delay delay;

        //初始化
        public FightShip()
        {
        }

        
        
        /// <summary>
        /// Must be called before ShowShip, ReadyFire, ReadySuffer or Clear, since those use the
        /// Delay and the three widgets created here. isNear decides which way the depth offsets go
        /// in ShowShip.
        /// </summary>
        public void Init(bool isNear)
        {
            this.isNear = isNear;

            // The Delay is bound to this object and schedules the delayed ready events; Clear
            // cancels its pending timeouts.
            delay = new Delay(this);

            lifeUI = new FightLifeUI();
            lifeUI.gameObject.transform.SetParent(this.transform);
            skillUI = new FightSkillUI();
            skillUI.gameObject.transform.SetParent(this.transform);
            captainUI = new FightCaptainUI();
            captainUI.gameObject.transform.SetParent(this.transform);
        }

        /**
         * 展示船只
         */
        public void ShowShip(ShipDetail ship)
        {
            this.data = ship;
            //得道船只外形
            face = FightPool.GetFace(data.data);
            // Passing false keeps the face's local position, rotation and scale relative to this
            // ship instead of its previous world placement.
            face.transform.SetParent(transform, false);
            //设置鼠标点击效果
            face.mouseAct = MouseDown;
            face.transform.gameObject.SetActive(true);

            //生命
            lifeUI.SetLife(face.faceData.width, data.life, data.lifemax);
            // The life bar sits 0.32 below the face's uiPos at local z -1.01, and the skill bar
            // goes 0.35 above it. Example: uiPos y 1.0 puts the life bar at 0.68 and the skill bar
            // at 1.03.
            lifeUI.transform.localPosition = new Vector3(face.faceData.uiPos.x, face.faceData.uiPos.y - 0.32f, -1.01f);
            Vector3 v3 = lifeUI.transform.localPosition;
            v3.y += 0.35f;
            this.skillUI.gameObject.transform.localPosition = v3;
            captainUI.SetCaptain(data.captainDetail);
            captainUI.gameObject.transform.localPosition = new Vector3(face.faceData.ui1Pos.x, face.faceData.ui1Pos.y, -1.01f);

            //设置好层级数据
            z = face.transform.position.z;
            float diff = 0.5f;
            // Depths are offset 0.5 either side of the face's z, mirrored by side. For a near ship
            // at z 10, insideZ is 10.5 and outsideZ 9.5; for a far ship the two swap.
            insideZ = z + (isNear ? diff : -diff);
            outsideZ = z + (!isNear ? diff : -diff);
        }

        //显示波次
        public void ShowWave()
        {
            // Returns quietly when no face is attached, as before ShowShip or after Clear.
            if (face == null) return;

            if (face.waveFace != null)
            {
                face.waveFace.gameObject.SetActive(true);
            }
        }

        //鼠标按下
        void MouseDown(Bounds bounds)
        {
            // Opens the shared tips panel with this ship's data, placed from the clicked face's
            // bounds.
            FightPool.Tips.ShowData(data, bounds);
        }

        /**
         * 对该艘船做战前准备, 选定被攻击目标船只后
         * 
         * @kungfu: 出手的功夫
         * @atkShip: 该船是发动方船只
         * @defShip: 该船是接受方船只
         */
        public void ReadyFire(List<int> kungfu, FightShip atkShip, FightShip defShip)
        {
            this.kungfu = kungfu;

            bool hasEffect = false;

            // The skill bar shows the whole list at once; only types 23 and 24 change the timing
            // below.
            if (kungfu.Count > 0)
            {
                skillUI.ShowSkill(kungfu);

                foreach (int kungfuId in kungfu)
                {
                    Kungfu skill = managers.data.SkillData.GetSkill(kungfuId);

                    //狙击准备	(这两个技能不会被释放)
                    if (skill.type == 23)
                    {
                        // Types 23 and 24 each schedule the ready event 2.7 seconds later while
                        // their animation plays, and set hasEffect so the event is not also sent
                        // at once.
                        delay.SetTimeOut(FireReadyDone, 2.7f, false);
                        // 狙击动画
                        ShowSnipeAni(atkShip, defShip);
                        hasEffect = true;
                    }
                    // 王牌克星
                    else if (skill.type == 24)
                    {
                        delay.SetTimeOut(FireReadyDone, 2.7f, false);
                        // 特效
                        ShowTrumpAni(atkShip, defShip);
                        hasEffect = true;
                    }
                }
            }
            else
            {
                // An empty list dispatches the ready event here; the !hasEffect check below
                // covers only non-empty lists.
                FireReadyDone();
            }

            if (!hasEffect && kungfu.Count > 0)
            {
                FireReadyDone();
            }

            // The captain widget is shown whether or not a delay was scheduled; FireDone closes it
            // together with the skill bar.
            captainUI.Show();
        }
        /**攻击前的准备完成, 开始发射子弹*/
        private void FireReadyDone() {
            // Listeners start the shot on this event, so it arrives either at once or after the
            // 2.7-second delay.
            DispatchEvent("准备好开打了");
        }

        /**
         * 开火前准备显示的UI关闭
         */
        public void FireDone()
        {
            //关闭船长
            captainUI.Close();
            skillUI.Close();
        }

        /**
         *  做挨打前的准备
         *  
         * @kungfu 技能列表
         * @ship1List 的引用
         * @ship2List 的引用
         */
        public void ReadySuffer(List<int> kungfu, List<FightShip> ship1List, List<FightShip> ship2List)
        {
            // The four stored skills are reset on each call so skills from an earlier attack are
            // not shown again. If the list holds a type twice, the last matching skill wins.
            defSkill = null;
            atkUpSkill = null;
            bigShieldSkill = null;
            guardSkill = null;

            this.kungfu = kungfu;

            bool hasEffect = false;

            foreach (int kungfuId in kungfu)
            {
                Kungfu skill = managers.data.SkillData.GetSkill(kungfuId);

                // 嘲讽
                if (skill.type == 10)
                {
                    this.skillUI.ShowSkill(kungfuId);
                    // Type 10 shows its skill, plays the taunt animation and delays the ready
                    // event by 1 second. The other recognised types are only stored for later
                    // display.
                    delay.SetTimeOut(SufferReadyDone, 1f, false);
                    //牛牛龙皮
                    ShowTauntAni();
                    hasEffect = true;
                }
                // 定海神针
                else if (skill.type == 6)
                {
                    defSkill = skill;
                }
                // 复仇之种
                else if (skill.type == 25)
                {
                    atkUpSkill = skill;
                }
                // 不死圣盾
                else if (skill.type == 26)
                {
                    bigShieldSkill = skill;
                }
                // 联合守卫
                else if (skill.type == 27)
                {
                    guardSkill = skill;
                }
            }

            if (!hasEffect)
            {
                // Without a type-10 skill, including when the list is empty, the ready event is
                // sent at once.
                SufferReadyDone();
            }
        }
        private void SufferReadyDone()
        {
            // Closes the skill bar, which hides the type-10 skill shown in ReadySuffer, before the
            // ready event is sent.
            this.skillUI.Close();
            DispatchEvent("准备好挨打了");
        }

        /**
         * 承受攻击
         */
        public void HitAct()
        {
            face.HitAct();
        }

        /**
         * 定海神针显示
         */
        public void ShowDefSkill()
        {
            // Each of these four Show methods puts its stored skill on the skill bar only if
            // ReadySuffer found one; FirstSuffer plays the matching animations separately.
            if (defSkill != null)
            {
                this.skillUI.ShowSkill(defSkill.id);
            }
        }

        /**
         * 复仇之种显示
         */
        public void ShowAtkUp()
        {
            if (atkUpSkill != null)
            {
                this.skillUI.ShowSkill(atkUpSkill.id);
            }
        }

        /**
         * 不死圣盾显示
         */
        public void ShowBigShield()
        {
            if (bigShieldSkill != null)
            {
                this.skillUI.ShowSkill(bigShieldSkill.id);
            }
        }

        /**
         * 联合守卫显示
         */
        public void ShowGuard()
        {
            if (guardSkill != null)
            {
                this.skillUI.ShowSkill(guardSkill.id);
            }
        }

        /**
         * 第一轮显示挨打特效
         */
        public void FirstSuffer()
        {
            // The checks are independent, so every stored defensive skill plays its animation, and
            // several can play together.
            if (defSkill != null)
            {
                this.ShowDefAni();
            }

            if (atkUpSkill != null)
            {
                this.ShowAtkUpAni();
            }

            if (bigShieldSkill != null)
            {
                this.ShowBigShieldAni();
            }

            if (guardSkill != null)
            {
                this.ShowGuardAni();
            }
        }

        /**
         * 挨打过程结束
         * 关闭UI
         */
        public void EndSuffer()
        {
            skillUI.Close();
        }

        /**
         * 显示伤害UI
         */
        public void ShowDamage(int damage, int effect)
        {
            // This local lifeUI hides the field of the same name, so the field is reached through
            // this.lifeUI below.
            GameObject lifeUI = null;
            GameObject hitUI = null;
            //普通 暴击 闪避
            if (effect == 0)
            {
                // effect 0 shows only a damage number; 1 shows a critical number plus a hit
                // effect; any other value shows only the dodge effect and no number.
                lifeUI = FightPool.GetObj("普通伤害字", this.lifeUI.transform).gameObject;
            }
            else if (effect == 1)
            {
                lifeUI = FightPool.GetObj("暴击字", this.lifeUI.transform).gameObject;
                hitUI = FightPool.GetObj("暴击", null).gameObject;
            }
            else
            {
                hitUI = FightPool.GetObj("闪避", null).gameObject;
            }

            if (hitUI != null)
            {
                this.ShowAni(hitUI);
            }

            if (lifeUI != null)
            {
                this.ShowNumAni(lifeUI, "-" + damage);
            }

            // The bar is refreshed from data.life rather than from damage, so data must already
            // hold the new life when this is called; damage only feeds the label.
            this.RefreshLife();
        }


        //回血UI
        public void ShowRemedy(int num)
        {
            GameObject lifeUI = FightPool.GetObj("回血字", this.lifeUI.transform).gameObject;
            this.ShowNumAni(lifeUI, "+" + num);
            // The heal effect is placed from the face's effect position and scale at the ship's
            // depth z.
            fight.effect.Shield.ShowAni("治疗", this.face.transform, face.fightData.eftPos_Scale, z);
            this.RefreshLife();
        }



        /**
         * 数字变动显示
         */
        void ShowNumAni(GameObject obj, string num)
        {
            obj.transform.localPosition = new Vector3(0, 0, 0);
            obj.transform.localScale = new Vector3(1, 1, 1);

            obj.transform.Find("ani").GetComponent<TMPro.TextMeshProUGUI>().text = num;

            //显示
            obj.SetActive(true);
        }

        /**
         * 技能条动画
         */
        void ShowAni(GameObject obj)
        {
            Vector3 v3 = lifeUI.transform.position;
            obj.transform.localPosition = v3;

            obj.transform.localScale = new Vector3(1, 1, 1);
            obj.gameObject.SetActive(true);
        }

        /**
         * 嘲讽动画
         */
        void ShowTauntAni()
        {
            // The taunt effect sits 1.28 above the face's uiPos and is parented to the ship
            // itself, not to the face.
            Vector3 v3 = this.face.faceData.uiPos;
            v3.y += 1.28f;

            fight.effect.FightEftAni.ShowAni("嘲讽", this.gameObject.transform, v3, this.z, new Vector3(1f, 1f, 1f));
        }

        /**
         *  防御动画
         */
        void ShowDefAni()
        {
            fight.effect.Shield.ShowAni("光罩", face.transform, face.fightData.eftPos_Scale, z);
        }

        /**
         * 狙击动画
         * 
         */
        void ShowSnipeAni(FightShip atkShip, FightShip defShip)
        {
            Vector3 pos = this.face.faceData.uiPos;
            // Both targeting effects sit 2 units below uiPos on the face and are given defShip,
            // the target; atkShip is passed in but not used.
            pos.y -= 2;
            fight.effect.Snipe.ShowAni("致命狙击", this.face.transform, pos, this.z, new Vector3(1f, 1f, 1f), defShip);
        }

        /**
         *  王牌克星
         */
        void ShowTrumpAni(FightShip atkShip, FightShip defShip)
        {
            Vector3 pos = this.face.faceData.uiPos;
            pos.y -= 2;
            fight.effect.Snipe.ShowAni("王牌克星", this.face.transform, pos, this.z, new Vector3(1f, 1f, 1f), defShip);
        }

        /**
         * 复仇之种 
         */
        void ShowAtkUpAni()
        {
            fight.effect.Shield.ShowAni("复仇之种", face.transform, face.fightData.eftPos_Scale, z);
        }

        /**
         *  不死圣盾
         */
        void ShowBigShieldAni()
        {
            fight.effect.Shield.ShowAni("不死圣盾", face.transform, face.fightData.eftPos_Scale, z);
        }

        /**
         *  联合守护
         */
        void ShowGuardAni()
        {
            fight.effect.Shield.ShowAni("联合守卫", face.transform, face.fightData.eftPos_Scale, z);
        }

        /**
         * 开火动作
         */
        public void FireAct()
        {
            face.FireAct();
        }

        /**
         * 血量刷新
         */
        public void RefreshLife()
        {
            // Also updates the shared tips panel when it is showing this same ShipDetail, compared
            // by reference.
            this.lifeUI.SetProgress(data.life, data.lifemax);
            if (FightPool.Tips.data == data)
            {
                FightPool.Tips.UpdateLife();
            }
        }

        /**
         * 死亡动作
         */
        public void DieAct()
        {
            face.DieAct();
            // The death particles are parented to the ship rather than the face and use the ship's
            // depth z.
            fight.effect.DieParticle.Show(gameObject.transform, face.fightData.eftPos_Scale, z);
        }
        
        /**
         * 清理
         */
        public void Clear()
        {
            // The face goes back to the pool so a later ShowShip can take one again. Clearing the
            // delay stops any queued ready event from firing for this ship, and this needs Init to
            // have created the Delay.
            this.data = null;
            if (face != null)
            {
                FightPool.ReturnFace(face);
                face = null;
            }

            //定时器
            delay.ClearTimeOut();
            this.lifeUI.Clear();
            this.skillUI.Clear();
            this.captainUI.Clear();
        }
    }
}
