#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {
  #region Messages
  /// <summary>
  /// Entity Remove
  /// </summary>
  public sealed class PushWorldEntityRemove : pb::IMessage<PushWorldEntityRemove> {
    /// <summary>
    /// The factory creates an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream); one static parser serves every call.
    /// </summary>
    private static readonly pb::MessageParser<PushWorldEntityRemove> _parser = new pb::MessageParser<PushWorldEntityRemove>(() => new PushWorldEntityRemove());
    public static pb::MessageParser<PushWorldEntityRemove> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 30 in CommandsReflection.Descriptor.MessageTypes, so
      // it is correct only while that list keeps this message at that index; the classes here use
      // indexes 30 through 34 in order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[30]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static Descriptor, so reflection-based callers
    /// get the same object as static access.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWorldEntityRemove() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWorldEntityRemove(PushWorldEntityRemove other) : this() {
      // The nested coordinate is copied through its Clone method rather than shared, and a null
      // source stays null; the Coord setter does no checking, so assigning through it is
      // equivalent to writing coord_.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
      removeType_ = other.removeType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWorldEntityRemove Clone() {
      return new PushWorldEntityRemove(this);
    }

    /// <summary>Field number for the "Coord" field.</summary>
    public const int CoordFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it, and Equals
    /// treats two nulls as equal.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate coord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Coord {
      get { return coord_; }
      // There is no null check, so assigning null clears the coordinate, unlike the string setter
      // in ResTrainArms, which rejects null.
      set {
        coord_ = value;
      }
    }

    /// <summary>Field number for the "RemoveType" field.</summary>
    public const int RemoveTypeFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never written to the wire, so a receiver cannot tell an explicit
    /// 0 from an absent field.
    /// </summary>
    private int removeType_;
    /// <summary>
    /// eRemoveType
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemoveType {
      get { return removeType_; }
      set {
        removeType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushWorldEntityRemove);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushWorldEntityRemove other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side before calling TileCoordinate's Equals, so a
      // null coordinate and a set one compare unequal.
      if (!object.Equals(Coord, other.Coord)) return false;
      if (RemoveType != other.RemoveType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields; defaults add nothing, which
      // keeps instances that Equals calls equal on the same hash.
      int hash = 1;
      if (coord_ != null) hash ^= Coord.GetHashCode();
      if (RemoveType != 0) hash ^= RemoveType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (coord_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type. WriteMessage then
        // writes the coordinate's length prefix followed by its body.
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
      if (RemoveType != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint; a negative RemoveType takes ten bytes
        // because int32 varints are sign-extended to 64 bits.
        output.WriteRawTag(16);
        output.WriteInt32(RemoveType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must skip exactly the fields WriteTo skips, or the buffer sized from it will not
      // match what WriteTo writes.
      int size = 0;
      if (coord_ != null) {
        // The leading 1 is the tag byte, since field numbers up to 15 fit in one byte;
        // ComputeMessageSize counts the length prefix plus the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      if (RemoveType != 0) {
        // Example: RemoveType = 300 needs two varint bytes, so this adds 3; RemoveType = 5 adds 2;
        // RemoveType = -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemoveType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushWorldEntityRemove other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // An existing coordinate is merged into, not replaced, so fields the source leaves at
      // default keep this instance's values.
      if (other.coord_ != null) {
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Coord.MergeFrom(other.Coord);
      }
      // Only a non-zero source value overwrites, so merging can never reset RemoveType to 0.
      if (other.RemoveType != 0) {
        RemoveType = other.RemoveType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is skipped and dropped, including a known field number
            // that arrives with a different wire type. Nothing here stores it, so it is not
            // written back out.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears twice in the same input, the second occurrence merges into the
            // coordinate already read, matching MergeFrom(other).
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(coord_);
            break;
          }
          case 16: {
            // If the tag repeats, the last value read wins.
            RemoveType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 视野区块初始化和变更广播
  /// </summary>
  public sealed class PushViewportUpdate : pb::IMessage<PushViewportUpdate> {
    private static readonly pb::MessageParser<PushViewportUpdate> _parser = new pb::MessageParser<PushViewportUpdate>(() => new PushViewportUpdate());
    public static pb::MessageParser<PushViewportUpdate> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by index 31 in the same descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushViewportUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushViewportUpdate(PushViewportUpdate other) : this() {
      // The list is cloned so the copy and the source never share one RepeatedField; point_ is
      // readonly and never null, so no null test is needed.
      point_ = other.point_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushViewportUpdate Clone() {
      return new PushViewportUpdate(this);
    }

    /// <summary>Field number for the "Point" field.</summary>
    public const int PointFieldNumber = 1;
    /// <summary>
    /// This codec pairs tag 10 with WorldPoint.Parser, and the same codec object is used for
    /// writing, sizing and reading, so all three agree on the encoding.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WorldPoint> _repeated_point_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.WorldPoint.Parser);
    /// <summary>
    /// The field is readonly and initialised here, so callers can fill or clear the list through
    /// Point but cannot replace it; there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> point_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint>();
    /// <summary>
    /// 视野范围内的点
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WorldPoint> Point {
      get { return point_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushViewportUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushViewportUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares element by element in order, so the same points in a
      // different order are unequal.
      if(!point_.Equals(other.point_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= point_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each point is written as its own tag-10 length-delimited record, and an empty list writes
      // nothing.
      point_.WriteTo(output, _repeated_point_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: two points whose bodies are 4 bytes each give 2 × (1 tag + 1 length + 4) = 12.
      size += point_.CalculateSize(_repeated_point_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushViewportUpdate other) {
      if (other == null) {
        return;
      }
      // Merging appends the source's points after the existing ones; nothing is deduplicated or
      // replaced.
      point_.Add(other.point_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom reads the point at the current tag and appends it, so parsing into a
            // non-empty instance accumulates points.
            point_.AddEntriesFrom(input, _repeated_point_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 出兵协议
  /// </summary>
  public sealed class PushArms : pb::IMessage<PushArms> {
    private static readonly pb::MessageParser<PushArms> _parser = new pb::MessageParser<PushArms>(() => new PushArms());
    public static pb::MessageParser<PushArms> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by index 32 in the descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushArms() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushArms(PushArms other) : this() {
      // Each list is cloned separately, so later changes to either list on the copy leave the
      // source unchanged.
      armyInfo_ = other.armyInfo_.Clone();
      armyQueueInfo_ = other.armyQueueInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushArms Clone() {
      return new PushArms(this);
    }

    /// <summary>Field number for the "ArmyInfo" field.</summary>
    public const int ArmyInfoFieldNumber = 1;
    /// <summary>
    /// Field 1 uses tag 10, (1 &lt;&lt; 3) | 2, with ArmyInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_armyInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> armyInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    /// <summary>
    /// 空闲军队列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> ArmyInfo {
      get { return armyInfo_; }
    }

    /// <summary>Field number for the "ArmyQueueInfo" field.</summary>
    public const int ArmyQueueInfoFieldNumber = 2;
    /// <summary>
    /// Field 2 uses tag 18, (2 &lt;&lt; 3) | 2, length-delimited, with ArmyQueueInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> _repeated_armyQueueInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ArmyQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> armyQueueInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo>();
    /// <summary>
    /// 出征队列列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> ArmyQueueInfo {
      get { return armyQueueInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushArms);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushArms other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match element by element and in order.
      if(!armyInfo_.Equals(other.armyInfo_)) return false;
      if(!armyQueueInfo_.Equals(other.armyQueueInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= armyInfo_.GetHashCode();
      hash ^= armyQueueInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All field 1 entries are written before all field 2 entries. MergeFrom dispatches on each
      // tag, so it also accepts input where the two are interleaved.
      armyInfo_.WriteTo(output, _repeated_armyInfo_codec);
      armyQueueInfo_.WriteTo(output, _repeated_armyQueueInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += armyInfo_.CalculateSize(_repeated_armyInfo_codec);
      size += armyQueueInfo_.CalculateSize(_repeated_armyQueueInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushArms other) {
      if (other == null) {
        return;
      }
      // Both lists are appended to, never replaced.
      armyInfo_.Add(other.armyInfo_);
      armyQueueInfo_.Add(other.armyQueueInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            armyInfo_.AddEntriesFrom(input, _repeated_armyInfo_codec);
            break;
          }
          case 18: {
            // Entries tagged 18 go to the queue list and entries tagged 10 to the army list,
            // whatever order they arrive in.
            armyQueueInfo_.AddEntriesFrom(input, _repeated_armyQueueInfo_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class ReqTrainArms : pb::IMessage<ReqTrainArms> {
    private static readonly pb::MessageParser<ReqTrainArms> _parser = new pb::MessageParser<ReqTrainArms>(() => new ReqTrainArms());
    public static pb::MessageParser<ReqTrainArms> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by index 33 in the descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqTrainArms() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqTrainArms(ReqTrainArms other) : this() {
      // The nested army info is copied through its Clone method, and a null source stays null; the
      // three scalars are copied by value.
      ArmyInfo = other.armyInfo_ != null ? other.ArmyInfo.Clone() : null;
      isInstant_ = other.isInstant_;
      hostBuildingUid_ = other.hostBuildingUid_;
      simulateId_ = other.simulateId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqTrainArms Clone() {
      return new ReqTrainArms(this);
    }

    /// <summary>Field number for the "ArmyInfo" field.</summary>
    public const int ArmyInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent: it is not written, sized or hashed.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ArmyInfo armyInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyInfo ArmyInfo {
      get { return armyInfo_; }
      set {
        armyInfo_ = value;
      }
    }

    /// <summary>Field number for the "IsInstant" field.</summary>
    public const int IsInstantFieldNumber = 2;
    /// <summary>
    /// False is the default and is never sent, so only true reaches the wire.
    /// </summary>
    private bool isInstant_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstant {
      get { return isInstant_; }
      set {
        isInstant_ = value;
      }
    }

    /// <summary>Field number for the "HostBuildingUid" field.</summary>
    public const int HostBuildingUidFieldNumber = 3;
    /// <summary>
    /// This is written as an int64 varint; 0 is treated as absent, and a negative value takes ten
    /// bytes.
    /// </summary>
    private long hostBuildingUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    /// <summary>Field number for the "SimulateId" field.</summary>
    public const int SimulateIdFieldNumber = 4;
    private long simulateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqTrainArms);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqTrainArms other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch returns false.
      if (!object.Equals(ArmyInfo, other.ArmyInfo)) return false;
      if (IsInstant != other.IsInstant) return false;
      if (HostBuildingUid != other.HostBuildingUid) return false;
      if (SimulateId != other.SimulateId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (armyInfo_ != null) hash ^= ArmyInfo.GetHashCode();
      // IsInstant != false amounts to IsInstant being true, so only a true value changes the hash.
      if (IsInstant != false) hash ^= IsInstant.GetHashCode();
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (armyInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ArmyInfo);
      }
      if (IsInstant != false) {
        // Tag 16 is field 2 as a varint, and the bool is written as the single byte 1.
        output.WriteRawTag(16);
        output.WriteBool(IsInstant);
      }
      if (HostBuildingUid != 0L) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt64(HostBuildingUid);
      }
      if (SimulateId != 0L) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt64(SimulateId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmyInfo);
      }
      if (IsInstant != false) {
        // A true bool is one tag byte plus one value byte, so the size is the constant 2 and needs
        // no compute call.
        size += 1 + 1;
      }
      if (HostBuildingUid != 0L) {
        // Example: HostBuildingUid = 1 adds 2, 200 adds 3, and any negative value adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostBuildingUid);
      }
      if (SimulateId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqTrainArms other) {
      if (other == null) {
        return;
      }
      // As in the other messages, an existing ArmyInfo is merged into rather than replaced.
      if (other.armyInfo_ != null) {
        if (armyInfo_ == null) {
          armyInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
        }
        ArmyInfo.MergeFrom(other.ArmyInfo);
      }
      // Only a true source value is copied, so merging can set IsInstant but never clear it.
      if (other.IsInstant != false) {
        IsInstant = other.IsInstant;
      }
      if (other.HostBuildingUid != 0L) {
        HostBuildingUid = other.HostBuildingUid;
      }
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (armyInfo_ == null) {
              armyInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
            }
            // ReadMessage reads the length prefix and limits reading to that many bytes while
            // filling armyInfo_, merging into any value already present.
            input.ReadMessage(armyInfo_);
            break;
          }
          case 16: {
            IsInstant = input.ReadBool();
            break;
          }
          case 24: {
            HostBuildingUid = input.ReadInt64();
            break;
          }
          case 32: {
            SimulateId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed class ResTrainArms : pb::IMessage<ResTrainArms> {
    private static readonly pb::MessageParser<ResTrainArms> _parser = new pb::MessageParser<ResTrainArms>(() => new ResTrainArms());
    public static pb::MessageParser<ResTrainArms> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by index 34 in the descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResTrainArms() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResTrainArms(ResTrainArms other) : this() {
      // The nested queue info is copied through its Clone method, and a null source stays null;
      // the string and long are copied by value.
      ArmyQueueInfo = other.armyQueueInfo_ != null ? other.ArmyQueueInfo.Clone() : null;
      des_ = other.des_;
      simulateId_ = other.simulateId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResTrainArms Clone() {
      return new ResTrainArms(this);
    }

    /// <summary>Field number for the "ArmyQueueInfo" field.</summary>
    public const int ArmyQueueInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ArmyQueueInfo armyQueueInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyQueueInfo ArmyQueueInfo {
      get { return armyQueueInfo_; }
      set {
        armyQueueInfo_ = value;
      }
    }

    /// <summary>Field number for the "Des" field.</summary>
    public const int DesFieldNumber = 2;
    /// <summary>
    /// Initialised to "" and guarded by the setter, so Des is never null; the empty string is its
    /// absent value.
    /// </summary>
    private string des_ = "";
    /// <summary>
    /// 描述
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Des {
      get { return des_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which is what makes the Length checks
        // below safe.
        des_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SimulateId" field.</summary>
    public const int SimulateIdFieldNumber = 3;
    private long simulateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResTrainArms);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResTrainArms other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ArmyQueueInfo, other.ArmyQueueInfo)) return false;
      // String != compares values ordinally, not by reference.
      if (Des != other.Des) return false;
      if (SimulateId != other.SimulateId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (armyQueueInfo_ != null) hash ^= ArmyQueueInfo.GetHashCode();
      // Des is hashed only when non-empty, matching the other default-skipping fields.
      if (Des.Length != 0) hash ^= Des.GetHashCode();
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (armyQueueInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ArmyQueueInfo);
      }
      if (Des.Length != 0) {
        // Tag 18 is field 2, length-delimited; WriteString writes the UTF-8 byte length followed
        // by those bytes.
        output.WriteRawTag(18);
        output.WriteString(Des);
      }
      if (SimulateId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(SimulateId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyQueueInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmyQueueInfo);
      }
      if (Des.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus the length prefix, not characters: for "abc"
        // it gives 1 + 3, so this line adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Des);
      }
      if (SimulateId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResTrainArms other) {
      if (other == null) {
        return;
      }
      if (other.armyQueueInfo_ != null) {
        if (armyQueueInfo_ == null) {
          armyQueueInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyQueueInfo();
        }
        ArmyQueueInfo.MergeFrom(other.ArmyQueueInfo);
      }
      // An empty source Des does not overwrite, so merging cannot clear a description that is
      // already set.
      if (other.Des.Length != 0) {
        Des = other.Des;
      }
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (armyQueueInfo_ == null) {
              armyQueueInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyQueueInfo();
            }
            input.ReadMessage(armyQueueInfo_);
            break;
          }
          case 18: {
            // ReadString decodes UTF-8, and the result goes through the non-null setter.
            Des = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 is field 3 as a varint; a repeated tag leaves the last value read.
            SimulateId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
