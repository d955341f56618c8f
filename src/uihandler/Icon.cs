/*
 * Wraps a UI slot whose root Image shows a quality frame and whose child image shows an item's
 * artwork. It can also show a count or enhancement text and, for some item types, a card frame
 * with a level badge drawn into a separate front layer. ShowData checks the runtime type of the
 * data object and routes it to ShowRes, ShowQulity, ShowStrength or ShowIntro and ShowCard, then
 * enables tooltips for the types that have them. Sprites are reloaded only when the requested name
 * differs from the current one. The gray and blue tint flags are remembered so a card frame
 * created later gets the same tint, and ShowNone and ClearRes reset the slot for reuse.
 */
namespace uihandler
{


    using framework.gui;

    using framwork.cc;

    using managers;

    using managers.constant;

    using System;

    using System.Collections.Generic;

    using UnityEngine;
    using UnityEngine.UI;

    public class Icon : UIItem
    {
        public Image face;   //物品资源图片
        public GameObject faceObj; //资源图片
        public Transform frontGroup; //物品前景层(如边框)
        public Image cardFace;  //卡品质底框
        public Image levelFace;//星级/品质
        public Text txt;     //数量显示 1个数值常规 2个数值时前值为强化等级

        /// <summary>
        /// Local position of the text, captured in the constructor; ShowIntro moves the text back
        /// here each time it shows a value.
        /// </summary>
        private Vector2 txtPos;

        /// <summary>
        /// When both sizes stay 0, ShowRes sizes the artwork to its sprite's native size instead.
        /// </summary>
        private int resWidth; //资源图片自定义宽
        private int resHeight;//资源图片自定义高

        /// <summary>
        /// Takes precedence over the tips string in ShowTips; cleared by ShowNone.
        /// </summary>
        public object data;  //物品数据

        public string tips; //物品格子内tips信息

        /// <summary>
        /// Resource id currently shown; ShowRes returns early when asked for the same id, and
        /// ClearRes sets it to null so the next ShowRes reloads.
        /// </summary>
        private string currResid;
        private string iconBg; //当前使用背景品质框
        /// <summary>
        /// Last quality passed to ShowQulity; ShowCard reads it to pick the card back, so
        /// ShowQulity has to run before ShowCard, as it does in ShowData.
        /// </summary>
        private int currQ;
        /// <summary>
        /// Image on the root transform, used as the quality frame and tinted together with the
        /// artwork.
        /// </summary>
        private Image img;

        private Action<Icon> onClick;

        /// <summary>
        /// Remembered tint states, so ShowCard can apply them to card images created after SetGray
        /// or SetBlue was called.
        /// </summary>
        private bool gray;
        private bool blueGray;

        private static Dictionary<string, int> nh;

        /// <summary>
        /// 用组件方式获取图片
        /// </summary>
        /// <param name="v">根，必须有Image组件</param>
        /// <param name="txtV">数量文字，包含Text组件，可选</param>
        public Icon(
            Transform v,
            int resWidth = 0,
            int resHeight = 0,
            Transform txtV = null,
            Transform faceGroup = null,
            Transform frontGroup = null
        ) : base(v)
        {
            // Both sizes default to 0, which ShowRes treats as native sprite size.
            this.resWidth = resWidth;
            this.resHeight = resHeight;
            this.img = transform.GetComponent<Image>();
            // Reuses a child named face if the prefab has one; otherwise builds the artwork image
            // at runtime.
            if (this.Find("face") == null)
            {
                this.faceObj = new GameObject("face");
                this.face = faceObj.AddComponent<Image>();
                // raycastTarget is off so the artwork does not intercept pointer events aimed at
                // the slot.
                this.face.raycastTarget = false;

                if (faceGroup != null)
                {
                    // With a faceGroup, the artwork is parented there and draws in that
                    // container's order.
                    this.faceObj.transform.SetParent(faceGroup);
                }
                else
                {
                    this.faceObj.transform.SetParent(transform);
                    // Without a group, a nested Canvas with override sorting at order 10 lifts the
                    // artwork above siblings drawn by the parent canvas.
                    Canvas c = this.faceObj.AddComponent<Canvas>();
                    c.overrideSorting = true;
                    c.sortingOrder = 10;
                }
                // Placed at the root's world position and reset to unit scale, since SetParent
                // keeps world transforms by default.
                this.face.transform.position = utils.UnityUtils.Clone(this.transform.position);
                this.face.rectTransform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                faceObj = Find("face").gameObject;
                this.face = faceObj.GetComponent<Image>();
            }
            this.frontGroup = frontGroup;

            Transform t;
            // The text comes from the explicit argument, else a child named txt, else one named
            // Text; when none exists, txt stays null and every text method returns early.
            if (txtV)
            {
                t = txtV;
            }
            else
            {
                t = Find("txt") ?? Find("Text");
            }
            if (t)
            {
                this.txt = t.GetComponent<Text>();
                // Hidden until ShowIntro or ShowStrength has something to show; horizontal
                // overflow keeps long numbers from wrapping.
                this.txt.gameObject.SetActive(false);
                this.txtPos = this.txt.transform.localPosition;
                this.txt.horizontalOverflow = HorizontalWrapMode.Overflow;
            }
            // The artwork starts hidden and becomes visible through ShowRes.
            this.face.gameObject.SetActive(false);
        }

        public Action<Icon> OnClick
        {
            get => this.onClick;
            // Assigning a handler also calls UseClick, so setting OnClick is what turns on click
            // handling for the slot.
            set
            {
                this.onClick = value;
                UseClick();
            }
        }

        /// <summary>
        /// Dispatches on the runtime type; an object of any other type is stored in data but
        /// changes nothing visible. For UpdateItem, the enhancement level replaces the count only
        /// when strength data exists and the item type can be enhanced. Otherwise a count above 1
        /// is shown, and a count of 1 passes an empty string that still activates the text element.
        /// </summary>
        public void ShowData(object data)
        {
            this.data = data;
            if (data is protobufdata.Param.Goods)
            {
                protobufdata.Param.Goods temp = data as protobufdata.Param.Goods;
                ShowRes(temp.resid);
                ShowQulity(temp.quality);
                UseTips();
            }
            else if (data is messages.down.UpdateItem)
            {
                messages.down.UpdateItem temp = data as messages.down.UpdateItem;
                ShowRes(temp.data.resid);
                if (temp.strength != null &&
                    managers.constant.ItemType.CanStrengthEquip(temp.data.type))
                {
                    ShowStrength(temp.strength.slevel);
                }
                else
                {
                    ShowIntro(temp.count > 1 ? temp.count.ToString() : string.Empty);
                }
                ShowQulity(temp.data.quality);
                ShowCard(temp.data);
                UseTips();
            }
            else if (data is protobufdata.Param.Kungfu)
            {
                protobufdata.Param.Kungfu temp = data as protobufdata.Param.Kungfu;
                ShowQulity(temp.quality);
                ShowRes(temp.resid);
                UseTips();
            }
            else if (data is messages.down.CaptainInfo)
            {//伙伴
                messages.down.CaptainInfo temp = data as messages.down.CaptainInfo;
                ShowQulity(temp.quality);
                ShowRes(temp.resid);
            }
            else if (data is protobufdata.Param.Commando)//指挥官
            {
                var temp = data as protobufdata.Param.Commando;
                ShowQulity(temp.quality);
                ShowRes(temp.resid);
            }
            else if (data is protobufdata.Param.Ship)//船
            {
                var temp = data as protobufdata.Param.Ship;
                ShowQulity(temp.quality);
                ShowRes(temp.resid);
            }
        }

        /// <summary>
        /// Only item types 81 and 70 get a card frame, and only when a frontGroup was supplied; for
        /// other types an existing card frame is hidden. Type 70 takes its badge from the item's
        /// level, type 81 from its quality.
        /// </summary>
        private void ShowCard(protobufdata.Param.Item data)
        {
            if (this.frontGroup == null)
            {
                return;
            }
            if (data.type == 81 || data.type == 70)
            {

            }
            else
            {
                if (this.cardFace != null)
                {
                    this.cardFace.gameObject.SetActive(false);
                }
                return;
            }

            // The card frame and its badge are created on first use and then reused; both are
            // sized from the root image.
            if (this.cardFace == null && this.frontGroup != null)
            {
                var cardObj = new GameObject("card");
                this.cardFace = cardObj.AddComponent<Image>();
                this.cardFace.raycastTarget = false;
                this.cardFace.transform.SetParent(this.frontGroup);
                this.cardFace.transform.position = utils.UnityUtils.Clone(this.transform.position);
                this.cardFace.rectTransform.localScale = new Vector3(1, 1, 1);
                this.cardFace.rectTransform.sizeDelta = img.rectTransform.sizeDelta;

                var levelObj = new GameObject("cardLevel");
                this.levelFace = levelObj.AddComponent<Image>();
                this.levelFace.raycastTarget = false;
                this.levelFace.transform.SetParent(this.cardFace.transform);
                this.levelFace.rectTransform.localScale = new Vector3(1, 1, 1);
                // Badge geometry is laid out for a 128-wide card and then scaled; for a 96-wide
                // root, s is 0.75, giving a 37.5 by 18.75 badge at (-21.75, 31.5).
                var s = this.cardFace.rectTransform.sizeDelta.x / 128;
                this.levelFace.rectTransform.sizeDelta = new Vector2(50 * s, 25 * s);
                this.levelFace.transform.localPosition = new Vector3(-29 * s, 42 * s, 0);
            }

            // The card back depends on currQ, so it reflects the most recent ShowQulity call.
            var back = managers.data.ResidData.GetCardQ(this.currQ);
            string front = null;
            if (data.type == 70)
            {
                front = managers.data.ResidData.GetCardLevel(data.level);
            }
            else
            {
                front = managers.data.ResidData.GetCardLevelQ(data.quality);
            }

            if (this.cardFace.sprite == null || this.cardFace.sprite.name != back)
            {
                this.cardFace.sprite = Proxies.res.LoadSprite("UI/卡品质框", back);
            }
            if (this.levelFace.sprite == null || this.levelFace.sprite.name != front)
            {
                this.levelFace.sprite = Proxies.res.LoadSprite("UI/卡品质框", front);
            }

            // Card visibility follows the slot's own active flag, so an inactive slot is not
            // revealed.
            this.cardFace.gameObject.SetActive(this.gameObject.activeSelf);

            // Reapplies any remembered tint to the card images.
            if (this.gray)
            {
                SetGray(this.gray);
            }

            if (this.blueGray)
            {
                SetBlue(this.blueGray);
            }
        }

        //显示图标物品品质边框
        public void ShowQulity(int q)
        {
            this.currQ = q;

            string bg;
            // Quality 0 maps to a fixed fallback frame instead of a lookup; ClearRes relies on
            // this to reset the frame.
            if (this.currQ == 0)
            {
                bg = "图标品质框_7";
            }
            else
            {
                bg = managers.data.ResidData.GetIconQ(this.currQ);
            }
            // Compared by sprite name, so repeated calls with the same quality skip the load.
            if (this.img.sprite == null || this.img.sprite.name != bg)
            {
                this.img.sprite = managers.Proxies.res.LoadSprite("UI/图标品质框", bg);
            }
        }

        public void ShowRes(string resid)
        {
            // Artwork visibility is synced to the slot's active flag before the early return, so
            // asking again for the same id still re-enables the artwork.
            face.gameObject.SetActive(gameObject.activeSelf);

            if (currResid == resid)
            {
                return;
            }

            currResid = resid;
            // The loaded resource is instantiated, so face gets its own sprite copy rather than
            // the shared asset.
            face.sprite = UnityEngine.Object.Instantiate(managers.Proxies.res.GetRes(resid));
            // Native size applies only when both sizes are 0; otherwise the configured size is
            // applied, even if one of the two is 0.
            if (this.resWidth == 0 && this.resHeight == 0)
            {
                this.face.SetNativeSize();
            }
            else
            {
                this.face.rectTransform.sizeDelta = new Vector2(this.resWidth, this.resHeight);
            }
            // Currency-like resource ids get a fixed tip text with tips enabled, so an icon that
            // shows only a resource id still has a tooltip; other ids leave tips unchanged.
            switch (this.currResid)
            {
                case "item_gold.psd":
                    this.tips = managers.data.TextData.GetTxt(6);
                    this.UseTips();
                    break;
                case "item_money.psd":
                    this.tips = managers.data.TextData.GetTxt(7);
                    this.UseTips();
                    break;
                case "item_snum":
                    this.tips = managers.data.TextData.GetTxt(8);
                    this.UseTips();
                    break;
                case "item_exp.psd":
                    this.tips = managers.data.TextData.GetTxt(11);
                    this.UseTips();
                    break;
                case "item_fbnum":
                    this.tips = managers.data.TextData.GetTxt(9);
                    this.UseTips();
                    break;
                case "item_shelly.psd":
                    this.tips = managers.data.TextData.GetTxt(10);
                    this.UseTips();
                    break;
                case "item_zhenzhu.psd":
                    this.tips = managers.data.TextData.GetTxt(12);
                    this.UseTips();
                    break;
                case "item_haixing.psd":
                    this.tips = managers.data.TextData.GetTxt(managers.data.TextData.STARFISH);
                    this.UseTips();
                    break;
                case "item_vip_exp.psd":
                    this.tips = managers.data.TextData.GetTxt(14);
                    this.UseTips();
                    break;
                case "item_glory.psd":
                    this.tips = managers.data.TextData.GetTxt(managers.data.TextData.GLORY);
                    this.UseTips();
                    break;
            }
        }

        /// <summary>
        /// Clears currResid so the next ShowRes reloads even for the same id, and drops the frame
        /// back to quality 0. Text and tips are left as they are; ShowNone clears those too.
        /// </summary>
        public void ClearRes()
        {
            this.currResid = null;
            this.face.sprite = null;
            this.face.gameObject.SetActive(false);
            this.ShowQulity(0);
            if (this.cardFace != null)
            {
                this.cardFace.sprite = null;
                this.cardFace.gameObject.SetActive(false);
            }
        }

        //显示强化等级
        private void ShowStrength(int sleve)
        {
            if (this.txt == null)
            {
                return;
            }
            // Level 0 empties the text but leaves its active state unchanged.
            if (sleve == 0)
            {
                this.txt.text = string.Empty;
                return;
            }
            // Shows the enhancement in the top-right corner in bold yellow as +level, so level 5
            // shows +5. Unlike ShowIntro, this does not reset the text position.
            this.txt.alignment = TextAnchor.UpperRight;
            this.txt.gameObject.SetActive(true);
            this.txt.text = "<b>" + framework.utils.Style.SetColor("+" + sleve, "#FFFF00") + "</b>";
        }

        public void ShowNum(long num)
        {
            // Only the item_money resource uses the compact number format; every other resource
            // shows the plain number.
            if (this.currResid != null && this.currResid == "item_money.psd")
            {
                ShowIntro(uihandler.DisStyle.GetSimpleNum(num));
            }
            else
            {
                ShowIntro(num.ToString());
            }
        }

        public void ShowIntro(object intro)
        {
            if (this.txt == null)
            {
                return;
            }
            // Null hides the text; any other object, including an empty string, is shown via
            // ToString in the bottom-right corner at the original position.
            if (intro != null)
            {
                this.txt.alignment = TextAnchor.LowerRight;
                this.txt.gameObject.SetActive(true);
                this.txt.text = intro.ToString();
                this.txt.transform.localPosition = this.txtPos;
            }
            else
            {
                this.txt.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Virtual so subclasses can extend the reset.
        /// </summary>
        public virtual void ShowNone()
        {
            this.ClearRes();
            this.tips = null;
            data = null;
            if (this.txt != null)
            {
                this.txt.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The data object wins over the plain tips string; when neither is set, no tip is shown.
        /// </summary>
        protected override void ShowTips()
        {
            if (data != null)
            {
                Tips.ShowTips(data, rect);
            }
            else if (!string.IsNullOrEmpty(tips))
            {
                Tips.ShowTips(tips, rect);
            }
        }

        protected override void CloseTips()
        {
            Tips.CloseItemTips();
        }

        protected override void OnClickHandler()
        {
            if (OnClick != null)
            {
                OnClick(this);
            }
        }

        /// <summary>
        /// Child elements follow the slot. The text stays visible only if it was already active,
        /// and the artwork and card frame are toggled only when they hold a sprite, so empty images
        /// stay hidden when the slot is shown.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            if (txt != null)
            {
                txt.gameObject.SetActive(bl && txt.gameObject.activeSelf);
            }
            if (face.sprite != null)
            {
                face.gameObject.SetActive(bl);
            }
            if (cardFace != null)
            {
                if (cardFace.sprite != null)
                    cardFace.gameObject.SetActive(bl);
            }

        }

        /// <summary>
        /// Applies the gray state to the artwork, the frame and, if created, the card images, and
        /// records it for ShowCard.
        /// </summary>
        public void SetGray(bool gray)
        {
            this.gray = gray;
            framework.utils.Style.SetGray(this.face, gray, false);
            framework.utils.Style.SetGray(img, gray, false);
            if (this.cardFace)
            {
                framework.utils.Style.SetGray(this.cardFace, gray, false);
                framework.utils.Style.SetGray(this.levelFace, gray, false);
            }
        }


        /// <summary>
        /// Mirrors SetGray for the blue tint, recording the flag so ShowCard can reapply it.
        /// </summary>
        public void SetBlue(bool gray)
        {
            this.blueGray = gray;
            framework.utils.Style.SetBlue(this.face, gray);
            framework.utils.Style.SetBlue(this.img, gray);
            if (this.cardFace)
            {
                framework.utils.Style.SetBlue(this.cardFace, gray);
                framework.utils.Style.SetBlue(this.levelFace, gray);
            }
        }
    }
}
