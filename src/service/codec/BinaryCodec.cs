using System;
using System.IO;
using System.Text;
using ProtoBuf;
using service.events;
using service.websocket;

namespace service.codec
{
    /// <summary>
    /// One binary layout for both directions, big-endian: command (u16 length + UTF-8), cid (u16),
    /// pid (u16), role id (u16 length + UTF-8), mode (u8), status (i32), then the protobuf body.
    /// A client packet's body is the messages.up class of its command, a server reply's body the
    /// messages.down class of its command.
    /// </summary>
    public class BinaryCodec
    {
        /// <summary>What the client sends: the packet's messages.up object, status 0.</summary>
        public byte[] PackMsg(Packet packet)
        {
            return Pack(packet.cmd, packet.cid, packet.pid, packet.roleid, (byte)packet.mode, 0, packet.msg);
        }

        /// <summary>What the client receives: the body read as messages.down.&lt;cmd&gt;.</summary>
        public RecvEvent UnpackMsg(byte[] data)
        {
            Header h = Read(data, "messages.down.");
            return new RecvEvent(h.cmd, h.body, h.status, h.cid);
        }

        /// <summary>The server's side: a reply with its status, for the request's cid.</summary>
        public byte[] PackMsg(RecvEvent reply)
        {
            return Pack(reply.cmd, reply.cid, 0, "", (byte)Packet.Mode.FETCH, reply.status, reply.param);
        }

        /// <summary>The server's side: a client packet, the body read as messages.up.&lt;cmd&gt;.</summary>
        public Packet UnpackPacket(byte[] data)
        {
            Header h = Read(data, "messages.up.");
            Packet packet = new Packet(h.cmd, h.body, h.cid, h.roleid, (Packet.Mode)h.mode);
            packet.pid = h.pid;
            return packet;
        }

        /// <summary>
        /// Signs an account-server address with its key (the user name or server id): the address
        /// gets a sign parameter, the MD5 of the address and the key.
        /// </summary>
        public static string ProcessUrl(string url, string key)
        {
            byte[] hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(url + key));
            return url + (url.Contains("?") ? "&" : "?") + "sign=" + Convert.ToHexString(hash).ToLowerInvariant();
        }

        private static byte[] Pack(string cmd, ushort cid, ushort pid, string roleid, byte mode, int status, IExtensible body)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryWriter w = new BinaryWriter(ms);
                WriteString(w, cmd);
                WriteUShort(w, cid);
                WriteUShort(w, pid);
                WriteString(w, roleid);
                w.Write(mode);
                WriteUShort(w, (ushort)(status >> 16));
                WriteUShort(w, (ushort)status);
                w.Flush();
                if (body != null)
                {
                    Serializer.NonGeneric.Serialize(ms, body);
                }
                return ms.ToArray();
            }
        }

        private class Header
        {
            public string cmd;
            public ushort cid;
            public ushort pid;
            public string roleid;
            public byte mode;
            public int status;
            public IExtensible body;
        }

        private static Header Read(byte[] data, string bodyNamespace)
        {
            MemoryStream ms = new MemoryStream(data);
            BinaryReader r = new BinaryReader(ms);
            Header h = new Header();
            h.cmd = ReadString(r);
            h.cid = ReadUShort(r);
            h.pid = ReadUShort(r);
            h.roleid = ReadString(r);
            h.mode = r.ReadByte();
            h.status = (ReadUShort(r) << 16) | ReadUShort(r);
            Type type = typeof(BinaryCodec).Assembly.GetType(bodyNamespace + h.cmd);
            if (type != null && typeof(IExtensible).IsAssignableFrom(type))
            {
                h.body = (IExtensible)Serializer.NonGeneric.Deserialize(type, ms);
            }
            return h;
        }

        private static void WriteUShort(BinaryWriter w, ushort v)
        {
            w.Write((byte)(v >> 8));
            w.Write((byte)v);
        }

        private static ushort ReadUShort(BinaryReader r)
        {
            return (ushort)((r.ReadByte() << 8) | r.ReadByte());
        }

        private static void WriteString(BinaryWriter w, string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s ?? "");
            WriteUShort(w, (ushort)bytes.Length);
            w.Write(bytes);
        }

        private static string ReadString(BinaryReader r)
        {
            int length = ReadUShort(r);
            return Encoding.UTF8.GetString(r.ReadBytes(length));
        }
    }
}
