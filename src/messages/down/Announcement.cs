/*
 * Holds a protobuf-net contract with a get-only repeated AnncData list under tag 1. Each entry has
 * two strings, an order number, highlight and btn ints, and a btn2 string, under tags 1 to 6.
 * Nothing here sorts: datalist keeps the order the entries had on the wire. Strings default to
 * empty and ints to 0, so a field the server leaves out reads back as that default.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace messages.down
{

    /// <summary>
    /// Reply to Announcement: the announcements, shown by ascending order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Announcement")]
    public class Announcement : global::ProtoBuf.IExtensible
    {
        public Announcement() {}

        /// <summary>
        /// The list is never null. Deserializing into an existing Announcement appends to the rows
        /// already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AnncData> _datalist = new global::System.Collections.Generic.List<AnncData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"datalist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AnncData> datalist
        {
            get { return _datalist; }
        }

        /// <summary>
        /// One announcement. highlight 1 marks the row; btn 0 has no go button, else btn2 names the menu it opens.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnncData")]
        public class AnncData : global::ProtoBuf.IExtensible
        {
            public AnncData() {}

            /// <summary>
            /// text and content are separate tags, so a reply may send either one alone; the
            /// missing one reads as empty.
            /// </summary>
            private string _text = "";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string text
            {
                get { return _text; }
                set { _text = value; }
            }

            private string _content = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }

            /// <summary>
            /// For example, entries sent with order 3, 1, 2 stay in that list position. Showing
            /// them in ascending order means sorting by this field to 1, 2, 3.
            /// </summary>
            private int _order;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int order
            {
                get { return _order; }
                set { _order = value; }
            }

            private int _highlight;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"highlight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int highlight
            {
                get { return _highlight; }
                set { _highlight = value; }
            }

            private int _btn;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"btn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int btn
            {
                get { return _btn; }
                set { _btn = value; }
            }

            private string _btn2 = "";
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"btn2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string btn2
            {
                get { return _btn2; }
                set { _btn2 = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Keeps tags unknown to this class, so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
