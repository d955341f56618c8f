namespace messages.down
{

    /// <summary>
    /// Material combine result. The request is a FreeCombo sent under the MaterialCombo command, and
    /// the reply carries the first three fields of FreeCombo's reply: the product, the money left
    /// and the changed items.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MaterialCombo")]
    public class MaterialCombo : global::ProtoBuf.IExtensible
    {
        public MaterialCombo() {}

        private int _product = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int product
        {
            get { return _product; }
            set { _product = value; }
        }

        private long _money = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private readonly global::System.Collections.Generic.List<UpdateItem> _updateItem = new global::System.Collections.Generic.List<UpdateItem>();
        [global::ProtoBuf.ProtoMember(3, Name=@"updateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UpdateItem> updateItem
        {
            get { return _updateItem; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
