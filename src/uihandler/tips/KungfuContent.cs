/*
 * Fills the skill tooltip body with the current level's intro and sets nameStr, resid and quality
 * for BaseTips' header. When a next level exists, it also previews that level's icon, quality
 * frame, name and intro, and fills three requirement rows: captain level, skill book and fee. With
 * no next level, every preview element is hidden and the title switches to the max-level text.
 */
using framework.utils;
using framwork.cc;
using managers;
using static protobufdata.Param;
using UnityEngine;
using UnityEngine.UI;

namespace uihandler.tips {
    public class KungfuContent : BaseContent {
        private Text introTxt;
        private Text introTxt2;
        private Text title;
        private readonly Image icon; // 图标
        protected readonly Text nameTxt; // 名称显示

        private Text requireTitle;

        private readonly Transform r1;
        private readonly Transform r2;
        private readonly Transform r3;

        private string currResid; // 当前的资源名称
        private Image iconParent; // 图标父对象
        private int currQ; // 当前品质框的品质编号

        public KungfuContent(Transform transformV) : base(transformV, BaseTips.TipsContentType.kungfu) {
            introTxt = this.GetChild<Text>("introTxt");
            introTxt2 = this.GetChild<Text>("introTxt2");

            title = this.GetChild<Text>("title");

            iconParent = this.GetChild<Image>("icon");
            icon = this.GetChild<Image>("icon/icon");
            nameTxt = this.GetChild<Text>("icon/nameTxt");

            requireTitle = this.GetChild<Text>("requireTitle");
            requireTitle.text = C.c("学习要求");
            r1 = Find("r1");
            r2 = Find("r2");
            r3 = Find("r3");
        }

        public override void ShowContent(object data) {
            // BaseTips routes only Kungfu data here; any other object makes param null.
            Kungfu param = data as Kungfu;
            nameStr = DisStyle.GetQualityName(param.name, param.quality);
            resid = param.resid;
            quality = param.quality;
            introTxt.text = param.intro;

            // A next_id of 0 means there is no next level, which toggles the whole preview block
            // together.
            bool hasNext = param.next_id != 0;
            title.text = hasNext ? C.c("下一等级") : C.c("最大等级");
            iconParent.gameObject.SetActive(hasNext);
            introTxt2.gameObject.SetActive(hasNext);
            requireTitle.gameObject.SetActive(hasNext);
            r1.gameObject.SetActive(hasNext);
            r2.gameObject.SetActive(hasNext);
            r3.gameObject.SetActive(hasNext);
            if (hasNext) {
                Kungfu next = managers.data.SkillData.GetSkill(param.next_id);
                ShowRes(next.resid);
                ShowQulity(next.quality);
                nameTxt.text = DisStyle.GetQualityName(next.name, next.quality);
                introTxt2.text = next.intro;

                // Only the first book entry is read, so a skill with a next level needs at least
                // one.
                Item book = managers.data.ItemData.GetItem(param.book[0].itemsn);
                int num = param.book[0].count;


                ShowElementTxt(r1, "·" + C.c("船长等级"), next.level.ToString());
                ShowElementTxt(r2, "·" + C.c("技能书"), DisStyle.GetQualityName(book.name, book.quality) + "×" + num);
                ShowElementTxt(r3, "·" + C.c("学习费用"), string.Format(C.c("{0}银币"), DisStyle.GetSimpleNum(param.fee)));
            }
        }

        private void ShowRes(string resid) {
            // Skips reloading when the resid is unchanged since the last call.
            if (currResid == resid) {
                return;
            }
            currResid = resid;
            icon.sprite = Object.Instantiate(Proxies.res.GetRes(resid));
        }

        public void ShowQulity(int q) {
            currQ = q;
            string resid;
            // Quality 0 uses a fixed frame name; other qualities are looked up through ResidData,
            // and the sprite is reloaded only when its name differs.
            if (currQ == 0) {
                resid = "图标品质框_7";
            }
            else {
                resid = managers.data.ResidData.GetIconQ(currQ);
            }
            
            if (iconParent.sprite == null || iconParent.sprite.name != resid) {
                iconParent.sprite = Proxies.res.LoadSprite("UI/图标品质框", resid);
            }
        }
    }
}
