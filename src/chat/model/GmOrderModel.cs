/*
 * Turns a text GM order into a messages.up.Gm packet and sends it on conn. When the server's
 * CMD.Gm reply passes the error check, it posts a notice to chat. Each instance registers its own
 * reply listener in the constructor.
 */
using System;
using com.jallevia.events;
using framework.mvc;
using managers;
using managers.data;
using messages;
using messages.down;
using messages.up;
using protobufdata;
using uihandler;

namespace chat.model
{
    public class GmOrderModel : Model
    {
        public GmOrderModel()
        {
            conn.AddEventListener(CMD.Gm, ResultGM);
        }

        /// <summary>
        /// The order has the form "func#key:value#key:value": the first segment becomes func and
        /// each later segment sets the matching field, so "item#num:50#id:7" gives func "item", num
        /// 50 and id 7. Segments without exactly one colon, and unknown keys, are skipped. num, id
        /// and arg1 go through int.Parse, which throws on non-numeric text before anything is sent.
        /// </summary>
        public void Gm(string order)
        {
            string[] param;
            string[] ns = order.Split('#');
            messages.up.Gm gm = new messages.up.Gm();
            gm.func = ns[0];
            for (int i = 1; i < ns.Length; i++)
            {
                string s = ns[i];
                param = s.Split(':');
                if (param.Length != 2)
                {
                    continue;
                }

                switch (param[0])
                {
                    case "num":
                        gm.num = int.Parse(param[1]);
                        break;
                    case "id":
                        gm.id = int.Parse(param[1]);
                        break;
                    case "name":
                        gm.name = param[1];
                        break;
                    case "arg1":
                        gm.arg1 = int.Parse(param[1]);
                        break;
                    case "arg2":
                        gm.arg2 = param[1];
                        break;
                }
            }

            conn.Send(CMD.Gm, gm);
        }

        /// <summary>
        /// Only a reply that Errors.CheckOk accepts produces the chat notice; any other reply
        /// produces nothing here.
        /// </summary>
        private void ResultGM(Event e)
        {
            var ev = e as service.events.RecvEvent;
            if (framework.service.Errors.CheckOk(ev))
            {
                
             Proxies.notice.NoticeToChat("命令发送成功");
            }
        }
    }
}
