using System.Linq;
using managers;
using messages.down;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static tests.InGame;

namespace tests
{
    /// <summary>
    /// Job task: the task panel opened from the main UI's task button, its daily, main,
    /// wanted and achievement lists (stubs/GameServer/replies/PlayGame.json, data/daily_task,
    /// main_task, reward_task, achievement) and their claims (replies/DailyTaskSubmit.json,
    /// MainTaskSubmit.json), and the server's task updates; the help screen's wanted step opens
    /// its wanted tab.
    /// </summary>
    [Collection("engine")]
    public class TaskTests
    {
        private const string Panel = "uiCanvas/task(Clone)/";

        [Fact]
        public void TaskPanelClaimsDailyMainAndWantedTasks()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/bottom/btnsV/content/taskBtn");
                Assert.True(game.Until(() => Active(Panel + "day/intro1")), "no daily list");
                // The daily tab, in the table's order: 101 in progress, 102 done and claimable.
                Assert.Contains("完成一次贸易", Txt(Panel + "day/intro0"));
                Assert.Contains("出港一次", Txt(Panel + "day/intro1"));
                Assert.False(Active(Panel + "day/btnOk0"));
                Assert.True(Active(Panel + "day/btnOk1"));
                Assert.True(Active(Panel + "alertPoint"));

                // An error reply keeps both rows.
                game.Answer(() => game.driver.Execute("click " + Panel + "day/btnOk1"), 301);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:301")), "no daily error notice");
                Assert.Equal(2, Proxies.task.dailyTask.Count);
                Assert.True(Active(Panel + "day/btnOk1"));

                game.driver.Execute("click " + Panel + "day/btnOk1");
                Assert.True(game.Until(() => Proxies.task.dailyTask.Count == 1), "daily task not claimed");
                Assert.Equal(101, Proxies.task.dailyTask[0].id);
                Assert.Equal(10150, Proxies.player.vo.money);
                // The panel redraws: one row left.
                Assert.False(Active(Panel + "day/intro1"));

                // The main task: an error reply leaves it and shows the code's text.
                game.driver.Execute("click " + Panel + "tab/child0");
                Assert.True(game.Until(() => Active(Panel + "main/nameTxt")), "no main task");
                Assert.Equal("初次出航", Txt(Panel + "main/nameTxt"));
                game.Answer(() => Proxies.task.MainTaskSubmit(), 17);
                Assert.True(game.Until(() => InGame.Notices().Contains("银币不足")), "no error notice");
                Assert.Equal(1, Proxies.task.mainTask.id);

                Assert.True(Active(Panel + "main/btn0"));
                Assert.False(Active(Panel + "main/btn1"));

                // The server's task update: the main task done, daily task 101 gone; the open
                // panel redraws.
                TaskUpdate update = new TaskUpdate { updateMainTask = new TaskInfo { id = 1, status = 2 } };
                update.oldDailyTask.Add(101);
                game.Push("TaskUpdate", update);
                Assert.True(game.Until(() => Active(Panel + "main/btn1")), "no claim after the update");
                Assert.Empty(Proxies.task.dailyTask);
                game.driver.Execute("click " + Panel + "main/btn1");
                Assert.True(game.Until(() => Proxies.task.mainTask.id == 2), "main task not claimed");
                Assert.Equal("贸易起步", Txt(Panel + "main/nameTxt"));
                Assert.Equal(10100, Proxies.player.vo.money);

                // The wanted tab, one task a page, as a guide opens it.
                game.driver.Execute("click " + Panel + "bg/closeBtn");
                Proxies.menu.ShowTask(2);
                Assert.True(game.Until(() => Active(Panel + "wanted/nameTxt")), "no wanted task");
                Assert.Contains("悬赏海盗", Txt(Panel + "wanted/nameTxt"));
                game.driver.Execute("click " + Panel + "page/nextBtn");
                Assert.Contains("悬赏商队", Txt(Panel + "wanted/nameTxt"));
                game.Answer(() => game.driver.Execute("click " + Panel + "wanted/btn1"), 302);
                Assert.True(game.Until(() => InGame.Notices().Contains("错误码:302")), "no wanted error notice");
                Assert.Equal(2, Proxies.task.rewardTask.Count);
                Assert.Contains("悬赏商队", Txt(Panel + "wanted/nameTxt"));

                game.driver.Execute("click " + Panel + "wanted/btn1");
                Assert.True(game.Until(() => Proxies.task.rewardTask.Count == 1), "wanted task not claimed");
                Assert.Equal(10400, Proxies.player.vo.money);
            }
        }

        /// <summary>
        /// The help screen's third step (data/guide_table.json's "1-2"), the second clone of its
        /// rows, named by the console's #N: its 前往 closes the help for the wanted tab.
        /// </summary>
        [Fact]
        public void HelpStepOpensTheWantedTab()
        {
            using (InGame game = new InGame())
            {
                game.driver.Execute("click uiCanvas/mainui/top/helpBtn");
                string rows = "uiCanvas/help(Clone)/content/view/content/";
                Assert.True(game.Until(() => Active(rows + "txtGroup/child0(Clone)")), "no help steps");
                game.driver.Execute("click " + rows + "btnGroup/child0(Clone)#2");
                Assert.True(game.Until(() => Active(Panel + "wanted/nameTxt")), "no wanted tab");
                Assert.False(Active("uiCanvas/help(Clone)"));
            }
        }
    }
}
