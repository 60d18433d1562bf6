/*
 * Defines five protobuf message types that carry an alliance tech donation request and its reply,
 * a pushed alliance tech effect change, pushed month card entries and pushed radar march entries.
 * Each type pairs a shared static parser with a descriptor looked up by fixed index in
 * CommandsReflection, and exposes the same cycle of copy, equality, hashing, sizing, writing and
 * merging. A parser creates an empty instance and fills it through MergeFrom(CodedInputStream),
 * while WriteTo and CalculateSize walk the fields in the same order, so the two must stay in step.
 * Scalar fields equal to their default are left off the wire, and repeated fields grow by
 * appending.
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
  /// Request message with two long identifiers and a DonationType. Each field is a plain value, so
  /// copies and merges never share state between instances.
  /// </summary>
  public sealed class ReqDonateAllianceTech : pb::IMessage<ReqDonateAllianceTech> {
    /// <summary>
    /// One parser instance is shared by every caller; its factory hands back a fresh empty message
    /// that parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ReqDonateAllianceTech> _parser = new pb::MessageParser<ReqDonateAllianceTech>(() => new ReqDonateAllianceTech());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDonateAllianceTech() {
    }

    /// <summary>
    /// Copy constructor that assigns the three backing fields directly; all of them are value
    /// types, so the copy is fully independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDonateAllianceTech(ReqDonateAllianceTech other) : this() {
      allianceId_ = other.allianceId_;
      techId_ = other.techId_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqDonateAllianceTech> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the file's message list, so the index must match
      // the order in which messages are declared there. The five types here use consecutive
      // positions from 288 to 292.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[288]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDonateAllianceTech Clone() {
      // Delegates to the copy constructor. Because every field is a value, Clone and the copy
      // constructor give the same result.
      return new ReqDonateAllianceTech(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_;

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 2;
    private long techId_;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// The field starts at ResoureDonation. WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// treat that value as the default, so it never goes on the wire and a receiver reading no
    /// field 3 ends up with the same value.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.DonationType type_ = global::Com.Albetro.Cod.Protocol.DonationType.ResoureDonation;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.DonationType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, so comparing with a different message type
      // or with null returns false instead of throwing.
      return Equals(other as ReqDonateAllianceTech);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqDonateAllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is field by field on values. Two messages with the same identifiers and type are
      // equal even if one came from the wire and the other was built in code.
      if (AllianceId != other.AllianceId) return false;
      if (TechId != other.TechId) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so an all-default message hashes
      // to 1. This matches Equals, because equal messages skip the same fields.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (TechId != 0L) hash ^= TechId.GetHashCode();
      if (Type != global::Com.Albetro.Cod.Protocol.DonationType.ResoureDonation) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-zero, so an all-default request
      // serialises to zero bytes.
      if (AllianceId != 0L) {
        // The tag byte is the field number shifted left by three, OR'd with wire type 0 (varint):
        // 1<<3 = 8, 2<<3 = 16 and 3<<3 = 24. Each fits in one byte because the field numbers are
        // below 16.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (TechId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TechId);
      }
      if (Type != global::Com.Albetro.Cod.Protocol.DonationType.ResoureDonation) {
        output.WriteRawTag(24);
        // The enum is written as its integer value in varint form. A negative underlying value
        // would take ten bytes, as a negative int32 does.
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // Each present field costs one tag byte plus its varint length. For example, AllianceId =
        // 300 takes 1 + 2 = 3 bytes, while a negative id takes 1 + 10 = 11 bytes because negative
        // int64 varints always use ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (TechId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TechId);
      }
      if (Type != global::Com.Albetro.Cod.Protocol.DonationType.ResoureDonation) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqDonateAllianceTech other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this instance. Merging therefore can never reset
      // a field back to 0 or to ResoureDonation; to clear a field, assign it directly.
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.TechId != 0L) {
        TechId = other.TechId;
      }
      if (other.Type != global::Com.Albetro.Cod.Protocol.DonationType.ResoureDonation) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of a length-limited nested
      // message, which ends the loop. If a tag occurs more than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are skipped rather than rejected, so input carrying
            // extra fields still parses; the skipped data is not kept.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            TechId = input.ReadInt64();
            break;
          }
          case 24: {
            // Assigns the backing field directly; the setter only assigns, so this has the same
            // effect. A C# enum cast keeps any integer, so a number with no named DonationType
            // member is stored as is and written back unchanged.
            type_ = (global::Com.Albetro.Cod.Protocol.DonationType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to a donation with four int/long counters plus the alliance and tech identifiers echoed
  /// back at field numbers 5 and 6. Like the request, all state is held in value fields.
  /// </summary>
  public sealed class ResDonateAllianceTech : pb::IMessage<ResDonateAllianceTech> {
    private static readonly pb::MessageParser<ResDonateAllianceTech> _parser = new pb::MessageParser<ResDonateAllianceTech>(() => new ResDonateAllianceTech());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDonateAllianceTech() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDonateAllianceTech(ResDonateAllianceTech other) : this() {
      // Copies the six value fields; no references are shared with the source.
      hitMultiplier_ = other.hitMultiplier_;
      availableTechResourceContribution_ = other.availableTechResourceContribution_;
      techGoldContribution_ = other.techGoldContribution_;
      nextTechResourceContributionRecoverTime_ = other.nextTechResourceContributionRecoverTime_;
      allianceId_ = other.allianceId_;
      techId_ = other.techId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResDonateAllianceTech> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[289]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDonateAllianceTech Clone() {
      return new ResDonateAllianceTech(this);
    }

    /// <summary>Field number for the "hitMultiplier" field.</summary>
    public const int HitMultiplierFieldNumber = 1;
    private int hitMultiplier_;

    /// <summary>Field number for the "availableTechResourceContribution" field.</summary>
    public const int AvailableTechResourceContributionFieldNumber = 2;
    private int availableTechResourceContribution_;

    /// <summary>Field number for the "techGoldContribution" field.</summary>
    public const int TechGoldContributionFieldNumber = 3;
    private int techGoldContribution_;

    /// <summary>Field number for the "nextTechResourceContributionRecoverTime" field.</summary>
    public const int NextTechResourceContributionRecoverTimeFieldNumber = 4;
    /// <summary>
    /// Stored and compared as a raw long; nothing in this type reads it as a time or converts it.
    /// </summary>
    private long nextTechResourceContributionRecoverTime_;

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 5;
    private long allianceId_;

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 6;
    private long techId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HitMultiplier {
      get { return hitMultiplier_; }
      set {
        hitMultiplier_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvailableTechResourceContribution {
      get { return availableTechResourceContribution_; }
      set {
        availableTechResourceContribution_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechGoldContribution {
      get { return techGoldContribution_; }
      set {
        techGoldContribution_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextTechResourceContributionRecoverTime {
      get { return nextTechResourceContributionRecoverTime_; }
      set {
        nextTechResourceContributionRecoverTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResDonateAllianceTech);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResDonateAllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field must match. The order of the checks only affects how soon a mismatch returns.
      if (HitMultiplier != other.HitMultiplier) return false;
      if (AvailableTechResourceContribution != other.AvailableTechResourceContribution) return false;
      if (TechGoldContribution != other.TechGoldContribution) return false;
      if (NextTechResourceContributionRecoverTime != other.NextTechResourceContributionRecoverTime) return false;
      if (AllianceId != other.AllianceId) return false;
      if (TechId != other.TechId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The int32 fields are skipped when zero, as in WriteTo, so equal replies produce equal
      // hashes.
      if (HitMultiplier != 0) hash ^= HitMultiplier.GetHashCode();
      if (AvailableTechResourceContribution != 0) hash ^= AvailableTechResourceContribution.GetHashCode();
      if (TechGoldContribution != 0) hash ^= TechGoldContribution.GetHashCode();
      if (NextTechResourceContributionRecoverTime != 0L) hash ^= NextTechResourceContributionRecoverTime.GetHashCode();
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (TechId != 0L) hash ^= TechId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order, which matches the case order in
      // MergeFrom(CodedInputStream), although the reader accepts any order.
      if (HitMultiplier != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HitMultiplier);
      }
      if (AvailableTechResourceContribution != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AvailableTechResourceContribution);
      }
      if (TechGoldContribution != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TechGoldContribution);
      }
      if (NextTechResourceContributionRecoverTime != 0L) {
        // Field 4 as a varint gives 4<<3 = 32; fields 5 and 6 give 40 and 48 in the same way.
        output.WriteRawTag(32);
        output.WriteInt64(NextTechResourceContributionRecoverTime);
      }
      if (AllianceId != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(AllianceId);
      }
      if (TechId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TechId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HitMultiplier != 0) {
        // A negative int32 is sign-extended to a 64-bit varint, so HitMultiplier = -1 costs 1 + 10
        // = 11 bytes, while a value of 5 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HitMultiplier);
      }
      if (AvailableTechResourceContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvailableTechResourceContribution);
      }
      if (TechGoldContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechGoldContribution);
      }
      if (NextTechResourceContributionRecoverTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextTechResourceContributionRecoverTime);
      }
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (TechId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TechId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResDonateAllianceTech other) {
      if (other == null) {
        return;
      }
      // Zero in the source means absent, so a reply holding only some counters overwrites just
      // those fields and leaves the rest of this instance as it was.
      if (other.HitMultiplier != 0) {
        HitMultiplier = other.HitMultiplier;
      }
      if (other.AvailableTechResourceContribution != 0) {
        AvailableTechResourceContribution = other.AvailableTechResourceContribution;
      }
      if (other.TechGoldContribution != 0) {
        TechGoldContribution = other.TechGoldContribution;
      }
      if (other.NextTechResourceContributionRecoverTime != 0L) {
        NextTechResourceContributionRecoverTime = other.NextTechResourceContributionRecoverTime;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.TechId != 0L) {
        TechId = other.TechId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each case maps one wire tag back to its field. Changing a field number means changing the
      // tag here, in WriteTo and in CalculateSize together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HitMultiplier = input.ReadInt32();
            break;
          }
          case 16: {
            AvailableTechResourceContribution = input.ReadInt32();
            break;
          }
          case 24: {
            TechGoldContribution = input.ReadInt32();
            break;
          }
          case 32: {
            NextTechResourceContributionRecoverTime = input.ReadInt64();
            break;
          }
          case 40: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 48: {
            TechId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Push message that wraps a single EffectDataInfo submessage. Unlike the scalar fields
  /// elsewhere, this field uses null to mean "not present", and that drives every method below.
  /// </summary>
  public sealed class PushAllianceTechEffectChange : pb::IMessage<PushAllianceTechEffectChange> {
    private static readonly pb::MessageParser<PushAllianceTechEffectChange> _parser = new pb::MessageParser<PushAllianceTechEffectChange>(() => new PushAllianceTechEffectChange());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTechEffectChange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTechEffectChange(PushAllianceTechEffectChange other) : this() {
      // Deep-copies the submessage through its Clone, so editing the copy's EffectDataInfo never
      // touches the source. A null source field stays null.
      EffectDataInfo = other.effectDataInfo_ != null ? other.EffectDataInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceTechEffectChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[290]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTechEffectChange Clone() {
      return new PushAllianceTechEffectChange(this);
    }

    /// <summary>Field number for the "effectDataInfo" field.</summary>
    public const int EffectDataInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The setter accepts null and stores any instance by
    /// reference, without copying it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo effectDataInfo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo EffectDataInfo {
      get { return effectDataInfo_; }
      set {
        effectDataInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceTechEffectChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceTechEffectChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both are null, false when exactly one is null, and
      // otherwise defers to EffectDataInfo's own Equals.
      if (!object.Equals(EffectDataInfo, other.EffectDataInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent submessage adds nothing, so a message with no EffectDataInfo hashes to 1.
      if (effectDataInfo_ != null) hash ^= EffectDataInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2, length-delimited (1<<3 | 2). WriteMessage writes the
      // submessage's length and then its bytes.
      if (effectDataInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EffectDataInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (effectDataInfo_ != null) {
        // ComputeMessageSize includes the length prefix, so the total is one tag byte plus the
        // prefix plus the submessage's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectDataInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceTechEffectChange other) {
      if (other == null) {
        return;
      }
      if (other.effectDataInfo_ != null) {
        // When the source has a submessage, an empty one is created here if needed and the source
        // is merged into it field by field, rather than replacing the reference.
        if (effectDataInfo_ == null) {
          effectDataInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        EffectDataInfo.MergeFrom(other.EffectDataInfo);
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
            // A repeated tag 10 merges into the existing submessage instead of replacing it, so
            // split or repeated occurrences on the wire combine.
            if (effectDataInfo_ == null) {
              effectDataInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(effectDataInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Push message holding an ordered list of MonthCardInfo entries. The list object lives for the
  /// whole life of the message, and callers change its contents in place.
  /// </summary>
  public sealed class PushMonthCardInfo : pb::IMessage<PushMonthCardInfo> {
    private static readonly pb::MessageParser<PushMonthCardInfo> _parser = new pb::MessageParser<PushMonthCardInfo>(() => new PushMonthCardInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMonthCardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMonthCardInfo(PushMonthCardInfo other) : this() {
      // RepeatedField.Clone copies the list and clones each message element, so the new instance
      // shares no MonthCardInfo objects with the source.
      card_ = other.card_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMonthCardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[291]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMonthCardInfo Clone() {
      return new PushMonthCardInfo(this);
    }

    /// <summary>Field number for the "card" field.</summary>
    public const int CardFieldNumber = 1;
    /// <summary>
    /// Codec for elements written with tag 10 (field 1, length-delimited), one tag per element.
    /// WriteTo, CalculateSize and AddEntriesFrom all use it.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MonthCardInfo> _repeated_card_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.MonthCardInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so the list reference cannot be swapped; to
    /// replace the contents, Clear it and Add new entries.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MonthCardInfo> card_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MonthCardInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MonthCardInfo> Card {
      get { return card_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMonthCardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMonthCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only if they have the same count and equal elements in the same order; an
      // empty list equals another empty list.
      if(!card_.Equals(other.card_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always XOR'd in, even when the list is empty.
      hash ^= card_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged, length-prefixed entry per element in list order; an empty list writes
      // nothing.
      card_.WriteTo(output, _repeated_card_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds one tag byte, one length prefix and the entry size for each element; for example,
      // three entries of 20 bytes each give 3 × (1 + 1 + 20) = 66 bytes.
      size += card_.CalculateSize(_repeated_card_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMonthCardInfo other) {
      if (other == null) {
        return;
      }
      // Appends the source entries after the existing ones rather than replacing them, so merging
      // the same message twice doubles the list.
      card_.Add(other.card_);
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
            // Each tag 10 occurrence parses one MonthCardInfo and appends it, so the entries keep
            // their wire order.
            card_.AddEntriesFrom(input, _repeated_card_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

  #region Messages
  /// <summary>
  /// Push message carrying an ordered list of RadarMarchInfo entries. It follows the same list
  /// rules as PushMonthCardInfo: the collection object is fixed, copies are deep, and merges
  /// append.
  /// </summary>
  public sealed class PushRadarInfo : pb::IMessage<PushRadarInfo> {
    private static readonly pb::MessageParser<PushRadarInfo> _parser = new pb::MessageParser<PushRadarInfo>(() => new PushRadarInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRadarInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRadarInfo(PushRadarInfo other) : this() {
      // Clones the list together with each RadarMarchInfo element, so edits to either message's
      // entries stay separate.
      radarInfos_ = other.radarInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushRadarInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[292]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRadarInfo Clone() {
      return new PushRadarInfo(this);
    }

    /// <summary>Field number for the "RadarInfos" field.</summary>
    public const int RadarInfosFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RadarMarchInfo> _repeated_radarInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Parser);
    /// <summary>
    /// The list is created with the message and never reassigned, so RadarInfos never returns null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RadarMarchInfo> radarInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RadarMarchInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RadarMarchInfo> RadarInfos {
      get { return radarInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushRadarInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushRadarInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares count and elements in order; the same entries in a different order are not equal.
      if(!radarInfos_.Equals(other.radarInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= radarInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list produces zero bytes, so an empty push cannot be told apart from a message
      // with no field 1.
      radarInfos_.WriteTo(output, _repeated_radarInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += radarInfos_.CalculateSize(_repeated_radarInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushRadarInfo other) {
      if (other == null) {
        return;
      }
      // Appends entries; duplicates are kept because no entry is compared or removed.
      radarInfos_.Add(other.radarInfos_);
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
            // Parses one RadarMarchInfo per tag 10 occurrence and appends it in the order it
            // appears on the wire.
            radarInfos_.AddEntriesFrom(input, _repeated_radarInfos_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
