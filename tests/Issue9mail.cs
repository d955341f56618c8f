using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using managers;
using service.events;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

namespace tests
{
    /// <summary>
    /// Issue 9, job mail: the mailbox opened from the main UI's mail button (MenuProxy menu 13),
    /// against the server stand-in's reply files (stubs/GameServer/replies: OpenMail, ReadMail,
    /// GetMailAccessory, DeleteMail, DeleteMailAll, OpenWhisper, ReadWhisper, WriteWhisper).
    /// </summary>
    [Collection("engine")]
    public class Issue9mail
    {
        private const string M = "uiCanvas/mail(Clone)/";
        private const string Rows = M + "tabs/view/content/";

        private static string TextOf(string path)
        {
            GameObject go = GameObject.Find(path);
            return go == null || !go.activeInHierarchy ? null : go.GetComponent<Text>().text;
        }

        private static bool Active(string path)
        {
            GameObject go = GameObject.Find(path);
            return go != null && go.activeInHierarchy;
        }

        /// <summary>The texts of the active children under path.</summary>
        private static List<string> Texts(string path)
        {
            List<string> list = new List<string>();
            Transform t = GameObject.Find(path).transform;
            for (int i = 0; i < t.childCount; i++)
            {
                if (t.GetChild(i).gameObject.activeSelf)
                {
                    list.Add(t.GetChild(i).GetComponent<Text>().text);
                }
            }
            return list;
        }

        /// <summary>Clicks the i-th child of path (the tab rows' children share one name).</summary>
        private static void ClickChild(string path, int i)
        {
            GameObject.Find(path).transform.GetChild(i).GetComponent<Button>().onClick.Invoke();
        }

        private static List<string> Notices()
        {
            List<string> list = new List<string>();
            Transform ani = framework.Core.aniCanvas.transform;
            for (int i = 0; i < ani.childCount; i++)
            {
                Text t = ani.GetChild(i).GetComponent<Text>();
                if (t != null && t.text != null)
                {
                    list.Add(t.text);
                }
            }
            return list;
        }

        /// <summary>A server notice (cid 0, no request waiting for it) on the game socket's queue.</summary>
        private static void Notify(string cmd, ProtoBuf.IExtensible msg)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object socket = typeof(service.Connection).GetField("current", flags).GetValue(framework.mvc.Model.conn);
            Type t = socket.GetType();
            lock (t.GetField("eventQueueLock", flags).GetValue(socket))
            {
                ((Queue<RecvEvent>)t.GetField("eventQueue", flags).GetValue(socket)).Enqueue(new RecvEvent(cmd, msg, 0, 0));
            }
        }

        /// <summary>
        /// The mail tab: two mails (a system title resolved from its doc), the first read at once
        /// with its attachment; take it, delete it, then delete all read and taken mails after
        /// the confirmation. An error reply to the list closes the box with its notice.
        /// </summary>
        [Fact]
        public void MailTabReadsTakesAndDeletesMails()
        {
            using (InGame game = new InGame())
            {
                game.Answer(() => game.driver.Execute("click uiCanvas/mainui/top/mailBtn"), 17);
                Assert.True(game.Until(() => Notices().Contains("银币不足")), "no error notice");
                game.driver.Frames(3);
                Assert.False(Active(M));

                game.driver.Execute("click uiCanvas/mainui/top/mailBtn");
                Assert.True(game.Until(() => TextOf(M + "bodyTxt/view/content/txt") == "船长,这是本周的补给。"), "no mail read");
                Assert.Equal(new[] { "港口补给", "每日返利" }, Texts(Rows + "tabTxt"));
                Assert.Equal("港口补给", GameObject.Find(M + "inputTitle").GetComponent<InputField>().text);
                Assert.Equal("500", TextOf(M + "iconTxtGroup/child0"));
                Assert.Equal("领取", TextOf(M + "okBtnTxt"));
                Assert.Equal("批量领取", TextOf(M + "btnDelAllTxt"));
                Assert.Equal(1, game.Count("FETCH ReadMail"));

                game.driver.Execute("click " + M + "okBtn");
                Assert.True(game.Until(() => Active(M + "awardDoneTxt")), "attachment not taken");
                Assert.Equal(10500, Proxies.player.vo.money);
                Assert.False(Active(M + "okBtn"));
                Assert.Equal("批量删除", TextOf(M + "btnDelAllTxt"));

                // Deleted: the other mail is read in its place.
                game.driver.Execute("click " + M + "delBtn");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").SequenceEqual(new[] { "每日返利" })), "mail not removed");
                Assert.True(game.Until(() => game.Count("FETCH ReadMail") == 2), "the next mail not read");

                game.driver.Execute("click " + M + "btnDelAll");
                Assert.True(game.Until(() => TextOf("uiCanvas/Alert(Clone)/txt") == "删除所有已读和已领取的邮件"), "no confirmation");
                game.driver.Execute("click uiCanvas/Alert(Clone)/okBtn");
                Assert.True(game.Until(() => Texts(Rows + "tabTxt").Count == 0), "mails not deleted");
                Assert.Equal(1, game.Count("FETCH DeleteMailAll"));
                Assert.Equal("", GameObject.Find(M + "inputTitle").GetComponent<InputField>().text);
                Assert.Empty(Engine.Exceptions);
            }
        }
    }
}
