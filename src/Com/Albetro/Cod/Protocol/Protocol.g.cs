using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PushResourceFieldAddOrUpdate : pb::IMessage<PushResourceFieldAddOrUpdate> {
    private static readonly pb::MessageParser<PushResourceFieldAddOrUpdate> _parser = new pb::MessageParser<PushResourceFieldAddOrUpdate>(() => new PushResourceFieldAddOrUpdate());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushResourceFieldAddOrUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushResourceFieldAddOrUpdate(PushResourceFieldAddOrUpdate other) : this() {
      resourceField_ = other.resourceField_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PushResourceFieldAddOrUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushResourceFieldAddOrUpdate Clone() {
      return new PushResourceFieldAddOrUpdate(this);
    }

    public const int ResourceFieldFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg> _repeated_resourceField_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg> resourceField_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg> ResourceField {
      get { return resourceField_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PushResourceFieldAddOrUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PushResourceFieldAddOrUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!resourceField_.Equals(other.resourceField_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= resourceField_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      resourceField_.WriteTo(output, _repeated_resourceField_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += resourceField_.CalculateSize(_repeated_resourceField_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PushResourceFieldAddOrUpdate other) {
      if (other == null) {
        return;
      }
      resourceField_.Add(other.resourceField_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 50: {
            resourceField_.AddEntriesFrom(input, _repeated_resourceField_codec);
            break;
          }
        }
      }
    }
  }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReqMarchCollectBack : pb::IMessage<ReqMarchCollectBack> {
    private static readonly pb::MessageParser<ReqMarchCollectBack> _parser = new pb::MessageParser<ReqMarchCollectBack>(() => new ReqMarchCollectBack());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqMarchCollectBack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqMarchCollectBack(ReqMarchCollectBack other) : this() {
      marchId_ = other.marchId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReqMarchCollectBack> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqMarchCollectBack Clone() {
      return new ReqMarchCollectBack(this);
    }

    public const int MarchIdFieldNumber = 1;
    private long marchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long MarchId {
      get { return marchId_; }
      set {
        marchId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReqMarchCollectBack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReqMarchCollectBack other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MarchId != other.MarchId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (MarchId != 0L) hash ^= MarchId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MarchId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(MarchId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MarchId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReqMarchCollectBack other) {
      if (other == null) {
        return;
      }
      if (other.MarchId != 0L) {
        MarchId = other.MarchId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MarchId = input.ReadInt64();
            break;
          }
        }
      }
    }
  }


  /// <summary>
  /// 资源点数据 世界地图中收到的资源点
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ResViewport : pb::IMessage<ResViewport> {
    private static readonly pb::MessageParser<ResViewport> _parser = new pb::MessageParser<ResViewport>(() => new ResViewport());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResViewport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResViewport(ResViewport other) : this() {
      point_ = other.point_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ResViewport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResViewport Clone() {
      return new ResViewport(this);
    }

    public const int PointFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WorldPoint> _repeated_point_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.WorldPoint.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> point_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> Point {
      get { return point_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ResViewport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ResViewport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!point_.Equals(other.point_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= point_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      point_.WriteTo(output, _repeated_point_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += point_.CalculateSize(_repeated_point_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ResViewport other) {
      if (other == null) {
        return;
      }
      point_.Add(other.point_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            point_.AddEntriesFrom(input, _repeated_point_codec);
            break;
          }
        }
      }
    }
  }


  /// <summary>
  /// 资源收集-视力范围内数据推送
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PushViewportList : pb::IMessage<PushViewportList> {
    private static readonly pb::MessageParser<PushViewportList> _parser = new pb::MessageParser<PushViewportList>(() => new PushViewportList());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportList(PushViewportList other) : this() {
      point_ = other.point_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PushViewportList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportList Clone() {
      return new PushViewportList(this);
    }

    public const int PointFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WorldPoint> _repeated_point_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.WorldPoint.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> point_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> Point {
      get { return point_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PushViewportList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PushViewportList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!point_.Equals(other.point_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= point_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      point_.WriteTo(output, _repeated_point_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += point_.CalculateSize(_repeated_point_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PushViewportList other) {
      if (other == null) {
        return;
      }
      point_.Add(other.point_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            point_.AddEntriesFrom(input, _repeated_point_codec);
            break;
          }
        }
      }
    }
  }


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReqResourceFieldRec : pb::IMessage<ReqResourceFieldRec> {
    private static readonly pb::MessageParser<ReqResourceFieldRec> _parser = new pb::MessageParser<ReqResourceFieldRec>(() => new ReqResourceFieldRec());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqResourceFieldRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqResourceFieldRec(ReqResourceFieldRec other) : this() {
      coord_ = other.coord_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReqResourceFieldRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqResourceFieldRec Clone() {
      return new ReqResourceFieldRec(this);
    }

    public const int CoordFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TileCoordinate> _repeated_coord_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TileCoordinate.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> coord_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> Coord {
      get { return coord_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReqResourceFieldRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReqResourceFieldRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!coord_.Equals(other.coord_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= coord_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      coord_.WriteTo(output, _repeated_coord_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += coord_.CalculateSize(_repeated_coord_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReqResourceFieldRec other) {
      if (other == null) {
        return;
      }
      coord_.Add(other.coord_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            coord_.AddEntriesFrom(input, _repeated_coord_codec);
            break;
          }
        }
      }
    }
  }


  /// <summary>
  /// 资源收集-新增视野中数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PushViewportAdd : pb::IMessage<PushViewportAdd> {
    private static readonly pb::MessageParser<PushViewportAdd> _parser = new pb::MessageParser<PushViewportAdd>(() => new PushViewportAdd());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportAdd(PushViewportAdd other) : this() {
      point_ = other.point_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PushViewportAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportAdd Clone() {
      return new PushViewportAdd(this);
    }

    public const int PointFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WorldPoint> _repeated_point_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.WorldPoint.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> point_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> Point {
      get { return point_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PushViewportAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PushViewportAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!point_.Equals(other.point_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= point_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      point_.WriteTo(output, _repeated_point_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += point_.CalculateSize(_repeated_point_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PushViewportAdd other) {
      if (other == null) {
        return;
      }
      point_.Add(other.point_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            point_.AddEntriesFrom(input, _repeated_point_codec);
            break;
          }
        }
      }
    }
  }


  /// <summary>
  /// 资源收集-删除视野中数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PushViewportDel : pb::IMessage<PushViewportDel> {
    private static readonly pb::MessageParser<PushViewportDel> _parser = new pb::MessageParser<PushViewportDel>(() => new PushViewportDel());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportDel(PushViewportDel other) : this() {
      coord_ = other.coord_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PushViewportDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushViewportDel Clone() {
      return new PushViewportDel(this);
    }

    public const int CoordFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TileCoordinate> _repeated_coord_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TileCoordinate.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> coord_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> Coord {
      get { return coord_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PushViewportDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PushViewportDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!coord_.Equals(other.coord_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= coord_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      coord_.WriteTo(output, _repeated_coord_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += coord_.CalculateSize(_repeated_coord_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PushViewportDel other) {
      if (other == null) {
        return;
      }
      coord_.Add(other.coord_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            coord_.AddEntriesFrom(input, _repeated_coord_codec);
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
