/*
 * Maps the DareEnter protobuf message onto a class that protobuf-net fills on read. It holds the
 * scalar fields latestRank, awardStatus, rank and lefttime, repeated lists of IdNum, RankInfo and
 * Fsa messages, and a single optional Fsa. RankInfo is nested here and is a separate type from
 * DareRankList.RankInfo, although both use the contract name RankInfo and share tags 1 to 4. Their
 * tags diverge from 5 on, so bytes from one read as the other give fields a different meaning.
 * Lists have no setters and are filled in place.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareEnter")]
  public class DareEnter : global::ProtoBuf.IExtensible {
    public DareEnter() {}
    
    private int _latestRank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"latestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int latestRank
    {
      get { return _latestRank; }
      set { _latestRank = value; }
    }
    /// <summary>
    /// Tag 2 repeats IdNum entries. protobuf-net appends each decoded entry to this list, so
    /// reading into a reused instance keeps the old entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IdNum> _itemlist = new global::System.Collections.Generic.List<IdNum>();
    [global::ProtoBuf.ProtoMember(2, Name=@"itemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IdNum> itemlist {
      get { return _itemlist; }
    }
  
    private int _awardStatus;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int awardStatus
    {
      get { return _awardStatus; }
      set { _awardStatus = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _lefttime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lefttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int lefttime
    {
      get { return _lefttime; }
      set { _lefttime = value; }
    }
    /// <summary>
    /// Declared with the nested DareEnter.RankInfo, not DareRankList.RankInfo. Swapping them would
    /// keep tags 1 to 4, read tag 5 as rank2 instead of power and tag 6 as titleId instead of
    /// shipmax, and send tag 7 to the extension slot.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DareEnter.RankInfo> _ranklist = new global::System.Collections.Generic.List<DareEnter.RankInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DareEnter.RankInfo> ranklist {
      get { return _ranklist; }
    }
  
    /// <summary>
    /// Each element is a whole Fsa message written under tag 7, and the order on the wire follows
    /// the order in the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fsa> _text = new global::System.Collections.Generic.List<Fsa>();
    [global::ProtoBuf.ProtoMember(7, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fsa> text {
      get { return _text; }
    }

    /// <summary>
    /// Null both in the initializer and in DefaultValue, so a missing peak reads back as null and
    /// callers must check it before use. A null peak is not written.
    /// </summary>
    private Fsa _peak = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"peak", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public Fsa peak
    {
      get { return _peak; }
      set { _peak = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    /// <summary>
    /// Nested, so in C# it is DareEnter.RankInfo and distinct from DareRankList.RankInfo, even
    /// though both carry the contract name RankInfo; each list property names which one it holds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
    public class RankInfo : global::ProtoBuf.IExtensible {
      public RankInfo() {}
      
      private int _rank;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      private int _campid;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int campid
      {
        get { return _campid; }
        set { _campid = value; }
      }
      private string _server = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string server
      {
        get { return _server; }
        set { _server = value; }
      }
      private string _rolename = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string rolename
      {
        get { return _rolename; }
        set { _rolename = value; }
      }
      /// <summary>
      /// power and shipmax at tags 5 and 6 are what set this entry apart from
      /// DareRankList.RankInfo, whose tags 5 and 6 are rank2 and titleId.
      /// </summary>
      private int _power;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int power
      {
        get { return _power; }
        set { _power = value; }
      }
      private int _shipmax;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shipmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int shipmax
      {
        get { return _shipmax; }
        set { _shipmax = value; }
      }
      private int _titleId;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int titleId
      {
        get { return _titleId; }
        set { _titleId = value; }
      }
      /// <summary>
      /// Each nested message keeps its own extension slot, so unknown fields inside one ranking
      /// entry stay with that entry when it is serialised again.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}
