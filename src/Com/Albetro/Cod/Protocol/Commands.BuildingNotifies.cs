/*
 * Defines four building notification messages that convert between C# objects and the Protocol
 * Buffers wire format. They carry building ids, a type id, tile positions, a direction, an
 * instant-finish flag and a queue type. Each type's static parser creates an empty instance and
 * fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the same fields in
 * field-number order and skip any field left at zero, false or null, so the computed size matches
 * the bytes written. Nested TileCoordinate positions are cloned on copy, merged rather than
 * replaced, and compared by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// Message with seven fields: two 64-bit building ids, a 32-bit type id, a nested tile position,
  /// a direction enum, an instant-finish flag and a queue-type enum. A field holding zero, false or
  /// null counts as unset and is left out of the encoded bytes.
  /// </summary>
  public sealed class NotifyTowerBuildingReplace : pb::IMessage<NotifyTowerBuildingReplace> {
    /// <summary>
    /// Shared parser whose factory lambda gives every parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<NotifyTowerBuildingReplace> _parser = new pb::MessageParser<NotifyTowerBuildingReplace>(() => new NotifyTowerBuildingReplace());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyTowerBuildingReplace> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor at position 104 in the shared descriptor's message list. The index
      // has to stay aligned with the order of message types in that list, or descriptor-based code
      // such as ToString's JSON formatting would use the wrong field layout.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[104]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds the message only as an IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTowerBuildingReplace() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTowerBuildingReplace(NotifyTowerBuildingReplace other) : this() {
      srcBuildingId_ = other.srcBuildingId_;
      desBuildingId_ = other.desBuildingId_;
      desTypeId_ = other.desTypeId_;
      Position = other.position_ != null ? other.Position.Clone() : null;
      direction_ = other.direction_;
      isInstantFinish_ = other.isInstantFinish_;
      buildingQueueType_ = other.buildingQueueType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTowerBuildingReplace Clone() {
      return new NotifyTowerBuildingReplace(this);
    }

    /// <summary>Field number for the "srcBuildingId" field.</summary>
    public const int SrcBuildingIdFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero is the unset default and is omitted on write, so a reader of an omitted field
    /// gets 0 back.
    /// </summary>
    private long srcBuildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SrcBuildingId {
      get { return srcBuildingId_; }
      set {
        srcBuildingId_ = value;
      }
    }

    /// <summary>Field number for the "desBuildingId" field.</summary>
    public const int DesBuildingIdFieldNumber = 2;
    private long desBuildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DesBuildingId {
      get { return desBuildingId_; }
      set {
        desBuildingId_ = value;
      }
    }

    /// <summary>Field number for the "desTypeId" field.</summary>
    public const int DesTypeIdFieldNumber = 3;
    private int desTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DesTypeId {
      get { return desTypeId_; }
      set {
        desTypeId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    /// <summary>
    /// Field 4 and the only nested message in this type. Null means absent, and WriteTo,
    /// CalculateSize and GetHashCode test this backing field rather than calling the property.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "direction" field.</summary>
    public const int DirectionFieldNumber = 5;
    /// <summary>
    /// Enum field 5 starting at its zero value, which WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all treat as unset.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.BuildingDirection direction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingDirection Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "isInstantFinish" field.</summary>
    public const int IsInstantFinishFieldNumber = 6;
    /// <summary>
    /// Field 6. Only true is ever encoded; false is the default and produces no bytes.
    /// </summary>
    private bool isInstantFinish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstantFinish {
      get { return isInstantFinish_; }
      set {
        isInstantFinish_ = value;
      }
    }

    /// <summary>Field number for the "buildingQueueType" field.</summary>
    public const int BuildingQueueTypeFieldNumber = 7;
    private global::Com.Albetro.Cod.Protocol.BuildingQueueType buildingQueueType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingQueueType BuildingQueueType {
      get { return buildingQueueType_; }
      set {
        buildingQueueType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyTowerBuildingReplace);
    }

    /// <summary>
    /// Compares field by field and returns false at the first difference. The position goes through
    /// object.Equals, so two null positions match, null against a set position does not, and
    /// otherwise TileCoordinate's own Equals decides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyTowerBuildingReplace other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SrcBuildingId != other.SrcBuildingId) return false;
      if (DesBuildingId != other.DesBuildingId) return false;
      if (DesTypeId != other.DesTypeId) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (Direction != other.Direction) return false;
      if (IsInstantFinish != other.IsInstantFinish) return false;
      if (BuildingQueueType != other.BuildingQueueType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so unset fields contribute
      // nothing and a message with every field unset hashes to 1. Example: with only DesTypeId = 5
      // set, the result is 1 ^ 5 = 4.
      int hash = 1;
      if (SrcBuildingId != 0L) hash ^= SrcBuildingId.GetHashCode();
      if (DesBuildingId != 0L) hash ^= DesBuildingId.GetHashCode();
      if (DesTypeId != 0) hash ^= DesTypeId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      if (IsInstantFinish != false) hash ^= IsInstantFinish.GetHashCode();
      if (BuildingQueueType != 0) hash ^= BuildingQueueType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the descriptor, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SrcBuildingId != 0L) {
        // Tag 8 = (1 << 3) | 0, field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(SrcBuildingId);
      }
      if (DesBuildingId != 0L) {
        // Tag 16 = (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt64(DesBuildingId);
      }
      if (DesTypeId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DesTypeId);
      }
      if (position_ != null) {
        // Tag 34 = (4 << 3) | 2, field 4 as length-delimited data, so WriteMessage puts the nested
        // message's byte length before its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Position);
      }
      if (Direction != 0) {
        output.WriteRawTag(40);
        // The enum is written as its underlying int, so a value with no declared name is still
        // written as its number.
        output.WriteEnum((int) Direction);
      }
      if (IsInstantFinish != false) {
        // Tag 48 = (6 << 3) | 0. Because of the guard above, the value written here is the single
        // byte 1.
        output.WriteRawTag(48);
        output.WriteBool(IsInstantFinish);
      }
      if (BuildingQueueType != 0) {
        // Tag 56 = (7 << 3) | 0, the last field.
        output.WriteRawTag(56);
        output.WriteEnum((int) BuildingQueueType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SrcBuildingId != 0L) {
        // Example: SrcBuildingId = 300 is a two-byte varint, adding 1 + 2 = 3 bytes. A negative id
        // takes the full ten varint bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SrcBuildingId);
      }
      if (DesBuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DesBuildingId);
      }
      if (DesTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DesTypeId);
      }
      if (position_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own size, matching
        // what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Direction);
      }
      if (IsInstantFinish != false) {
        // A true bool encodes as one byte, so the cost is the tag byte plus 1 with no size call.
        size += 1 + 1;
      }
      if (BuildingQueueType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuildingQueueType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyTowerBuildingReplace other) {
      if (other == null) {
        return;
      }
      if (other.SrcBuildingId != 0L) {
        SrcBuildingId = other.SrcBuildingId;
      }
      if (other.DesBuildingId != 0L) {
        DesBuildingId = other.DesBuildingId;
      }
      if (other.DesTypeId != 0) {
        DesTypeId = other.DesTypeId;
      }
      if (other.position_ != null) {
        // The position is merged into an existing instance instead of being replaced. An empty
        // TileCoordinate is created first when this message has none, so the position object here
        // stays distinct from other's.
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      if (other.IsInstantFinish != false) {
        IsInstantFinish = other.IsInstantFinish;
      }
      if (other.BuildingQueueType != 0) {
        BuildingQueueType = other.BuildingQueueType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed is skipped instead of failing the parse. This includes a known
          // field number sent with a different wire type, because that produces a different tag
          // value.
          default:
            input.SkipLastField();
            break;
          case 8: {
            SrcBuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            DesBuildingId = input.ReadInt64();
            break;
          }
          case 24: {
            DesTypeId = input.ReadInt32();
            break;
          }
          case 34: {
            // Reuses the existing position, so a repeated field 4 merges into it rather than
            // discarding earlier data.
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(position_);
            break;
          }
          case 40: {
            // The raw int is cast to the enum without a range check, so numbers outside the
            // declared names are kept as they arrive.
            direction_ = (global::Com.Albetro.Cod.Protocol.BuildingDirection) input.ReadEnum();
            break;
          }
          case 48: {
            IsInstantFinish = input.ReadBool();
            break;
          }
          case 56: {
            // Same unchecked cast as for the direction, assigned to the backing field directly.
            buildingQueueType_ = (global::Com.Albetro.Cod.Protocol.BuildingQueueType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 建造推送
  /// </summary>
  public sealed class NotifyBuildingBuild : pb::IMessage<NotifyBuildingBuild> {
    /// <summary>
    /// Parser for a message whose field numbers differ from the replace message. Here the type id
    /// is field 1 and the position is field 2, so the same-named fields use different tags.
    /// </summary>
    private static readonly pb::MessageParser<NotifyBuildingBuild> _parser = new pb::MessageParser<NotifyBuildingBuild>(() => new NotifyBuildingBuild());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyBuildingBuild> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 105 of the shared list, one past the replace message. It must stay
      // in step with that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[105]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingBuild() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingBuild(NotifyBuildingBuild other) : this() {
      typeId_ = other.typeId_;
      Position = other.position_ != null ? other.Position.Clone() : null;
      direction_ = other.direction_;
      isInstantFinish_ = other.isInstantFinish_;
      buildingQueueType_ = other.buildingQueueType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingBuild Clone() {
      return new NotifyBuildingBuild(this);
    }

    /// <summary>Field number for the "typeId" field.</summary>
    public const int TypeIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a 32-bit varint; zero is unset and omitted.
    /// </summary>
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Field 2 here, so it is encoded under tag 18 instead of the 34 used by the replace message.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "direction" field.</summary>
    public const int DirectionFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.BuildingDirection direction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingDirection Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "isInstantFinish" field.</summary>
    public const int IsInstantFinishFieldNumber = 4;
    private bool isInstantFinish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstantFinish {
      get { return isInstantFinish_; }
      set {
        isInstantFinish_ = value;
      }
    }

    /// <summary>Field number for the "buildingQueueType" field.</summary>
    public const int BuildingQueueTypeFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.BuildingQueueType buildingQueueType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingQueueType BuildingQueueType {
      get { return buildingQueueType_; }
      set {
        buildingQueueType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyBuildingBuild);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyBuildingBuild other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TypeId != other.TypeId) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (Direction != other.Direction) return false;
      if (IsInstantFinish != other.IsInstantFinish) return false;
      if (BuildingQueueType != other.BuildingQueueType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR lets equal field hashes cancel. Example: TypeId = 3 and a direction whose numeric
      // value is 3 give 1 ^ 3 ^ 3 = 1, the same as an empty message, though Equals still tells
      // them apart.
      int hash = 1;
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      if (IsInstantFinish != false) hash ^= IsInstantFinish.GetHashCode();
      if (BuildingQueueType != 0) hash ^= BuildingQueueType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TypeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TypeId);
      }
      if (position_ != null) {
        // Tag 18 = (2 << 3) | 2, the position as length-delimited data.
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (Direction != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Direction);
      }
      if (IsInstantFinish != false) {
        // Tag 32 = (4 << 3) | 0, the flag as a varint.
        output.WriteRawTag(32);
        output.WriteBool(IsInstantFinish);
      }
      if (BuildingQueueType != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) BuildingQueueType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Direction);
      }
      if (IsInstantFinish != false) {
        size += 1 + 1;
      }
      if (BuildingQueueType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuildingQueueType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyBuildingBuild other) {
      if (other == null) {
        return;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.position_ != null) {
        // Creates a local position before merging, so other's TileCoordinate is never stored in
        // this message.
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      if (other.IsInstantFinish != false) {
        IsInstantFinish = other.IsInstantFinish;
      }
      if (other.BuildingQueueType != 0) {
        BuildingQueueType = other.BuildingQueueType;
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
          case 8: {
            TypeId = input.ReadInt32();
            break;
          }
          case 18: {
            // A second tag 18 in the input merges into the same position instead of replacing it.
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(position_);
            break;
          }
          case 24: {
            direction_ = (global::Com.Albetro.Cod.Protocol.BuildingDirection) input.ReadEnum();
            break;
          }
          case 32: {
            IsInstantFinish = input.ReadBool();
            break;
          }
          case 40: {
            buildingQueueType_ = (global::Com.Albetro.Cod.Protocol.BuildingQueueType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 建筑升级
  /// </summary>
  public sealed class NotifyBuildingUpgrade : pb::IMessage<NotifyBuildingUpgrade> {
    /// <summary>
    /// Parser for a message with three fields and no nested message: a 64-bit building id, an
    /// instant-finish flag and a queue-type enum.
    /// </summary>
    private static readonly pb::MessageParser<NotifyBuildingUpgrade> _parser = new pb::MessageParser<NotifyBuildingUpgrade>(() => new NotifyBuildingUpgrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyBuildingUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 106 of the shared list, in step with that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[106]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingUpgrade(NotifyBuildingUpgrade other) : this() {
      buildingId_ = other.buildingId_;
      isInstantFinish_ = other.isInstantFinish_;
      buildingQueueType_ = other.buildingQueueType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingUpgrade Clone() {
      return new NotifyBuildingUpgrade(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a 64-bit varint; zero is unset and is not written.
    /// </summary>
    private long buildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "isInstantFinish" field.</summary>
    public const int IsInstantFinishFieldNumber = 2;
    private bool isInstantFinish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstantFinish {
      get { return isInstantFinish_; }
      set {
        isInstantFinish_ = value;
      }
    }

    /// <summary>Field number for the "buildingQueueType" field.</summary>
    public const int BuildingQueueTypeFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.BuildingQueueType buildingQueueType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingQueueType BuildingQueueType {
      get { return buildingQueueType_; }
      set {
        buildingQueueType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyBuildingUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyBuildingUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      if (IsInstantFinish != other.IsInstantFinish) return false;
      if (BuildingQueueType != other.BuildingQueueType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: BuildingId = 7 with the other fields unset gives 1 ^ 7 = 6, because a long whose
      // value fits in 32 bits hashes to that value.
      int hash = 1;
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (IsInstantFinish != false) hash ^= IsInstantFinish.GetHashCode();
      if (BuildingQueueType != 0) hash ^= BuildingQueueType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (IsInstantFinish != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsInstantFinish);
      }
      if (BuildingQueueType != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) BuildingQueueType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (IsInstantFinish != false) {
        size += 1 + 1;
      }
      if (BuildingQueueType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuildingQueueType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyBuildingUpgrade other) {
      if (other == null) {
        return;
      }
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.IsInstantFinish != false) {
        IsInstantFinish = other.IsInstantFinish;
      }
      if (other.BuildingQueueType != 0) {
        BuildingQueueType = other.BuildingQueueType;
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
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            IsInstantFinish = input.ReadBool();
            break;
          }
          case 24: {
            // Unchecked cast of the raw int into the queue-type enum, stored in the backing field.
            buildingQueueType_ = (global::Com.Albetro.Cod.Protocol.BuildingQueueType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 建筑移动推送
  /// </summary>
  public sealed class NotifyBuildingMove : pb::IMessage<NotifyBuildingMove> {
    /// <summary>
    /// Parser for a message holding a 64-bit building id, a nested target tile position and a
    /// direction enum.
    /// </summary>
    private static readonly pb::MessageParser<NotifyBuildingMove> _parser = new pb::MessageParser<NotifyBuildingMove>(() => new NotifyBuildingMove());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyBuildingMove> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 107 of the shared list, one past the upgrade message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[107]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingMove() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingMove(NotifyBuildingMove other) : this() {
      buildingId_ = other.buildingId_;
      TargetPosition = other.targetPosition_ != null ? other.TargetPosition.Clone() : null;
      direction_ = other.direction_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingMove Clone() {
      return new NotifyBuildingMove(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "targetPosition" field.</summary>
    public const int TargetPositionFieldNumber = 2;
    /// <summary>
    /// Field 2, the nested target position; null means absent and is not written.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate targetPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate TargetPosition {
      get { return targetPosition_; }
      set {
        targetPosition_ = value;
      }
    }

    /// <summary>Field number for the "direction" field.</summary>
    public const int DirectionFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.BuildingDirection direction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingDirection Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyBuildingMove);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyBuildingMove other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      if (!object.Equals(TargetPosition, other.TargetPosition)) return false;
      if (Direction != other.Direction) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each set field XORs its hash into a start value of 1, and the position contributes only
      // when the backing field is non-null.
      int hash = 1;
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (targetPosition_ != null) hash ^= TargetPosition.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (targetPosition_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TargetPosition);
      }
      if (Direction != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Direction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (targetPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetPosition);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Direction);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyBuildingMove other) {
      if (other == null) {
        return;
      }
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.targetPosition_ != null) {
        if (targetPosition_ == null) {
          targetPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        TargetPosition.MergeFrom(other.TargetPosition);
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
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
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 18: {
            // Creates the target position on its first occurrence so ReadMessage has an instance
            // to fill.
            if (targetPosition_ == null) {
              targetPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(targetPosition_);
            break;
          }
          case 24: {
            // Unchecked cast of the raw int to the direction enum, stored in the backing field.
            direction_ = (global::Com.Albetro.Cod.Protocol.BuildingDirection) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
