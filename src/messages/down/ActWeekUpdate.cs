/*
 * Holds a protobuf-net contract whose only field, tag 1, is a repeated ActInfo list. The get-only
 * list exists from construction, so an empty message yields an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{

    /// <summary>
    /// The whole weekly activity list again, as PlayGame.actlist carries it at login.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "ActWeekUpdate")]
    public class ActWeekUpdate : IExtensible
    {
        private readonly List<ActInfo> _actlist = new List<ActInfo>();

        [ProtoMember(1, Name = "actlist", DataFormat = DataFormat.Default)]
        public List<ActInfo> actlist
        {
            get { return _actlist; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
