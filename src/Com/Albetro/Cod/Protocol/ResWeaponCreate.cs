/*
 * Defines four Protocol Buffers messages: an int64 id with a WeaponBuildQueue, two int64 weapon
 * ids with a ProtoHero, one int64 id with a ProtoHero, and a repeated int64 id list. Each follows
 * the same cycle: Parser or MergeFrom(CodedInputStream) fills the fields from tags, WriteTo writes
 * them back, and CalculateSize predicts the byte count WriteTo will produce. Scalar fields treat 0
 * as absent, skipping it on write, hash and merge, and sub-messages treat null the same way. A
 * field set to 0 therefore cannot be told apart from one never set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResWeaponCreate : pb::IMessage<ResWeaponCreate> {
    private static readonly pb::MessageParser<ResWeaponCreate> _parser = new pb::MessageParser<ResWeaponCreate>(() => new ResWeaponCreate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWeaponCreate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positions 506 to 509 in CommandsReflection's message list belong to the four types defined
      // here, one each, in declaration order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[506]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponCreate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponCreate(ResWeaponCreate other) : this() {
      simulateId_ = other.simulateId_;
      // The sub-message is cloned rather than shared, so later edits to the copy's WeaponQueue
      // leave the original alone. A null source stays null.
      WeaponQueue = other.weaponQueue_ != null ? other.WeaponQueue.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponCreate Clone() {
      return new ResWeaponCreate(this);
    }

    /// <summary>Field number for the "simulateId" field.</summary>
    public const int SimulateIdFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the marker for an absent value: WriteTo omits it and MergeFrom
    /// does not copy it.
    /// </summary>
    private long simulateId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    /// <summary>Field number for the "weaponQueue" field.</summary>
    public const int WeaponQueueFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and both merges branch
    /// on this null check.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.WeaponBuildQueue weaponQueue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WeaponBuildQueue WeaponQueue {
      get { return weaponQueue_; }
      set {
        weaponQueue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponCreate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponCreate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SimulateId != other.SimulateId) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal; only
      // then does it call WeaponBuildQueue's own Equals.
      if (!object.Equals(WeaponQueue, other.WeaponQueue)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out of the hash, so an unset id and an id of 0 hash the same, matching
      // Equals, which sees both as 0.
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      if (weaponQueue_ != null) hash ^= WeaponQueue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SimulateId != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint). The id follows as a varint, so a negative id
        // takes the full ten bytes.
        output.WriteRawTag(8);
        output.WriteInt64(SimulateId);
      }
      if (weaponQueue_ != null) {
        // Tag 18 is field 2, length-delimited: WriteMessage writes the sub-message's size and then
        // its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(WeaponQueue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SimulateId != 0L) {
        // Counts one byte for the tag plus the varint length of the value. For example, SimulateId
        // 300 needs 2 varint bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      if (weaponQueue_ != null) {
        // ComputeMessageSize covers the length prefix and the body, so it relies on
        // WeaponBuildQueue's own CalculateSize being accurate.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponQueue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponCreate other) {
      if (other == null) {
        return;
      }
      // Only a non-zero id overwrites, so merging can never set a value back to 0.
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
      if (other.weaponQueue_ != null) {
        // Creating an empty target first lets the merge combine fields rather than replace the
        // whole sub-message. An existing WeaponQueue keeps any field the incoming one leaves
        // unset.
        if (weaponQueue_ == null) {
          weaponQueue_ = new global::Com.Albetro.Cod.Protocol.WeaponBuildQueue();
        }
        WeaponQueue.MergeFrom(other.WeaponQueue);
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
            // A repeated tag 8 overwrites the earlier value, so the last one in the stream wins.
            SimulateId = input.ReadInt64();
            break;
          }
          case 18: {
            // Repeated tag-18 records merge into the same instance rather than replacing it, so a
            // sub-message split across records is combined.
            if (weaponQueue_ == null) {
              weaponQueue_ = new global::Com.Albetro.Cod.Protocol.WeaponBuildQueue();
            }
            input.ReadMessage(weaponQueue_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Follows the same absent-value rules as ResWeaponCreate, with two int64 ids as fields 1 and 2
  /// and a ProtoHero as field 3.
  /// </summary>
  public sealed class ResWeaponUp : pb::IMessage<ResWeaponUp> {
    private static readonly pb::MessageParser<ResWeaponUp> _parser = new pb::MessageParser<ResWeaponUp>(() => new ResWeaponUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWeaponUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[507]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponUp(ResWeaponUp other) : this() {
      upWeaponId_ = other.upWeaponId_;
      downWeaponId_ = other.downWeaponId_;
      // The ProtoHero is cloned, so the copy owns separate hero data and a null stays null.
      HeroInfo = other.heroInfo_ != null ? other.HeroInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponUp Clone() {
      return new ResWeaponUp(this);
    }

    /// <summary>Field number for the "upWeaponId" field.</summary>
    public const int UpWeaponIdFieldNumber = 1;
    private long upWeaponId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UpWeaponId {
      get { return upWeaponId_; }
      set {
        upWeaponId_ = value;
      }
    }

    /// <summary>Field number for the "downWeaponId" field.</summary>
    public const int DownWeaponIdFieldNumber = 2;
    private long downWeaponId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DownWeaponId {
      get { return downWeaponId_; }
      set {
        downWeaponId_ = value;
      }
    }

    /// <summary>Field number for the "heroInfo" field.</summary>
    public const int HeroInfoFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.ProtoHero heroInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoHero HeroInfo {
      get { return heroInfo_; }
      set {
        heroInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UpWeaponId != other.UpWeaponId) return false;
      if (DownWeaponId != other.DownWeaponId) return false;
      if (!object.Equals(HeroInfo, other.HeroInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each id is skipped when zero, for the same reason as in ResWeaponCreate. A message with
      // UpWeaponId 4 and DownWeaponId 0 hashes as 1 ^ hash(4).
      if (UpWeaponId != 0L) hash ^= UpWeaponId.GetHashCode();
      if (DownWeaponId != 0L) hash ^= DownWeaponId.GetHashCode();
      if (heroInfo_ != null) hash ^= HeroInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UpWeaponId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UpWeaponId);
      }
      if (DownWeaponId != 0L) {
        // Tag 16 is field 2 as a varint. On the wire the two ids differ only by field number.
        output.WriteRawTag(16);
        output.WriteInt64(DownWeaponId);
      }
      if (heroInfo_ != null) {
        // Tag 26 is field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(HeroInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UpWeaponId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpWeaponId);
      }
      if (DownWeaponId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DownWeaponId);
      }
      if (heroInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeroInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponUp other) {
      if (other == null) {
        return;
      }
      // Each id merges on its own. A source with UpWeaponId 7 and DownWeaponId 0 changes only
      // UpWeaponId and leaves the target's DownWeaponId as it was.
      if (other.UpWeaponId != 0L) {
        UpWeaponId = other.UpWeaponId;
      }
      if (other.DownWeaponId != 0L) {
        DownWeaponId = other.DownWeaponId;
      }
      if (other.heroInfo_ != null) {
        if (heroInfo_ == null) {
          heroInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
        }
        HeroInfo.MergeFrom(other.HeroInfo);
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
            UpWeaponId = input.ReadInt64();
            break;
          }
          case 16: {
            DownWeaponId = input.ReadInt64();
            break;
          }
          // Reuses an existing ProtoHero, so several tag-26 records merge into one hero instead of
          // the last one replacing the others.
          case 26: {
            if (heroInfo_ == null) {
              heroInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
            }
            input.ReadMessage(heroInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Field numbers here start again at 1: DownWeaponId is field 1 (tag 8) and HeroInfo is field 2
  /// (tag 18). In ResWeaponUp the same names sit at fields 2 and 3, so bytes written by one type do
  /// not parse correctly as the other.
  /// </summary>
  public sealed class ResWeaponDown : pb::IMessage<ResWeaponDown> {
    private static readonly pb::MessageParser<ResWeaponDown> _parser = new pb::MessageParser<ResWeaponDown>(() => new ResWeaponDown());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWeaponDown> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[508]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponDown() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponDown(ResWeaponDown other) : this() {
      // Copies the id by value and deep-copies the hero, so the two messages share no mutable
      // state.
      downWeaponId_ = other.downWeaponId_;
      HeroInfo = other.heroInfo_ != null ? other.HeroInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponDown Clone() {
      return new ResWeaponDown(this);
    }

    /// <summary>Field number for the "downWeaponId" field.</summary>
    public const int DownWeaponIdFieldNumber = 1;
    private long downWeaponId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DownWeaponId {
      get { return downWeaponId_; }
      set {
        downWeaponId_ = value;
      }
    }

    /// <summary>Field number for the "heroInfo" field.</summary>
    public const int HeroInfoFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.ProtoHero heroInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoHero HeroInfo {
      get { return heroInfo_; }
      set {
        heroInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponDown);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponDown other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The id is checked before the ProtoHero comparison, so a differing id returns false without
      // comparing the heroes.
      if (DownWeaponId != other.DownWeaponId) return false;
      if (!object.Equals(HeroInfo, other.HeroInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DownWeaponId != 0L) hash ^= DownWeaponId.GetHashCode();
      if (heroInfo_ != null) hash ^= HeroInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DownWeaponId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(DownWeaponId);
      }
      if (heroInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(HeroInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DownWeaponId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DownWeaponId);
      }
      if (heroInfo_ != null) {
        // The 1 is the single tag byte for field 2; ComputeMessageSize adds the length prefix and
        // the hero's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeroInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponDown other) {
      if (other == null) {
        return;
      }
      if (other.DownWeaponId != 0L) {
        DownWeaponId = other.DownWeaponId;
      }
      if (other.heroInfo_ != null) {
        // As in the other types, an absent local hero is created empty and then merged into, so
        // fields already set on an existing hero survive unless the source sets them.
        if (heroInfo_ == null) {
          heroInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
        }
        HeroInfo.MergeFrom(other.HeroInfo);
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
            DownWeaponId = input.ReadInt64();
            break;
          }
          case 18: {
            if (heroInfo_ == null) {
              heroInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
            }
            input.ReadMessage(heroInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a repeated int64 list, so an empty list is the only absent state and there is no
  /// scalar default to track.
  /// </summary>
  public sealed class ResWeaponDismantling : pb::IMessage<ResWeaponDismantling> {
    private static readonly pb::MessageParser<ResWeaponDismantling> _parser = new pb::MessageParser<ResWeaponDismantling>(() => new ResWeaponDismantling());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWeaponDismantling> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[509]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponDismantling() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponDismantling(ResWeaponDismantling other) : this() {
      // The values are copied, so the two lists are independent afterwards.
      weaponIds_ = other.weaponIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponDismantling Clone() {
      return new ResWeaponDismantling(this);
    }

    /// <summary>Field number for the "weaponIds" field.</summary>
    public const int WeaponIdsFieldNumber = 1;
    /// <summary>
    /// ForInt64(10) uses the length-delimited tag for field 1, so the ids are written packed. For
    /// example, ids 1, 2 and 3 take 1 tag byte, 1 length byte and 3 value bytes, 5 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_weaponIds_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> weaponIds_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> WeaponIds {
      get { return weaponIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponDismantling);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponDismantling other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!weaponIds_.Equals(other.weaponIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Equal lists have equal hashes, keeping GetHashCode consistent with the element-by-element
      // Equals above.
      hash ^= weaponIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      weaponIds_.WriteTo(output, _repeated_weaponIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += weaponIds_.CalculateSize(_repeated_weaponIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponDismantling other) {
      if (other == null) {
        return;
      }
      // Appends the other message's ids and keeps duplicates. Merging a message holding ids 4 and
      // 5 into one that already holds them yields 4, 5, 4, 5.
      weaponIds_.Add(other.weaponIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is one unpacked varint id and tag 10 is a packed block. Both land in the same
          // list in stream order.
          case 8:
          case 10: {
            weaponIds_.AddEntriesFrom(input, _repeated_weaponIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
