/*
 * Maps the DareRankList protobuf message: a page of ranking entries at tag 1 plus pagenum and
 * pagecount at tags 2 and 3, read and written by protobuf-net. Entries use the nested RankInfo
 * declared here, which shares tags 1 to 4 with DareEnter.RankInfo but holds rank2 and titleId at
 * tags 5 and 6. Both page fields are plain optional ints, so a value of 0 is not sent.
 */
namespace messages.down {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DareRankList")]
  public class DareRankList : global::ProtoBuf.IExtensible {
    public DareRankList() {}
    
    /// <summary>
    /// A read-only list that protobuf-net fills in wire order. Deserialising twice into one
    /// instance appends the second page's entries after the first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DareRankList.RankInfo> _ranklist = new global::System.Collections.Generic.List<DareRankList.RankInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ranklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DareRankList.RankInfo> ranklist {
      get { return _ranklist; }
    }
  
    /// <summary>
    /// Nothing here checks pagenum against pagecount. Either may be 0, which is also what an absent
    /// field reads as.
    /// </summary>
    private int _pagenum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int pagenum
    {
      get { return _pagenum; }
      set { _pagenum = value; }
    }
    private int _pagecount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pagecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int pagecount
    {
      get { return _pagecount; }
      set { _pagecount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Shares the contract name RankInfo with DareEnter.RankInfo but is a separate C# type; the two
    /// agree only on tags 1 to 4 (rank, campid, server, rolename).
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
      /// Tag 5 here is rank2, where DareEnter.RankInfo puts power, so bytes of one decoded as the
      /// other give a value with the wrong meaning and raise no error.
      /// </summary>
      private int _rank2;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int rank2
      {
        get { return _rank2; }
        set { _rank2 = value; }
      }
      /// <summary>
      /// titleId sits at tag 6 here but at tag 7 in DareEnter.RankInfo; the tag number, not the
      /// name, decides where a value lands.
      /// </summary>
      private int _titleId;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int titleId
      {
        get { return _titleId; }
        set { _titleId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}
