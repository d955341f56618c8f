/*
 * Wraps one entry of the server-selection grid, which is built from three sibling UI objects: a
 * text group, a button and a role icon. The item is placed by grid index, shown from a
 * ServerUserChecker and hidden with Close. Clicks are forwarded to the owner's handler with the
 * item itself. Clone duplicates all three objects under their current parents, so new entries
 * share the original's layout and handler.
 */
using framework.utils;
using managers;
using UnityEngine;
using uihandler;
using UnityEngine.UI;
using System;
using messages.down;
using service.http.msg;

namespace scene.main.signin
{
    public class ServerListItem : UIItem
    {

        private Button btn;
        private Transform icon;
        private Text newTxt;
        private Text nameTxt;

        private Action<ServerListItem> clickHandler;

        public ServerItem server;
        /// <summary>
        /// Starts true so that Show only calls SetGray when a server's running state differs from
        /// the last state applied.
        /// </summary>
        public bool running;
        private Image img;

        /// <summary>
        /// The text group is the base UIItem, and the button and icon are held separately and moved
        /// together in SetIdx.
        /// </summary>
        public ServerListItem(Transform baseTxtG, Transform baseBtn,Transform baseIcon, Action<ServerListItem> clickHandler)
            : base(baseTxtG)
        {
            this.btn = baseBtn.GetComponent<Button>();
            img = baseBtn.GetComponent<Image>();
            this.btn.onClick.AddListener(ClickBtn);
            this.icon = baseIcon;            
            this.clickHandler = clickHandler;
            this.newTxt = GetChild<Text>("newTxt");
            this.nameTxt = GetChild<Text>("nameTxt");
            // The "new" label stays hidden until Show sees a server with flag 1.
            this.newTxt.gameObject.SetActive(false);
            running = true;
        }

        private void ClickBtn()
        {
            clickHandler(this);
        }

        public void SetIdx(int i)
        {
            // Three columns, 380 units apart, with rows 100 units lower each. For example, i=4
            // gives x=1 and y=1, so the position is (380, -100).
            int x = i % 3;
            int y = Mathf.FloorToInt(i / 3f);
            Vector2 center = new Vector2(x * 380, -y * 100);
            btn.transform.GetComponent<RectTransform>().anchoredPosition = center;
            this.rect.anchoredPosition = center;
            icon.GetComponent<RectTransform>().anchoredPosition = center;
        }

        //改变状态头像
        public void Show(ServerUserChecker checker)
        {
            // A checker without a platname hides the entry instead of showing a server.
            if (checker.platname == null)
            {
                Close();
                return;
            }
            
            server = checker.server;
            nameTxt.text = server.servername;
            SetActive(true);
            btn.gameObject.SetActive(true);
            // The icon is hidden first and then re-shown below only when the checker reports a
            // role.
            icon.gameObject.SetActive(false);

            // Grey styling is applied only when the state changes, and a stopped server turns the
            // button image grey.
            if (running != checker.running)
            {
                running = checker.running;
                Style.SetGray(img, !running);
            }

            icon.gameObject.SetActive(checker.hasRole);
            newTxt.gameObject.SetActive(server.flag == 1);
        }

        //隐藏item对象
        public void Close()
        {
            SetActive(false);
            icon.gameObject.SetActive(false);
            btn.gameObject.SetActive(false);
            newTxt.gameObject.SetActive(false);
        }

        public ServerListItem Clone()
        {
            // The copies are parented next to the originals, so they start at the same anchored
            // positions until SetIdx moves them.
            var newBaseBtn = UnityEngine.Object.Instantiate(btn.gameObject, btn.transform.parent);
            var newBaseText = UnityEngine.Object.Instantiate(transform.gameObject, transform.parent);
            var newBaseIcon = UnityEngine.Object.Instantiate(icon.gameObject, icon.parent);
            return new ServerListItem(newBaseText.transform, newBaseBtn.transform,newBaseIcon.transform, clickHandler);
        }
    }
}
