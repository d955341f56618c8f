using System;
using ProtoBuf;

namespace messages.down
{

    /// <summary>
    /// Status update for one weekly activity, keyed by id (status 1 open, 2 ended, as in
    /// ActInfo); both fields read as 0 when the server leaves them out.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "ActUpdate")]
    public class ActUpdate : IExtensible
    {
        private int _id;
        private int _status;

        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
