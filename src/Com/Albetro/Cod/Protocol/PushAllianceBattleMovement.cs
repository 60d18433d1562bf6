/*
 * Defines three Protocol Buffers messages that each carry one field about alliance battle
 * movements. The first holds a list of AllianceBattleMovementInfo entries, the second a single
 * optional entry, and the third only a long queue id. Each type builds instances through a static
 * MessageParser, which creates an empty object and fills it through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize must agree on which fields are emitted and how many bytes they take.
 * Descriptors are read from fixed positions in CommandsReflection's message type list, and
 * ToString, equality, hashing and cloning all cover the same single field.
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
  /// Field 1 is a repeated list of AllianceBattleMovementInfo. The list object is readonly and
  /// never null, so callers add or remove entries on BattleMovement in place instead of assigning a
  /// new list.
  /// </summary>
  public sealed class PushAllianceBattleMovementAdd : pb::IMessage<PushAllianceBattleMovementAdd> {
    /// <summary>
    /// The factory returns a blank instance each time, so every parse starts from empty state and
    /// never accumulates entries from an earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<PushAllianceBattleMovementAdd> _parser = new pb::MessageParser<PushAllianceBattleMovementAdd>(() => new PushAllianceBattleMovementAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceBattleMovementAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 474 in the shared message type list is this type's descriptor. It must stay
      // aligned with the order of the schema that built CommandsReflection, or ToString and
      // reflection will describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[474]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementAdd(PushAllianceBattleMovementAdd other) : this() {
      // The copy gets its own list, so adding to or removing from the clone's BattleMovement
      // leaves the source message's list unchanged.
      battleMovement_ = other.battleMovement_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementAdd Clone() {
      return new PushAllianceBattleMovementAdd(this);
    }

    /// <summary>Field number for the "battleMovement" field.</summary>
    public const int BattleMovementFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, ORed with wire type 2 for length-delimited
    /// data: (1 &lt;&lt; 3) | 2 = 10. Each entry is written as its own tagged, length-prefixed
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo> _repeated_battleMovement_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo> battleMovement_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo> BattleMovement {
      get { return battleMovement_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceBattleMovementAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceBattleMovementAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the two lists element by element in order, so the same
      // entries in a different order make the messages unequal.
      if(!battleMovement_.Equals(other.battleMovement_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and folds in the list hash, so two messages that compare equal
      // through the list also hash alike.
      int hash = 1;
      hash ^= battleMovement_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written with the codec. An empty list writes nothing, so a message with no
      // movements encodes as zero bytes.
      battleMovement_.WriteTo(output, _repeated_battleMovement_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This must equal the bytes WriteTo produces. Each entry costs one tag byte, a varint length
      // and its body, so a 20-byte entry adds 1 + 1 + 20 = 22.
      size += battleMovement_.CalculateSize(_repeated_battleMovement_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceBattleMovementAdd other) {
      if (other == null) {
        return;
      }
      // Merging appends the other message's entries after the existing ones rather than replacing
      // them, so duplicates are kept.
      battleMovement_.Add(other.battleMovement_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so extra fields from a newer sender
            // are dropped instead of failing the parse.
            input.SkipLastField();
            break;
          case 10: {
            // Every occurrence of tag 10 appends to the list, so entries spread across the stream
            // all accumulate.
            battleMovement_.AddEntriesFrom(input, _repeated_battleMovement_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Field 1 is a single AllianceBattleMovementInfo that may be null. Null means the field is
  /// absent, and every method below checks for it.
  /// </summary>
  public sealed class PushAllianceBattleMovementUpdate : pb::IMessage<PushAllianceBattleMovementUpdate> {
    private static readonly pb::MessageParser<PushAllianceBattleMovementUpdate> _parser = new pb::MessageParser<PushAllianceBattleMovementUpdate>(() => new PushAllianceBattleMovementUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceBattleMovementUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[475]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementUpdate(PushAllianceBattleMovementUpdate other) : this() {
      // The nested message is cloned rather than shared, and a null source stays null in the copy.
      BattleMovement = other.battleMovement_ != null ? other.BattleMovement.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementUpdate Clone() {
      return new PushAllianceBattleMovementUpdate(this);
    }

    /// <summary>Field number for the "battleMovement" field.</summary>
    public const int BattleMovementFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo battleMovement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo BattleMovement {
      get { return battleMovement_; }
      // The setter stores the given reference without copying it, so later changes to that object
      // show through this message. Assigning null clears the field.
      set {
        battleMovement_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceBattleMovementUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceBattleMovementUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers to
      // the nested message's own Equals.
      if (!object.Equals(BattleMovement, other.BattleMovement)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // When the field is null the hash stays at 1.
      if (battleMovement_ != null) hash ^= BattleMovement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The field is written only when non-null. An empty but present nested message still writes
      // tag 10 and a zero length, which is 2 bytes.
      if (battleMovement_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BattleMovement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (battleMovement_ != null) {
        // One byte for tag 10, plus ComputeMessageSize, which counts the varint length prefix and
        // the body. A 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BattleMovement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceBattleMovementUpdate other) {
      if (other == null) {
        return;
      }
      if (other.battleMovement_ != null) {
        // A missing target is created before merging, and the other message's content is merged
        // field by field. Because its reference is never taken, the two messages never share one
        // nested instance.
        if (battleMovement_ == null) {
          battleMovement_ = new global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo();
        }
        BattleMovement.MergeFrom(other.BattleMovement);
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
            // A repeated tag 10 merges into the same instance instead of replacing it, so two
            // occurrences of the field combine their fields.
            if (battleMovement_ == null) {
              battleMovement_ = new global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo();
            }
            input.ReadMessage(battleMovement_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Field 1 is a single long queue id.
  /// </summary>
  public sealed class PushAllianceBattleMovementDel : pb::IMessage<PushAllianceBattleMovementDel> {
    private static readonly pb::MessageParser<PushAllianceBattleMovementDel> _parser = new pb::MessageParser<PushAllianceBattleMovementDel>(() => new PushAllianceBattleMovementDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceBattleMovementDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[476]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementDel(PushAllianceBattleMovementDel other) : this() {
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBattleMovementDel Clone() {
      return new PushAllianceBattleMovementDel(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and also means "not set". On the wire a zero id cannot be told apart
    /// from an absent one.
    /// </summary>
    private long queueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceBattleMovementDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceBattleMovementDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id is left out of the hash, leaving it at 1.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, field 1 with varint wire type. Zero is not written. For example, an
      // id of 300 takes the tag byte plus a 2-byte varint, 3 bytes in all; a negative id always
      // needs a 10-byte varint.
      if (QueueId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // This mirrors WriteTo: nothing for zero, otherwise 1 tag byte plus the varint size of the
        // id.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceBattleMovementDel other) {
      if (other == null) {
        return;
      }
      // A zero id in the source is treated as unset, so merging it can never clear an id already
      // held here.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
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
            // If tag 8 appears more than once, each read overwrites the last, so the final value
            // in the stream wins.
            QueueId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
