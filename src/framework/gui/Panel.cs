/*
 * Keeps a static, ordered stack of reusable UI panels: the last entry is shown on top, and earlier
 * ones stay loaded but hidden. InitPanel brings a panel to the top, either by reusing a cached one
 * with the same name or by creating it. It hides the previous top and evicts the oldest entries
 * beyond six. CloseLv walks the stack from the top, retiring panels at or below a layer level and
 * re-showing the topmost surviving panel above that level. The needLive and needDie flags these
 * statics set are consumed later in OnActive and Disabled, which fire the OnLive and OnDead hooks.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using managers;
using UnityEngine;
using UnityEngine.UI;

namespace framework.gui
{
    public class Panel : UIWapper
    {
        private const int PoolNum = 6;
        /// <summary>
        /// Index 0 is the oldest entry and the first evicted; the last index is the top panel.
        /// </summary>
        private static readonly List<Panel> panelList = new List<Panel>(PoolNum);

        public MonoWapper.LayerDistance panelLv;
        /// <summary>
        /// Set by InitPanel so the next OnActive marks the panel living and schedules OnLive.
        /// </summary>
        bool needLive;
        /// <summary>
        /// Set by CloseLv only on active panels it hides, so Disabled can tell a real close from
        /// being covered by a newer panel.
        /// </summary>
        bool needDie;
        /// <summary>
        /// Panels stay in the list after dying so InitPanel can reuse them.
        /// </summary>
        bool isLiving;
        private static PanelBlock blocker;

        /// <summary>
        /// Linear search by uiName that matches living and dead panels alike; returns null when
        /// none matches.
        /// </summary>
        public static Panel GetPanel(string uiname)
        {
            for (int i = 0; i < panelList.Count; i++)
            {
                Panel p = panelList[i];
                if (p.uiName == uiname)
                {
                    return p;
                }
            }
            return null;
        }


        public static T InitPanel<T>(string resname, MonoWapper.LayerDistance lv = MonoWapper.LayerDistance.Lv1) where T : Panel
        {
            Panel uiPanel = panelList.FirstOrDefault(panelSave => panelSave.uiName == resname);
            if (uiPanel == null)
            {
                uiPanel = InitUI<T>("module/" + resname, null, lv);
                uiPanel.needLive = true;
                uiPanel.uiName = resname;
            }
            else
            {
                uiPanel.needLive = true;
                uiPanel.gameObject.SetActive(true);
                // Removed here and re-added at the end, so a reused panel moves to the top instead
                // of appearing twice.
                panelList.Remove(uiPanel);
            }
            // The previous top is only hidden, not closed, so its needDie stays false and it
            // remains living underneath.
            if (panelList.Count > 0)
            {
                Panel lastPanel = panelList[panelList.Count - 1];
                lastPanel.gameObject.SetActive(false);
            }

            panelList.Add(uiPanel);
            // With seven entries, index 0 is destroyed through Delete, leaving six.
            while (panelList.Count > PoolNum)
            {
                Delete(panelList[0]);
            }

            uiPanel.panelLv = lv;
            return (T)uiPanel;
        }

        public static void CloseLv(MonoWapper.LayerDistance lv = MonoWapper.LayerDistance.Lv1)
        {
            Panel show = null;
            // Example: with stack [A Lv1, B Lv2, C Lv1], CloseLv(Lv1) hides C, picks B to show,
            // retires A directly, then moves B to the top.
            for (int i = panelList.Count - 1; i >= 0; i--)
            {
                Panel p = panelList[i];
                if (p.panelLv <= lv)
                {
                    if (p.isLiving)
                    {
                        if (p.gameObject.activeSelf)
                        {
                            p.needDie = true;
                            p.gameObject.SetActive(false);
                        }
                        else
                        {
                            // An inactive panel is already hidden, so it is retired here directly
                            // instead of through Disabled.
                            p.isLiving = false;
                            p.OnDead();
                            Debug.Log("关闭{" + p.title + "界面}");
                        }
                    }
                }
                else if (show == null)
                {
                    // Only the first living panel above lv, scanning from the top, is remembered
                    // for re-showing.
                    if (p.isLiving)
                    {
                        show = p;
                    }
                }
            }
            if (show != null)
            {
                show.gameObject.SetActive(true);
                panelList.Remove(show);
                panelList.Add(show);
            }
        }

        public static List<Panel> GetLivePanels()
        {
            List<Panel> livePanel = new List<Panel>(PoolNum);
            foreach (Panel p in panelList)
            {
                if (p.isLiving && p.gameObject.activeSelf)
                {
                    livePanel.Add(p);
                }
            }
            return livePanel;
        }

        /// <summary>
        /// Removes and destroys the panel without running OnDead.
        /// </summary>
        static void Delete(Panel panel)
        {
            panelList.Remove(panel);
            Destroy(panel.gameObject);
        }

        public static void Clear()
        {
            for (int i = 0; i < panelList.Count; i++)
            {
                Panel p = panelList[i];
                Destroy(p.gameObject);
            }
            panelList.Clear();
        }

        protected sealed override void OnActive()
        {
            base.OnActive();
            // Each activation registers with the shared blocker; Disabled removes it again.
            Blocker.Add(this);
            if (needLive)
            {
                isLiving = true;
                // OnLive is deferred through Core.CallLater rather than run during activation.
                Core.CallLater(OnLive);
                Debug.Log("打开{" + title + "}界面:" + this + "    " + uiName);
            }
            needLive = false;
        }

        protected override void InitLayout(float distance = 0)
        {
            SetLayout(distance);
            SetVisible(false, true);
        }
        public static PanelBlock Blocker
        {
            get
            {
                if (blocker == null)
                {
                    // Found once under the UI canvas child named panelBlocker, then cached in the
                    // static field for all panels.
                    blocker = Core.uiCanvas.transform.Find("panelBlocker").GetComponent<PanelBlock>();
                }
                return blocker;
            }
        }

        protected override void InitAwake()
        {
            Transform bg = transform.Find("bg");
            if (bg != null)
            {
                // When a bg child exists it must contain closeBtn with a Button, which is wired to
                // ClickClose.
                Button closeBtn = bg.Find("closeBtn").gameObject.GetComponent<Button>();
                closeBtn.onClick.AddListener(ClickClose);
            }
            useGUILayout = false;
            InitFace();
        }

        protected virtual void InitFace()
        {
            
        }


        protected virtual void OnLive()
        {

        }

        protected virtual void OnDead()
        {

        }


        public virtual void ClickBlock()
        {
            ClickClose();
        }

        protected virtual void ClickClose()
        {
            Close();
        }

        /// <summary>
        /// Closes the whole level: every living panel at or below panelLv is retired, not only this
        /// one.
        /// </summary>
        protected virtual void Close()
        {
            CloseLv(panelLv);
        }


        protected sealed override void Disabled()
        {
            Blocker.Remove(this);
            // Only closes started by CloseLv fire OnDead here.
            if (needDie)
            {
                isLiving = false;
                OnDead();
                Debug.Log("关闭{" + title + "}界面");
            }
            needDie = false;
        }

        protected sealed override void OnDispose()
        {

        }
        string title
        {
            get
            {
                // Falls back to uiName until SetTitle gives a non-empty title.
                if (string.IsNullOrEmpty(_title))
                {
                    return uiName;
                }
                return _title;
            }
        }

        string _title;
        /// <summary>
        /// Stores the title even when no titleTxt is found, checking the panel root first and then
        /// bg.
        /// </summary>
        public void SetTitle(string v)
        {
            _title = v;
            Transform titleTrf = transform.Find("titleTxt");
            if (titleTrf == null)
            {
                titleTrf = transform.Find("bg/titleTxt");
            }
            if (titleTrf != null)
            {
                titleTrf.GetComponent<Text>().text = v;
            }
        }


    }
}
