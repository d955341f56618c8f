/*
 * Handles slash-prefixed chat orders, but only on Windows editor or Windows player builds. An
 * order containing "cmd" replays a recorded server packet as if it had just arrived. Other orders
 * are matched by name and may issue GM commands through the GmOrderModel passed to Ord, which is
 * kept in a static field so the argument-less handlers can reach it.
 */
using System;
using System.Collections.Generic;
using com.jallevia.events;
using framework.mvc;
using framework.service;
using framework.utils;
using messages;
using protobufdata;
using ProtoBuf;
using service.events;

namespace chat.model
{
    public class ChatOrderModel:Model
    {
        /// <summary>
        /// Set by Ord before the switch on every non-packet order, so Zhubao always uses the model
        /// from the current call.
        /// </summary>
        static  GmOrderModel gmPm;
        public ChatOrderModel()
        {
            
        }

        public static void Ord(string order,GmOrderModel gmPm)
        {
            if (UnityEngine.Application.platform!=UnityEngine.RuntimePlatform.WindowsEditor&&UnityEngine.Application.platform!= UnityEngine.RuntimePlatform.WindowsPlayer)
            {
                return;
            }

            // Contains matches "cmd" anywhere in the order, and the packet name is everything
            // after the first four characters, so "cmd Foo" gives "Foo".
            if (order.Contains("cmd"))
            {
                    UsePacket(order.Substring(4));
                    return;
            }
            ChatOrderModel.gmPm = gmPm;
            switch (order)
            {
                case "cc":
                    CC();
                    break;
                case "zhubao":
                    Zhubao();
                    break;
            }
        }

        /// <summary>
        /// Resolves the type messages.down.&lt;cmd&gt; and loads its recorded body from
        /// "recordPacket//&lt;cmd&gt;_param" and the recorded status and cid from
        /// "recordPacket//&lt;cmd&gt;". It then dispatches a RecvEvent on conn so existing
        /// listeners handle it like a live reply.
        /// </summary>
        static void UsePacket(string cmd)
        {
            Type t = Type.GetType("messages.down."+cmd);
            object o = XFile.GetProtubfFile(t, "recordPacket//" + cmd+"_param");
            RecvProtoData r=XFile.GetProtubfFile<RecvProtoData>("recordPacket//" + cmd);
            RecvEvent e = new RecvEvent(cmd, o as IExtensible, r.status, r.cid);
            conn.DispatchEvent(e);
        }
        /// <summary>
        /// For each item data entry whose type is 72, sends the GM order
        /// "item#num:50#id:&lt;id&gt;", which is one server request per matching entry.
        /// </summary>
        static void Zhubao()
        {
            foreach (var vo in managers.data.ItemData.itemList)
            {
                if (vo.type==72)
                {
                    gmPm.Gm("item#num:50#id:"+vo.id);
                }
            }
            
        }

        static void CC()
        {
            List<string> list = null;
            list.Add("报错");
        }
    }
}
