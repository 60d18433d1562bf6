/*
 * Holds one commission task record as a protobuf message and converts it to and from the binary
 * wire format. Scalar fields sit in private backing fields with plain setters. The two repeated
 * fields, army types and hero entity ids, are readonly collections that callers change in place.
 * WriteTo and CalculateSize must stay in step: both skip every scalar equal to zero, so a field at
 * its default costs no bytes and reads back as zero. MergeFrom(CommissionTaskInfo) copies only
 * nonzero scalars and appends repeated entries. MergeFrom(CodedInputStream) dispatches on raw
 * tags, where tag = field number × 8 + wire type.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 委派任务
  /// </summary>
  public sealed partial class CommissionTaskInfo : pb::IMessage<CommissionTaskInfo> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance, and incoming bytes
    /// are then merged into it.
    /// </summary>
    private static readonly pb::MessageParser<CommissionTaskInfo> _parser = new pb::MessageParser<CommissionTaskInfo>(() => new CommissionTaskInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTaskInfo() {
      // OnConstruction is a partial method, so if no other part of the class gives it a body, the
      // language removes this call and the constructor does nothing else.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTaskInfo(CommissionTaskInfo other) : this() {
      entityId_ = other.entityId_;
      confId_ = other.confId_;
      heroArmyType_ = other.heroArmyType_.Clone();
      quality_ = other.quality_;
      centerLv_ = other.centerLv_;
      heroQualityCfId_ = other.heroQualityCfId_;
      heroStarCfId_ = other.heroStarCfId_;
      state_ = other.state_;
      success_ = other.success_;
      heroEntityId_ = other.heroEntityId_.Clone();
      finishTime_ = other.finishTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the ModelsReflection message list, so this
      // index only stays right while that list keeps its order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTaskInfo Clone() {
      return new CommissionTaskInfo(this);
    }

    /// <summary>Field number for the "entity_id" field.</summary>
    public const int EntityIdFieldNumber = 1;
    private long entityId_;
    /// <summary>
    /// 委派表实体id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "conf_id" field.</summary>
    public const int ConfIdFieldNumber = 2;
    private int confId_;
    /// <summary>
    /// 配置Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfId {
      get { return confId_; }
      set {
        confId_ = value;
      }
    }

    /// <summary>Field number for the "hero_army_type" field.</summary>
    public const int HeroArmyTypeFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2: field 3 with the length-delimited wire type, so the enum values
    /// are written packed, each one converted to its int value.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyType> _repeated_heroArmyType_codec
        = pb::FieldCodec.ForEnum(26, x => (int) x, x => (global::Com.Albetro.Cod.Protocol.ArmyType) x);
    /// <summary>
    /// There is no setter, so the list object never changes; parsing and merging append to it, and
    /// callers edit it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyType> heroArmyType_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyType>();
    /// <summary>
    /// 英雄的兵种类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyType> HeroArmyType {
      get { return heroArmyType_; }
    }

    /// <summary>Field number for the "quality" field.</summary>
    public const int QualityFieldNumber = 4;
    private int quality_;
    /// <summary>
    /// 委派品质
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "center_lv" field.</summary>
    public const int CenterLvFieldNumber = 5;
    private int centerLv_;
    /// <summary>
    /// 委派解锁需要的科技中心等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CenterLv {
      get { return centerLv_; }
      set {
        centerLv_ = value;
      }
    }

    /// <summary>Field number for the "hero_quality_cf_id" field.</summary>
    public const int HeroQualityCfIdFieldNumber = 6;
    private int heroQualityCfId_;
    /// <summary>
    /// 英雄品质配置Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroQualityCfId {
      get { return heroQualityCfId_; }
      set {
        heroQualityCfId_ = value;
      }
    }

    /// <summary>Field number for the "hero_star_cf_id" field.</summary>
    public const int HeroStarCfIdFieldNumber = 7;
    private int heroStarCfId_;
    /// <summary>
    /// 英雄升星配置Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroStarCfId {
      get { return heroStarCfId_; }
      set {
        heroStarCfId_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 8;
    private int state_;
    /// <summary>
    /// 委派状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 9;
    private int success_;
    /// <summary>
    /// 完成状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    /// <summary>Field number for the "hero_entity_id" field.</summary>
    public const int HeroEntityIdFieldNumber = 10;
    /// <summary>
    /// Tag 82 = (10 &lt;&lt; 3) | 2, so hero ids are written packed under field 10 as one
    /// length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_heroEntityId_codec
        = pb::FieldCodec.ForInt64(82);
    private readonly pbc::RepeatedField<long> heroEntityId_ = new pbc::RepeatedField<long>();
    /// <summary>
    /// 英雄id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> HeroEntityId {
      get { return heroEntityId_; }
    }

    /// <summary>Field number for the "finish_time" field.</summary>
    public const int FinishTimeFieldNumber = 11;
    private long finishTime_;
    /// <summary>
    /// 任务完成时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FinishTime {
      get { return finishTime_; }
      set {
        finishTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // For a non-null object of another type, `as` gives null, and the typed overload then
      // returns false.
      return Equals(other as CommissionTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityId != other.EntityId) return false;
      if (ConfId != other.ConfId) return false;
      // RepeatedField equality compares element by element in order, so the same army types in a
      // different order count as unequal.
      if(!heroArmyType_.Equals(other.heroArmyType_)) return false;
      if (Quality != other.Quality) return false;
      if (CenterLv != other.CenterLv) return false;
      if (HeroQualityCfId != other.HeroQualityCfId) return false;
      if (HeroStarCfId != other.HeroStarCfId) return false;
      if (State != other.State) return false;
      if (Success != other.Success) return false;
      if(!heroEntityId_.Equals(other.heroEntityId_)) return false;
      if (FinishTime != other.FinishTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each nonzero scalar and both lists. Messages that are
      // equal compare the same fields, so they always hash the same.
      int hash = 1;
      if (EntityId != 0L) hash ^= EntityId.GetHashCode();
      if (ConfId != 0) hash ^= ConfId.GetHashCode();
      hash ^= heroArmyType_.GetHashCode();
      if (Quality != 0) hash ^= Quality.GetHashCode();
      if (CenterLv != 0) hash ^= CenterLv.GetHashCode();
      if (HeroQualityCfId != 0) hash ^= HeroQualityCfId.GetHashCode();
      if (HeroStarCfId != 0) hash ^= HeroStarCfId.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Success != 0) hash ^= Success.GetHashCode();
      hash ^= heroEntityId_.GetHashCode();
      if (FinishTime != 0L) hash ^= FinishTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0, a varint for field 1. Zero is not written, so a reader cannot tell a
      // zero apart from an absent field.
      if (EntityId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(EntityId);
      }
      if (ConfId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfId);
      }
      // An empty list writes nothing, not even its tag.
      heroArmyType_.WriteTo(output, _repeated_heroArmyType_codec);
      if (Quality != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Quality);
      }
      if (CenterLv != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CenterLv);
      }
      if (HeroQualityCfId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HeroQualityCfId);
      }
      if (HeroStarCfId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(HeroStarCfId);
      }
      if (State != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(State);
      }
      if (Success != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Success);
      }
      heroEntityId_.WriteTo(output, _repeated_heroEntityId_codec);
      if (FinishTime != 0L) {
        // Tag 88 = (11 << 3) | 0, a varint for field 11.
        output.WriteRawTag(88);
        output.WriteInt64(FinishTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EntityId != 0L) {
        // The 1 counts the tag byte. Every tag here is below 128, so each one fits in a single
        // varint byte. For example, EntityId 300 needs a 2-byte varint, so it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
      }
      if (ConfId != 0) {
        // A negative int32 is sign-extended when encoded, so it counts as 10 bytes here, and
        // WriteInt32 writes it that way too.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfId);
      }
      size += heroArmyType_.CalculateSize(_repeated_heroArmyType_codec);
      if (Quality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
      }
      if (CenterLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CenterLv);
      }
      if (HeroQualityCfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroQualityCfId);
      }
      if (HeroStarCfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroStarCfId);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (Success != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Success);
      }
      size += heroEntityId_.CalculateSize(_repeated_heroEntityId_codec);
      if (FinishTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FinishTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionTaskInfo other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so merging cannot reset any scalar back to zero.
      if (other.EntityId != 0L) {
        EntityId = other.EntityId;
      }
      if (other.ConfId != 0) {
        ConfId = other.ConfId;
      }
      // The entries are appended, not replaced, so merging the same message twice leaves each army
      // type in the list twice.
      heroArmyType_.Add(other.heroArmyType_);
      if (other.Quality != 0) {
        Quality = other.Quality;
      }
      if (other.CenterLv != 0) {
        CenterLv = other.CenterLv;
      }
      if (other.HeroQualityCfId != 0) {
        HeroQualityCfId = other.HeroQualityCfId;
      }
      if (other.HeroStarCfId != 0) {
        HeroStarCfId = other.HeroStarCfId;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Success != 0) {
        Success = other.Success;
      }
      heroEntityId_.Add(other.heroEntityId_);
      if (other.FinishTime != 0L) {
        FinishTime = other.FinishTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each later value for a scalar
      // field overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so reading and then writing a message drops
            // any fields this class does not know.
            input.SkipLastField();
            break;
          case 8: {
            EntityId = input.ReadInt64();
            break;
          }
          case 16: {
            ConfId = input.ReadInt32();
            break;
          }
          // Field 3 is accepted both packed (26) and as single varints (24); AddEntriesFrom reads
          // either form into the same list.
          case 26:
          case 24: {
            heroArmyType_.AddEntriesFrom(input, _repeated_heroArmyType_codec);
            break;
          }
          case 32: {
            Quality = input.ReadInt32();
            break;
          }
          case 40: {
            CenterLv = input.ReadInt32();
            break;
          }
          case 48: {
            HeroQualityCfId = input.ReadInt32();
            break;
          }
          case 56: {
            HeroStarCfId = input.ReadInt32();
            break;
          }
          case 64: {
            State = input.ReadInt32();
            break;
          }
          case 72: {
            Success = input.ReadInt32();
            break;
          }
          // Field 10 is handled the same way: 82 for the packed block and 80 for one varint per
          // element.
          case 82:
          case 80: {
            heroEntityId_.AddEntriesFrom(input, _repeated_heroEntityId_codec);
            break;
          }
          case 88: {
            FinishTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}
