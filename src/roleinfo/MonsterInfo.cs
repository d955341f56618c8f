/*
 * Panel for an NPC met in an instance. ShowData keeps the SceneWatch, fills name, intro and
 * portrait from FubenData by fooId, and shows its power. The button then sends a Rob request for
 * the stored id. RoleInfo.ResultWatch creates this panel and calls ShowData.
 */
using framework.gui;
using framwork.cc;
using managers;
using messages.down;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace roleinfo
{
    /** 怪物信息 */
    public class MonsterInfo : Panel
    {
        // UIData;
        private SceneWatch data;

        private Text nameTxt;
        private Text powerTxt;
        private Text introTxt;
        private Image face;

        /** 初始化面板 */
        protected override void InitFace()
        {
            new uihandler.XButton(Find("btn"), C.c("攻击"), ClickBtn);

            nameTxt = GetChild<Text>("nameTxt");
            powerTxt = GetChild<Text>("powerTxt");
            introTxt = GetChild<Text>("introTxt");
            face = GetChild<Image>("face");
            SetVisible(true);
        }

        /** 展示数据 */
        public void ShowData(SceneWatch data)
        {
            this.data = data;
            Name name = managers.data.FubenData.GetNpcName(data.fooId);


            nameTxt.text = name.name;
            powerTxt.text = C.c("战力:") + data.power;
            introTxt.text = name.intro;
            face.sprite =  managers.Proxies.res.GetRes(name.resid);
        }

        /** 点击按钮 */
        private void ClickBtn()
        {
            // Relies on ShowData having stored data first; until then data is null.
            managers.Proxies.role.Rob(data.id);
        }



    }
}
