/*
 * Defines three request/response message pairs for alliance technology: fetching an alliance's
 * tech list, setting a tech's "recommand" flag, and upgrading a tech. Each request holds scalar
 * ids (plus one bool for "recommand"), and each response holds a repeated list of
 * AllianceTechInfo. Every class follows the same cycle: a static Parser builds an empty instance,
 * MergeFrom(CodedInputStream) fills it tag by tag, and WriteTo writes it back out. CalculateSize
 * reports the byte count that WriteTo will produce for the same state. Scalar fields left at zero
 * or false are neither written nor hashed, so an unset field and a field set to zero look the
 * same.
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
  /// Request that carries only the alliance id. A zero id produces an empty encoded message.
  /// </summary>
  public sealed class ReqAllianceTechInfo : pb::IMessage<ReqAllianceTechInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes a fresh empty instance, which the
    /// parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ReqAllianceTechInfo> _parser = new pb::MessageParser<ReqAllianceTechInfo>(() => new ReqAllianceTechInfo());
    public static pb::MessageParser<ReqAllianceTechInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 282 is this message's position in CommandsReflection's MessageTypes list. It must
      // stay in step with the order of message types in that descriptor, or reflection and JSON
      // output will describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[282]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqAllianceTechInfo() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The only state is a long, so the clone shares nothing with
    /// the source.
    /// </summary>
    public ReqAllianceTechInfo(ReqAllianceTechInfo other) : this() {
      allianceId_ = other.allianceId_;
    }

    public ReqAllianceTechInfo Clone() {
      return new ReqAllianceTechInfo(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_;
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqAllianceTechInfo);
    }

    /// <summary>
    /// Checks for null first, so comparing with a missing message or a different type gives false,
    /// then short-circuits when both references are the same object.
    /// </summary>
    public bool Equals(ReqAllianceTechInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero id is left out of the hash, just as it is left out of the encoded bytes. Two
      // instances that are equal still hash the same, because a zero id matches only another zero
      // id.
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint). For example, AllianceId = 300 is written
        // as tag byte 0x08 followed by the varint bytes 0xAC 0x02, three bytes in total.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // One byte for tag 8 plus the varint length of the id. Per the varint rules, a negative
        // long always takes 10 bytes, so the size for -1 is 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      return size;
    }

    public void MergeFrom(ReqAllianceTechInfo other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites the current one. Merging a message whose id is 0 can
      // therefore never reset this id to 0.
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag is skipped according to its wire type and then dropped. Fields this
            // class does not know about are lost if the message is re-encoded.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response holding a list of AllianceTechInfo entries. Its shape matches the other two responses
  /// in this file.
  /// </summary>
  public sealed class ResAllianceTechInfo : pb::IMessage<ResAllianceTechInfo> {
    private static readonly pb::MessageParser<ResAllianceTechInfo> _parser = new pb::MessageParser<ResAllianceTechInfo>(() => new ResAllianceTechInfo());
    public static pb::MessageParser<ResAllianceTechInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[283]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResAllianceTechInfo() {
    }

    public ResAllianceTechInfo(ResAllianceTechInfo other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the clone's list
      // leaves the source's list unchanged.
      techInfos_ = other.techInfos_.Clone();
    }

    public ResAllianceTechInfo Clone() {
      return new ResAllianceTechInfo(this);
    }

    /// <summary>Field number for the "techInfos" field.</summary>
    public const int TechInfosFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is (1 &lt;&lt; 3) | wire type 2 (length-delimited).
    /// Each entry is written under its own tag and length prefix, and each entry is read back with
    /// AllianceTechInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> _repeated_techInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceTechInfo.Parser);
    /// <summary>
    /// The field is readonly and created at construction, so TechInfos is never null. Callers
    /// change the list in place instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> techInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo>();
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> TechInfos {
      get { return techInfos_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ResAllianceTechInfo);
    }

    public bool Equals(ResAllianceTechInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element, in order. The same entries in a different order are
      // therefore not equal.
      if(!techInfos_.Equals(other.techInfos_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Unlike the scalar fields, the list is hashed even when it is empty.
      hash ^= techInfos_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list. Otherwise it writes one tag-10 record per entry, in list
      // order.
      techInfos_.WriteTo(output, _repeated_techInfos_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Adds up, for every entry, its tag byte, its length prefix and its own encoded size, all
      // through the same codec that WriteTo uses.
      size += techInfos_.CalculateSize(_repeated_techInfos_codec);
      return size;
    }

    public void MergeFrom(ResAllianceTechInfo other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones instead of replacing them.
      // Merging the same response twice therefore duplicates every entry.
      techInfos_.Add(other.techInfos_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 carries exactly one entry, and it is appended. Entries split across the
            // stream still come out in the order they arrived.
            techInfos_.AddEntriesFrom(input, _repeated_techInfos_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request naming an alliance and a tech, plus a bool whose false value is never sent.
  /// </summary>
  public sealed class ReqRecommandAllianceTech : pb::IMessage<ReqRecommandAllianceTech> {
    private static readonly pb::MessageParser<ReqRecommandAllianceTech> _parser = new pb::MessageParser<ReqRecommandAllianceTech>(() => new ReqRecommandAllianceTech());
    public static pb::MessageParser<ReqRecommandAllianceTech> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[284]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqRecommandAllianceTech() {
    }

    public ReqRecommandAllianceTech(ReqRecommandAllianceTech other) : this() {
      allianceId_ = other.allianceId_;
      techId_ = other.techId_;
      // All three fields are value types, so copying them directly makes an independent clone.
      recommand_ = other.recommand_;
    }

    public ReqRecommandAllianceTech Clone() {
      return new ReqRecommandAllianceTech(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_;
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 2;
    private long techId_;
    public long TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    /// <summary>Field number for the "recommand" field.</summary>
    public const int RecommandFieldNumber = 3;
    /// <summary>
    /// Field 3. False is the default, so a false value is indistinguishable from an absent one when
    /// the message is read.
    /// </summary>
    private bool recommand_;
    public bool Recommand {
      get { return recommand_; }
      set {
        recommand_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqRecommandAllianceTech);
    }

    public bool Equals(ReqRecommandAllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      if (TechId != other.TechId) return false;
      if (Recommand != other.Recommand) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (TechId != 0L) hash ^= TechId.GetHashCode();
      // A false value is left out of the hash, matching its absence from the encoded output.
      if (Recommand != false) hash ^= Recommand.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (TechId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TechId);
      }
      if (Recommand != false) {
        // Tag 24 is (field 3 << 3) | wire type 0. A true value is written as the single varint
        // byte 0x01.
        output.WriteRawTag(24);
        output.WriteBool(Recommand);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (TechId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TechId);
      }
      if (Recommand != false) {
        // A bool always encodes as one tag byte plus one value byte, so true adds exactly 2. With
        // AllianceId = 1, TechId = 2 and true, the total is 2 + 2 + 2 = 6 bytes.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(ReqRecommandAllianceTech other) {
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.TechId != 0L) {
        TechId = other.TechId;
      }
      // Only true is copied. Merging can set the flag, but it can never clear a flag that is
      // already true.
      if (other.Recommand != false) {
        Recommand = other.Recommand;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
          // ReadBool treats any nonzero varint as true.
          case 24: {
            Recommand = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response to the "recommand" request. It carries a list of AllianceTechInfo with the same field
  /// number and tag as the other responses.
  /// </summary>
  public sealed class ResRecommandAllianceTech : pb::IMessage<ResRecommandAllianceTech> {
    private static readonly pb::MessageParser<ResRecommandAllianceTech> _parser = new pb::MessageParser<ResRecommandAllianceTech>(() => new ResRecommandAllianceTech());
    public static pb::MessageParser<ResRecommandAllianceTech> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[285]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResRecommandAllianceTech() {
    }

    public ResRecommandAllianceTech(ResRecommandAllianceTech other) : this() {
      techInfos_ = other.techInfos_.Clone();
    }

    public ResRecommandAllianceTech Clone() {
      return new ResRecommandAllianceTech(this);
    }

    /// <summary>Field number for the "techInfos" field.</summary>
    public const int TechInfosFieldNumber = 1;
    /// <summary>
    /// Uses the same tag 10 as the other responses. This type's static codec instance is separate
    /// from theirs, but the bytes on the wire are identical.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> _repeated_techInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceTechInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> techInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo>();
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> TechInfos {
      get { return techInfos_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ResRecommandAllianceTech);
    }

    public bool Equals(ResRecommandAllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!techInfos_.Equals(other.techInfos_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= techInfos_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      techInfos_.WriteTo(output, _repeated_techInfos_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += techInfos_.CalculateSize(_repeated_techInfos_codec);
      return size;
    }

    public void MergeFrom(ResRecommandAllianceTech other) {
      if (other == null) {
        return;
      }
      // Appends to the existing list. To replace the list, clear TechInfos before merging.
      techInfos_.Add(other.techInfos_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Entries are appended in the order read. The loop keeps going until the input ends,
            // so several tag-10 records collect into one list.
            techInfos_.AddEntriesFrom(input, _repeated_techInfos_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request naming the alliance and the tech to upgrade. Fields left at 0 are not sent.
  /// </summary>
  public sealed class ReqUpgradeAllianceTech : pb::IMessage<ReqUpgradeAllianceTech> {
    private static readonly pb::MessageParser<ReqUpgradeAllianceTech> _parser = new pb::MessageParser<ReqUpgradeAllianceTech>(() => new ReqUpgradeAllianceTech());
    public static pb::MessageParser<ReqUpgradeAllianceTech> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[286]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqUpgradeAllianceTech() {
    }

    public ReqUpgradeAllianceTech(ReqUpgradeAllianceTech other) : this() {
      allianceId_ = other.allianceId_;
      // Both fields are longs, so the copy keeps no reference to the source.
      techId_ = other.techId_;
    }

    public ReqUpgradeAllianceTech Clone() {
      return new ReqUpgradeAllianceTech(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_;
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 2;
    private long techId_;
    public long TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqUpgradeAllianceTech);
    }

    public bool Equals(ReqUpgradeAllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (TechId != other.TechId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      // Zero ids are left out of the hash. Hashes are combined with XOR starting from 1, so if
      // both ids are zero the hash is 1.
      if (TechId != 0L) hash ^= TechId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (TechId != 0L) {
        output.WriteRawTag(16);
        // Tag 16 is (field 2 << 3) | wire type 0. It is written after field 1, keeping ascending
        // field order.
        output.WriteInt64(TechId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (TechId != 0L) {
        // Same per-field sum as WriteTo: one tag byte plus the varint length. With AllianceId = 5
        // and TechId = 7, the size is 2 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TechId);
      }
      return size;
    }

    public void MergeFrom(ReqUpgradeAllianceTech other) {
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.TechId != 0L) {
        // A zero TechId in the other message leaves the current TechId unchanged.
        TechId = other.TechId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            // The fields may arrive in any order. Each case simply overwrites its own field.
            TechId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response to the upgrade request, carrying AllianceTechInfo entries in the same layout as the
  /// other two responses.
  /// </summary>
  public sealed class ResUpgradeAllianceTech : pb::IMessage<ResUpgradeAllianceTech> {
    private static readonly pb::MessageParser<ResUpgradeAllianceTech> _parser = new pb::MessageParser<ResUpgradeAllianceTech>(() => new ResUpgradeAllianceTech());
    public static pb::MessageParser<ResUpgradeAllianceTech> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[287]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResUpgradeAllianceTech() {
    }

    public ResUpgradeAllianceTech(ResUpgradeAllianceTech other) : this() {
      // The cloned list has its own storage, so later changes to either message's list do not
      // affect the other.
      techInfos_ = other.techInfos_.Clone();
    }

    public ResUpgradeAllianceTech Clone() {
      return new ResUpgradeAllianceTech(this);
    }

    /// <summary>Field number for the "techInfos" field.</summary>
    public const int TechInfosFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> _repeated_techInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceTechInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> techInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo>();
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTechInfo> TechInfos {
      get { return techInfos_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ResUpgradeAllianceTech);
    }

    public bool Equals(ResUpgradeAllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two empty lists are equal, so two empty responses compare equal.
      if(!techInfos_.Equals(other.techInfos_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= techInfos_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes zero bytes, which matches CalculateSize returning 0.
      techInfos_.WriteTo(output, _repeated_techInfos_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += techInfos_.CalculateSize(_repeated_techInfos_codec);
      return size;
    }

    public void MergeFrom(ResUpgradeAllianceTech other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries. Passing this same instance would merge its list into
      // itself.
      techInfos_.Add(other.techInfos_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reads one length-delimited AllianceTechInfo and appends it. Because tag 10 repeats,
            // the loop may enter this case many times for a single message.
            techInfos_.AddEntriesFrom(input, _repeated_techInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
