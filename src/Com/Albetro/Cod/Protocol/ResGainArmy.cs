/*
 * Defines four messages and their protobuf wire handling. ResGainArmy and ResArmsDimissed each
 * wrap one optional nested message, an ArmyQueueInfo or an ArmyInfo. PushArmyQueueDel and
 * ResExchangeBlackMarket each carry a single 64-bit Id. Every class follows the same cycle: its
 * static parser creates an empty instance, MergeFrom(CodedInputStream) fills it from tags, and
 * WriteTo and CalculateSize handle only fields that are set, skipping a null nested message or a
 * zero Id. A nested field is either null or present, so an empty but non-null nested message is
 * still written as a zero-length field and compares unequal to null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResGainArmy : pb::IMessage<ResGainArmy> {
    /// <summary>
    /// Each parse gets its own empty instance from this factory.
    /// </summary>
    private static readonly pb::MessageParser<ResGainArmy> _parser = new pb::MessageParser<ResGainArmy>(() => new ResGainArmy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGainArmy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position in CommandsReflection's message list, so descriptor-based output such
      // as ToString relies on that position belonging to this class.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[486]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainArmy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainArmy(ResGainArmy other) : this() {
      // Deep-clones the nested queue when it is present, so the copy can be changed on its own; a
      // null field stays null.
      ArmyQueue = other.armyQueue_ != null ? other.ArmyQueue.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainArmy Clone() {
      return new ResGainArmy(this);
    }

    /// <summary>Field number for the "armyQueue" field.</summary>
    public const int ArmyQueueFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The setter stores any value, null included, so assigning
    /// null clears the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ArmyQueueInfo armyQueue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyQueueInfo ArmyQueue {
      get { return armyQueue_; }
      set {
        armyQueue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a null or a different type into null, which the typed overload answers
      // with false.
      return Equals(other as ResGainArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGainArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus an empty ArmyQueueInfo as unequal;
      // otherwise it defers to ArmyQueueInfo's own Equals.
      if (!object.Equals(ArmyQueue, other.ArmyQueue)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null field adds nothing, so a default instance hashes to 1.
      if (armyQueue_ != null) hash ^= ArmyQueue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (armyQueue_ != null) {
        // 10 is field 1 with wire type 2; WriteMessage puts the nested message's length in front
        // of its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ArmyQueue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyQueue_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the body; for
        // example, a 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmyQueue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGainArmy other) {
      if (other == null) {
        return;
      }
      if (other.armyQueue_ != null) {
        // An empty target is created first and then merged into, so this message never ends up
        // holding the other message's instance.
        if (armyQueue_ == null) {
          armyQueue_ = new global::Com.Albetro.Cod.Protocol.ArmyQueueInfo();
        }
        // Merges field by field, so values already set here that are absent in other survive.
        ArmyQueue.MergeFrom(other.ArmyQueue);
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
            // A repeated tag 10 merges into the existing nested message instead of replacing it,
            // as protobuf requires for singular message fields.
            if (armyQueue_ == null) {
              armyQueue_ = new global::Com.Albetro.Cod.Protocol.ArmyQueueInfo();
            }
            // ReadMessage reads the length prefix and limits parsing of the nested message to that
            // many bytes.
            input.ReadMessage(armyQueue_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as ResGainArmy but wraps an ArmyInfo, and the same null-versus-present rules apply
  /// in every method below.
  /// </summary>
  public sealed class ResArmsDimissed : pb::IMessage<ResArmsDimissed> {
    private static readonly pb::MessageParser<ResArmsDimissed> _parser = new pb::MessageParser<ResArmsDimissed>(() => new ResArmsDimissed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResArmsDimissed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[487]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResArmsDimissed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResArmsDimissed(ResArmsDimissed other) : this() {
      // The clone is deep when armsInfo_ is set; otherwise the copy's field is null as well.
      ArmsInfo = other.armsInfo_ != null ? other.ArmsInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResArmsDimissed Clone() {
      return new ResArmsDimissed(this);
    }

    /// <summary>Field number for the "armsInfo" field.</summary>
    public const int ArmsInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent, and the setter accepts null to clear the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ArmyInfo armsInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyInfo ArmsInfo {
      get { return armsInfo_; }
      set {
        armsInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResArmsDimissed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResArmsDimissed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null ArmsInfo and a present empty one are unequal here, just as they differ on the wire.
      if (!object.Equals(ArmsInfo, other.ArmsInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null field leaves the hash at 1.
      if (armsInfo_ != null) hash ^= ArmsInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (armsInfo_ != null) {
        // Written only when non-null, under tag 10 with a length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(ArmsInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armsInfo_ != null) {
        // Must use the same null check as WriteTo, or the precomputed size and the written bytes
        // would disagree.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmsInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResArmsDimissed other) {
      if (other == null) {
        return;
      }
      if (other.armsInfo_ != null) {
        // Allocates before merging, so a null field takes the other message's values without
        // sharing its instance.
        if (armsInfo_ == null) {
          armsInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
        }
        ArmsInfo.MergeFrom(other.ArmsInfo);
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
            // Existing content is kept and merged with each further occurrence of tag 10.
            if (armsInfo_ == null) {
              armsInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
            }
            input.ReadMessage(armsInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single Id. Zero counts as unset for writing, sizing, hashing and merging, while
  /// Equals compares the raw values.
  /// </summary>
  public sealed class PushArmyQueueDel : pb::IMessage<PushArmyQueueDel> {
    private static readonly pb::MessageParser<PushArmyQueueDel> _parser = new pb::MessageParser<PushArmyQueueDel>(() => new PushArmyQueueDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushArmyQueueDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[488]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushArmyQueueDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushArmyQueueDel(PushArmyQueueDel other) : this() {
      // A value copy is a full clone, because the message holds only a long.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushArmyQueueDel Clone() {
      return new PushArmyQueueDel(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushArmyQueueDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushArmyQueueDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping a zero Id keeps a default instance's hash at 1.
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Tag byte plus varint; for example, Id 1 takes 1 + 1 = 2 bytes, and any negative Id takes
        // 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushArmyQueueDel other) {
      if (other == null) {
        return;
      }
      // A zero Id in other leaves this Id unchanged, so a merge cannot clear it.
      if (other.Id != 0L) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, the last value wins.
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same single-Id layout and wire rules as PushArmyQueueDel, but at its own descriptor position.
  /// </summary>
  public sealed class ResExchangeBlackMarket : pb::IMessage<ResExchangeBlackMarket> {
    private static readonly pb::MessageParser<ResExchangeBlackMarket> _parser = new pb::MessageParser<ResExchangeBlackMarket>(() => new ResExchangeBlackMarket());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResExchangeBlackMarket> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[489]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResExchangeBlackMarket() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResExchangeBlackMarket(ResExchangeBlackMarket other) : this() {
      // Copying the long is a complete clone.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResExchangeBlackMarket Clone() {
      return new ResExchangeBlackMarket(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResExchangeBlackMarket);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResExchangeBlackMarket other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Id adds nothing, so the default hash is 1.
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Field 1 as a varint; a zero Id writes no bytes at all.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Example: Id 200 needs a 2-byte varint, giving 3 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResExchangeBlackMarket other) {
      if (other == null) {
        return;
      }
      // Only a non-zero Id overwrites this one.
      if (other.Id != 0L) {
        Id = other.Id;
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
            // Tag 8 may repeat, and the last value read wins.
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
