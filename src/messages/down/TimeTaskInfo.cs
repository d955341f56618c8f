/*
 * Defines a message that describes one timed task by id, status and lefttime, all optional ints
 * under tags 1 to 3. TimeTaskSubmit embeds two of these as sub-messages.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace messages.down
{
  [Serializable, ProtoContract(Name = "TimeTaskInfo")]
  public class TimeTaskInfo : IExtensible
  {
    private int _id;
    private int _status;
    private int _lefttime;
    /// <summary>
    /// All three fields leave out zero on the wire. Because of TwosComplement, a negative status or
    /// lefttime costs ten bytes as a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    [ProtoMember(3, IsRequired = false, Name = "lefttime", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

}
