/*
 * Page navigator with prev and next buttons and an optional page text. Clicks call prevFunc or
 * nextFunc only while the page is not at its limit, unless useloop is set. UpdatePage clamps and
 * stores the current page. When a fastFunc is supplied, holding a button steps pages each frame by
 * a step that grows with hold time, and fastFunc is called to apply the page reached.
 */
namespace uihandler
{
    using component;

    using framework.gui;
    using framework.gui.events;

    using System;

    using UnityEngine;
    using UnityEngine.UI;

    public class PageUI : UIItem
    {
        /// <summary>
        /// Current page, kept at or above min by UpdatePage, with pagecount raised to at least this
        /// value.
        /// </summary>
        public int pagenum;

        public int pagecount;

        public Action prevFunc;

        public Action nextFunc;
        public Action fastFunc;
        /// <summary>
        /// Called from UpdatePage after the page values are stored, before the text or buttons are
        /// refreshed.
        /// </summary>
        public Action pageNumChange;

        private readonly Text pageTxt;

        private MonoFrameObject frameObj;

        private Transform prevBtn;

        private Transform nextBtn;

        private Transform prevFace;

        private Transform nextFace;

        /// <summary>
        /// Lowest page number; UpdatePage sets it and defaults it to 1.
        /// </summary>
        public int min;

        private bool useFast;

        /// <summary>
        /// When true, the prev and next click callbacks run even on the first or last page.
        /// </summary>
        public bool useloop;

        public PageUI(Transform transformV, Action prevFunc = null, Action nextFunc = null, Action fastFunc = null, Transform txtT = null) : base(transformV)
        {
            this.nextFunc = nextFunc;
            this.prevFunc = prevFunc;
            this.fastFunc = fastFunc;
            // Fast stepping is enabled only when fastFunc is given. It requires StateButton
            // components on both buttons and adds a MonoFrameObject for per-frame updates.
            this.useFast = !(this.fastFunc == null);
            Transform t = txtT ?? this.transform.Find("txt");
            if (t != null)
            {
                this.pageTxt = t.GetComponent<Text>();
            }
            this.prevBtn = Find("prevBtn");
            this.nextBtn = Find("nextBtn");

            this.prevBtn.GetComponent<Button>().onClick.AddListener(this.ClickPrev);
            this.nextBtn.GetComponent<Button>().onClick.AddListener(this.ClickNext);

            // Button target graphics, hidden along with the buttons when there is no page text.
            this.prevFace = this.prevBtn.GetComponent<Button>().targetGraphic.transform;
            this.nextFace = this.nextBtn.GetComponent<Button>().targetGraphic.transform;

            if (this.useFast)
            {
                this.frameObj = this.gameObject.AddComponent<MonoFrameObject>();
                StateButton prev = this.prevBtn.GetComponent<StateButton>();
                StateButton next = this.nextBtn.GetComponent<StateButton>();
                prev.onPress = this.OnPrevPress;
                next.onPress = this.OnNextPress;
                prev.onNotPress = this.OnPrevNotPress;
                next.onNotPress = this.OnNextonNotPress;
            }
        }

        private void ClickPrev()
        {
            if (this.pagenum > this.min || this.useloop)
            {
                if (this.prevFunc != null)
                {
                    this.prevFunc();
                }
            }
        }

        private void ClickNext()
        {
            if (this.pagenum < this.pagecount || this.useloop)
            {
                if (this.nextFunc != null)
                {
                    this.nextFunc();
                }
            }
        }

        /// <summary>
        /// Clamps num up to min and raises count to at least num, so UpdatePage(0, 5) gives 1/5 and
        /// UpdatePage(7, 5) gives 7/7.
        /// </summary>
        public void UpdatePage(int num, int count, int min = 1)
        {
            this.min = min;
            if (num <= min - 1)
            {
                num = min;
            }
            this.pagenum = num;
            if (count < num)
            {
                count = num;
            }
            this.pagecount = count;

            if (this.pageNumChange != null)
            {
                this.pageNumChange();
            }

            // With a page text, the buttons stay visible and the text shows page/count. Without
            // one, the prev button hides on the first page and the next button hides on the last.
            if (this.pageTxt)
            {
                this.pageTxt.text = this.pagenum + "/" + this.pagecount;
            }
            else
            {
                this.prevBtn.gameObject.SetActive(this.pagenum != min);
                this.prevFace.gameObject.SetActive(this.pagenum != min);

                this.nextBtn.gameObject.SetActive(this.pagecount > this.pagenum);
                this.nextFace.gameObject.SetActive(this.pagecount > this.pagenum);
            }
        }

        //快速浏览功能
        private void Update(com.jallevia.events.Event e)
        {
            // Runs each frame while a button is held, and only while the page is strictly between
            // min and pagecount. Holding 0.5 to 1 s steps 1 page per frame, 1 to 2 s steps 10
            // pages, and from 2 s on steps 100 pages; before 0.5 s nothing moves beyond the step
            // made on press.
            if (this.fastTime != 0 && this.pagenum < this.pagecount && this.pagenum > this.min)
            {
                var t = UnityEngine.Time.time - this.fastTime;
                int v = 0;
                if (t > 0.5 && t < 1)
                {
                    v = 1;
                }
                else if (t >= 1 && t < 2)
                {
                    v = 10;
                }
                else if (t >= 2)
                {
                    v = 100;
                }
                if (v > 0)
                {
                    if (this.isPressNext)
                    {
                        this.pagenum += v;
                    }
                    else
                    {
                        this.pagenum -= v;
                    }

                    // useChangeFunc marks a step whose fastFunc call is still pending. Reaching
                    // either limit calls fastFunc at once and clears the flag; otherwise the
                    // release handler makes the call.
                    this.useChangeFunc = true;
                    if (this.pagenum >= this.pagecount)
                    {
                        this.pagenum = this.pagecount;
                        this.fastFunc();
                        this.useChangeFunc = false;
                    }
                    if (this.pagenum <= min)
                    {
                        this.pagenum = min;
                        this.fastFunc();
                        this.useChangeFunc = false;
                    }

                    // Stores the stepped page and refreshes the display; intermediate steps do not
                    // call fastFunc.
                    this.UpdatePage(this.pagenum, this.pagecount, min);
                }
            }
        }

        private bool useChangeFunc;

        /// <summary>
        /// Time the button was pressed; 0 means no hold is in progress and stops Update from
        /// stepping.
        /// </summary>
        private float fastTime = 0;
        private bool isPressNext = false;
        private bool isPressPrev = false;

        /// <summary>
        /// On release, stops the frame updates and, if steps were made since the last fastFunc
        /// call, calls it once so the final page is applied.
        /// </summary>
        private void OnNextonNotPress()
        {
            this.fastTime = 0;
            this.frameObj.RemoveEventListener(MonoEvent.UPDATE, this.Update);
            if (this.isPressNext && this.useChangeFunc)
            {
                this.fastFunc();
            }
            this.isPressNext = false;
        }

        private void OnPrevNotPress()
        {
            this.fastTime = 0;
            this.frameObj.RemoveEventListener(MonoEvent.UPDATE, this.Update);
            if (this.isPressPrev && this.useChangeFunc)
            {
                this.fastFunc();
            }
            this.isPressPrev = false;
        }

        /// <summary>
        /// Pressing immediately advances one page and calls fastFunc, then starts the per-frame
        /// listener, timed from this moment.
        /// </summary>
        private void OnNextPress()
        {
            this.isPressNext = true;
            this.isPressPrev = false;
            this.frameObj.AddEventListener(MonoEvent.UPDATE, this.Update);
            this.fastTime = UnityEngine.Time.time;

            //刚按情况
            if (this.pagenum < this.pagecount)
            {
                UpdatePage(this.pagenum + 1, this.pagecount, this.min);
                this.fastFunc();
                this.useChangeFunc = false;
            }
        }

        /// <summary>
        /// Mirror of OnNextPress going down one page, limited by min.
        /// </summary>
        private void OnPrevPress()
        {
            this.isPressPrev = true;
            this.isPressNext = false;
            this.frameObj.AddEventListener(MonoEvent.UPDATE, this.Update);
            this.fastTime = UnityEngine.Time.time;
            if (this.pagenum > this.min)
            {
                UpdatePage(this.pagenum - 1, this.pagecount, this.min);
                this.fastFunc();
                this.useChangeFunc = false;
            }
        }

        /// <summary>
        /// The page text follows the root's active state.
        /// </summary>
        public override void SetActive(bool bl)
        {
            base.SetActive(bl);
            if (pageTxt != null)
            {
                pageTxt.gameObject.SetActive(bl);
            }
        }
    }
}
