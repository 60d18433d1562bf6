/*
 * Defines three protobuf message classes: one for an alliance building, one for a march, and one
 * for the resources of a building function. Each class encodes itself to and decodes itself from
 * the protobuf wire format. AllianceBuildingInfo and AllianceBuildingFunctionResourceInfo both
 * hold lists of MarchInfoProto, so writing, sizing and parsing them calls into MarchInfoProto's
 * own WriteTo, CalculateSize and MergeFrom through the list codecs. In every class, a scalar that
 * is zero, false or empty is left off the wire and reads back as that default. CalculateSize must
 * count exactly the bytes WriteTo emits, field for field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  ///  联盟建筑信息
  /// </summary>
  public sealed class AllianceBuildingInfo : pb::IMessage<AllianceBuildingInfo> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty AllianceBuildingInfo for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<AllianceBuildingInfo> _parser = new pb::MessageParser<AllianceBuildingInfo>(() => new AllianceBuildingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceBuildingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position (119) in the ModelsReflection file
      // descriptor's message list, so this index ties the class to that entry; reflection and JSON
      // formatting go through it.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[119]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingInfo(AllianceBuildingInfo other) : this() {
      // Copy constructor behind Clone: scalars are copied by value, and the ByteString is shared
      // because ByteString is immutable.
      id_ = other.id_;
      allianceId_ = other.allianceId_;
      configId_ = other.configId_;
      // Position is cloned rather than shared, so later edits to the copy's coordinate don't reach
      // the source; a null Position stays null.
      Position = other.position_ != null ? other.Position.Clone() : null;
      allianceBuildingFunction_ = other.allianceBuildingFunction_;
      buildSpeed_ = other.buildSpeed_;
      buildValue_ = other.buildValue_;
      totalBuildValue_ = other.totalBuildValue_;
      buildTime_ = other.buildTime_;
      // Cloning the repeated field gives the copy its own list, so adding or removing assist
      // marches on one instance leaves the other unchanged.
      assistMarchs_ = other.assistMarchs_.Clone();
      complete_ = other.complete_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingInfo Clone() {
      // Returns an independent instance built by the copy constructor above.
      return new AllianceBuildingInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 2;
    private long allianceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 3;
    private int configId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "allianceBuildingFunction" field.</summary>
    public const int AllianceBuildingFunctionFieldNumber = 5;
    /// <summary>
    /// Starts as ByteString.Empty instead of null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet a null.
    /// </summary>
    private pb::ByteString allianceBuildingFunction_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString AllianceBuildingFunction {
      get { return allianceBuildingFunction_; }
      set {
        // Rejects null with an exception, which keeps the non-null rule that the Length checks
        // elsewhere depend on; assign ByteString.Empty to clear the field.
        allianceBuildingFunction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "buildSpeed" field.</summary>
    public const int BuildSpeedFieldNumber = 6;
    private float buildSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BuildSpeed {
      get { return buildSpeed_; }
      set {
        buildSpeed_ = value;
      }
    }

    /// <summary>Field number for the "buildValue" field.</summary>
    public const int BuildValueFieldNumber = 7;
    private float buildValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BuildValue {
      get { return buildValue_; }
      set {
        buildValue_ = value;
      }
    }

    /// <summary>Field number for the "totalBuildValue" field.</summary>
    public const int TotalBuildValueFieldNumber = 8;
    private int totalBuildValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalBuildValue {
      get { return totalBuildValue_; }
      set {
        totalBuildValue_ = value;
      }
    }

    /// <summary>Field number for the "buildTime" field.</summary>
    public const int BuildTimeFieldNumber = 9;
    private long buildTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildTime {
      get { return buildTime_; }
      set {
        buildTime_ = value;
      }
    }

    /// <summary>Field number for the "assistMarchs" field.</summary>
    public const int AssistMarchsFieldNumber = 10;
    /// <summary>
    /// Codec for the assist-march list; tag 82 is field 10 shifted left three bits plus wire type 2
    /// (length-delimited): 10*8+2 = 82.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MarchInfoProto> _repeated_assistMarchs_codec
        = pb::FieldCodec.ForMessage(82, global::Com.Albetro.Cod.Protocol.MarchInfoProto.Parser);
    /// <summary>
    /// Readonly with no setter: callers change the contents through AssistMarchs but can never swap
    /// or null out the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfoProto> assistMarchs_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfoProto>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfoProto> AssistMarchs {
      get { return assistMarchs_; }
    }

    /// <summary>Field number for the "complete" field.</summary>
    public const int CompleteFieldNumber = 11;
    private bool complete_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Complete {
      get { return complete_; }
      set {
        complete_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Routes any object to the typed overload; a non-AllianceBuildingInfo becomes null there and
      // compares unequal.
      return Equals(other as AllianceBuildingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceBuildingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (AllianceId != other.AllianceId) return false;
      if (ConfigId != other.ConfigId) return false;
      // object.Equals treats two null positions as equal, while a null position and an empty
      // TileCoordinate differ.
      if (!object.Equals(Position, other.Position)) return false;
      // ByteString's == compares byte content, not references.
      if (AllianceBuildingFunction != other.AllianceBuildingFunction) return false;
      if (BuildSpeed != other.BuildSpeed) return false;
      if (BuildValue != other.BuildValue) return false;
      if (TotalBuildValue != other.TotalBuildValue) return false;
      if (BuildTime != other.BuildTime) return false;
      // The assist-march lists must hold equal messages in the same order and count.
      if(!assistMarchs_.Equals(other.assistMarchs_)) return false;
      if (Complete != other.Complete) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR-combines the hashes of non-default fields only, so a field left at zero, false or
      // empty adds nothing, which matches Equals treating defaults alike.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (AllianceBuildingFunction.Length != 0) hash ^= AllianceBuildingFunction.GetHashCode();
      if (BuildSpeed != 0F) hash ^= BuildSpeed.GetHashCode();
      if (BuildValue != 0F) hash ^= BuildValue.GetHashCode();
      if (TotalBuildValue != 0) hash ^= TotalBuildValue.GetHashCode();
      if (BuildTime != 0L) hash ^= BuildTime.GetHashCode();
      hash ^= assistMarchs_.GetHashCode();
      if (Complete != false) hash ^= Complete.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order; each tag is field number times 8 plus wire type, e.g.
      // Id is 1*8+0 = 8 (varint).
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (AllianceId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(AllianceId);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ConfigId);
      }
      if (position_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Position);
      }
      if (AllianceBuildingFunction.Length != 0) {
        output.WriteRawTag(42);
        output.WriteBytes(AllianceBuildingFunction);
      }
      if (BuildSpeed != 0F) {
        // Tag 53 is 6*8+5: floats use wire type 5, fixed 32-bit, so they always take four bytes
        // whatever their value.
        output.WriteRawTag(53);
        output.WriteFloat(BuildSpeed);
      }
      if (BuildValue != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(BuildValue);
      }
      if (TotalBuildValue != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TotalBuildValue);
      }
      if (BuildTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(BuildTime);
      }
      // Writes every element with its own tag 82 and length prefix; an empty list writes nothing.
      assistMarchs_.WriteTo(output, _repeated_assistMarchs_codec);
      if (Complete != false) {
        output.WriteRawTag(88);
        output.WriteBool(Complete);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Each tag here costs one byte because all field numbers in this message are below 16, so
        // the tag fits in one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (AllianceBuildingFunction.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(AllianceBuildingFunction);
      }
      if (BuildSpeed != 0F) {
        // One tag byte plus four fixed bytes for the float, matching WriteFloat in WriteTo.
        size += 1 + 4;
      }
      if (BuildValue != 0F) {
        size += 1 + 4;
      }
      if (TotalBuildValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalBuildValue);
      }
      if (BuildTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildTime);
      }
      size += assistMarchs_.CalculateSize(_repeated_assistMarchs_codec);
      if (Complete != false) {
        // One tag byte plus one byte for the varint-encoded bool.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceBuildingInfo other) {
      // A null source is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field to zero; e.g. merging
      // Id = 0 into Id = 5 keeps 5.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.position_ != null) {
        // Creates an empty coordinate when needed, then merges field by field instead of replacing
        // the existing one.
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.AllianceBuildingFunction.Length != 0) {
        AllianceBuildingFunction = other.AllianceBuildingFunction;
      }
      if (other.BuildSpeed != 0F) {
        BuildSpeed = other.BuildSpeed;
      }
      if (other.BuildValue != 0F) {
        BuildValue = other.BuildValue;
      }
      if (other.TotalBuildValue != 0) {
        TotalBuildValue = other.TotalBuildValue;
      }
      if (other.BuildTime != 0L) {
        BuildTime = other.BuildTime;
      }
      // Appends the source's assist marches after the existing ones; no duplicates are removed.
      assistMarchs_.Add(other.assistMarchs_);
      if (other.Complete != false) {
        Complete = other.Complete;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for unknown field numbers are skipped, so their data is dropped and not kept on
            // the instance.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 24: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 34: {
            // A second occurrence of field 4 in the stream merges into the coordinate already read
            // instead of replacing it.
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(position_);
            break;
          }
          case 42: {
            AllianceBuildingFunction = input.ReadBytes();
            break;
          }
          case 53: {
            BuildSpeed = input.ReadFloat();
            break;
          }
          case 61: {
            BuildValue = input.ReadFloat();
            break;
          }
          case 64: {
            TotalBuildValue = input.ReadInt32();
            break;
          }
          case 72: {
            BuildTime = input.ReadInt64();
            break;
          }
          case 82: {
            // Each tag-82 occurrence parses one MarchInfoProto through its Parser and appends it.
            assistMarchs_.AddEntriesFrom(input, _repeated_assistMarchs_codec);
            break;
          }
          case 88: {
            Complete = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  行军信息
  /// </summary>
  public sealed class MarchInfoProto : pb::IMessage<MarchInfoProto> {
    /// <summary>
    /// Shared parser creating an empty MarchInfoProto per parse; the list codecs in the other two
    /// classes use it to build list elements.
    /// </summary>
    private static readonly pb::MessageParser<MarchInfoProto> _parser = new pb::MessageParser<MarchInfoProto>(() => new MarchInfoProto());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MarchInfoProto> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor taken from position 120 of the ModelsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[120]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchInfoProto() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchInfoProto(MarchInfoProto other) : this() {
      // The nested messages are cloned when present, and both collections get their own copies, so
      // the copy can change independently of the source.
      PlayerExposeData = other.playerExposeData_ != null ? other.PlayerExposeData.Clone() : null;
      protoHero_ = other.protoHero_.Clone();
      marchId_ = other.marchId_;
      fightArmy_ = other.fightArmy_.Clone();
      MarchCollect = other.marchCollect_ != null ? other.MarchCollect.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchInfoProto Clone() {
      return new MarchInfoProto(this);
    }

    /// <summary>Field number for the "playerExposeData" field.</summary>
    public const int PlayerExposeDataFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData playerExposeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData PlayerExposeData {
      get { return playerExposeData_; }
      set {
        playerExposeData_ = value;
      }
    }

    /// <summary>Field number for the "protoHero" field.</summary>
    public const int ProtoHeroFieldNumber = 2;
    /// <summary>
    /// Codec for the hero list; tag 18 is field 2 as length-delimited: 2*8+2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoHero> _repeated_protoHero_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ProtoHero.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> protoHero_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> ProtoHero {
      get { return protoHero_; }
    }

    /// <summary>Field number for the "marchId" field.</summary>
    public const int MarchIdFieldNumber = 3;
    private long marchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarchId {
      get { return marchId_; }
      set {
        marchId_ = value;
      }
    }

    /// <summary>Field number for the "fightArmy" field.</summary>
    public const int FightArmyFieldNumber = 4;
    /// <summary>
    /// Each map entry is written as a nested message: key as field 1 (tag 8, varint), value as
    /// field 2 (tag 16, varint), wrapped in field 4 (tag 34 = 4*8+2).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_fightArmy_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 34);
    /// <summary>
    /// Readonly int-to-int map exposed without a setter; callers edit its entries through
    /// FightArmy.
    /// </summary>
    private readonly pbc::MapField<int, int> fightArmy_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> FightArmy {
      get { return fightArmy_; }
    }

    /// <summary>Field number for the "marchCollect" field.</summary>
    public const int MarchCollectFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.MarchCollect marchCollect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchCollect MarchCollect {
      get { return marchCollect_; }
      set {
        marchCollect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MarchInfoProto);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MarchInfoProto other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PlayerExposeData, other.PlayerExposeData)) return false;
      if(!protoHero_.Equals(other.protoHero_)) return false;
      if (MarchId != other.MarchId) return false;
      // Map equality compares keys and values without regard to entry order.
      if (!FightArmy.Equals(other.FightArmy)) return false;
      if (!object.Equals(MarchCollect, other.MarchCollect)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (playerExposeData_ != null) hash ^= PlayerExposeData.GetHashCode();
      hash ^= protoHero_.GetHashCode();
      if (MarchId != 0L) hash ^= MarchId.GetHashCode();
      // The map and hero-list hashes are always folded in; an empty collection still contributes
      // its own hash.
      hash ^= FightArmy.GetHashCode();
      if (marchCollect_ != null) hash ^= MarchCollect.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerExposeData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PlayerExposeData);
      }
      // Fields go out in field-number order: 1, the list for 2, then 3, the map for 4, and 5.
      protoHero_.WriteTo(output, _repeated_protoHero_codec);
      if (MarchId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(MarchId);
      }
      // Writes one tag-34 entry message per key/value pair; an empty map writes nothing.
      fightArmy_.WriteTo(output, _map_fightArmy_codec);
      if (marchCollect_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MarchCollect);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerExposeData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerExposeData);
      }
      size += protoHero_.CalculateSize(_repeated_protoHero_codec);
      if (MarchId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchId);
      }
      // Size of all map entries, each counted with its own tag and length prefix as WriteTo emits
      // them.
      size += fightArmy_.CalculateSize(_map_fightArmy_codec);
      if (marchCollect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchCollect);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MarchInfoProto other) {
      if (other == null) {
        return;
      }
      if (other.playerExposeData_ != null) {
        if (playerExposeData_ == null) {
          playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        PlayerExposeData.MergeFrom(other.PlayerExposeData);
      }
      // Appends the source's heroes after the existing ones.
      protoHero_.Add(other.protoHero_);
      if (other.MarchId != 0L) {
        MarchId = other.MarchId;
      }
      // Adds the source's map entries into this map.
      fightArmy_.Add(other.fightArmy_);
      if (other.marchCollect_ != null) {
        if (marchCollect_ == null) {
          marchCollect_ = new global::Com.Albetro.Cod.Protocol.MarchCollect();
        }
        MarchCollect.MergeFrom(other.MarchCollect);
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
          // Field 1 merges into an existing PlayerExposeData when one is already present, as
          // MergeFrom(MarchInfoProto) does.
          case 10: {
            if (playerExposeData_ == null) {
              playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(playerExposeData_);
            break;
          }
          case 18: {
            protoHero_.AddEntriesFrom(input, _repeated_protoHero_codec);
            break;
          }
          case 24: {
            MarchId = input.ReadInt64();
            break;
          }
          case 34: {
            // Each tag-34 occurrence holds one key/value entry, read with the map codec and added
            // to the map.
            fightArmy_.AddEntriesFrom(input, _map_fightArmy_codec);
            break;
          }
          case 42: {
            if (marchCollect_ == null) {
              marchCollect_ = new global::Com.Albetro.Cod.Protocol.MarchCollect();
            }
            input.ReadMessage(marchCollect_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  联盟建筑功能资源信息
  /// </summary>
  public sealed class AllianceBuildingFunctionResourceInfo : pb::IMessage<AllianceBuildingFunctionResourceInfo> {
    /// <summary>
    /// Shared parser creating an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<AllianceBuildingFunctionResourceInfo> _parser = new pb::MessageParser<AllianceBuildingFunctionResourceInfo>(() => new AllianceBuildingFunctionResourceInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceBuildingFunctionResourceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor taken from position 121 of the ModelsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[121]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingFunctionResourceInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingFunctionResourceInfo(AllianceBuildingFunctionResourceInfo other) : this() {
      // Copies both scalars and gives the copy its own march list.
      resType_ = other.resType_;
      remainNum_ = other.remainNum_;
      marchSimpleInfo_ = other.marchSimpleInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingFunctionResourceInfo Clone() {
      return new AllianceBuildingFunctionResourceInfo(this);
    }

    /// <summary>Field number for the "resType" field.</summary>
    public const int ResTypeFieldNumber = 1;
    private int resType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResType {
      get { return resType_; }
      set {
        resType_ = value;
      }
    }

    /// <summary>Field number for the "remainNum" field.</summary>
    public const int RemainNumFieldNumber = 2;
    private long remainNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RemainNum {
      get { return remainNum_; }
      set {
        remainNum_ = value;
      }
    }

    /// <summary>Field number for the "marchSimpleInfo" field.</summary>
    public const int MarchSimpleInfoFieldNumber = 3;
    /// <summary>
    /// Codec for the march list; tag 26 is field 3 as length-delimited: 3*8+2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MarchInfoProto> _repeated_marchSimpleInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.MarchInfoProto.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfoProto> marchSimpleInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfoProto>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfoProto> MarchSimpleInfo {
      get { return marchSimpleInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceBuildingFunctionResourceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceBuildingFunctionResourceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Instances are equal only when the resource type, the remaining count and the ordered march
      // list all match.
      if (ResType != other.ResType) return false;
      if (RemainNum != other.RemainNum) return false;
      if(!marchSimpleInfo_.Equals(other.marchSimpleInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the other classes: default scalars are skipped, and the list hash is
      // always included.
      if (ResType != 0) hash ^= ResType.GetHashCode();
      if (RemainNum != 0L) hash ^= RemainNum.GetHashCode();
      hash ^= marchSimpleInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // ResType is written as a tag-8 varint and RemainNum as a tag-16 varint, and each is omitted
      // when zero.
      if (ResType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ResType);
      }
      if (RemainNum != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RemainNum);
      }
      // Writes each march with tag 26; an empty list adds no bytes.
      marchSimpleInfo_.WriteTo(output, _repeated_marchSimpleInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the varint length of the value; a negative int32 still costs ten bytes
      // as a sign-extended varint.
      if (ResType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResType);
      }
      if (RemainNum != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainNum);
      }
      size += marchSimpleInfo_.CalculateSize(_repeated_marchSimpleInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceBuildingFunctionResourceInfo other) {
      if (other == null) {
        return;
      }
      // Nonzero source scalars overwrite, and zeros leave the current values in place.
      if (other.ResType != 0) {
        ResType = other.ResType;
      }
      if (other.RemainNum != 0L) {
        RemainNum = other.RemainNum;
      }
      // Appends the source's marches after the current ones.
      marchSimpleInfo_.Add(other.marchSimpleInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0; unknown tags fall to SkipLastField and are dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ResType = input.ReadInt32();
            break;
          }
          case 16: {
            RemainNum = input.ReadInt64();
            break;
          }
          case 26: {
            // Parses one MarchInfoProto for each tag-26 occurrence and appends it to the list.
            marchSimpleInfo_.AddEntriesFrom(input, _repeated_marchSimpleInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
