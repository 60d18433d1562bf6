/*
 * Holds two protobuf lists as one message that can be read from and written to the wire format: a
 * packed list of int32 values for unlocked areas and a list of UnlockingAreaInfo messages. Each
 * list is paired with a static codec, and WriteTo, CalculateSize and MergeFrom(CodedInputStream)
 * all use that codec, so reading, writing and sizing agree on tags and encoding. Both lists are
 * created with the instance and never replaced. Merging from another message or from input only
 * ever appends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAreaList : pb::IMessage<PushAreaList> {
    private static readonly pb::MessageParser<PushAreaList> _parser = new pb::MessageParser<PushAreaList>(() => new PushAreaList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAreaList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in CommandsReflection's message list; the index has to
      // match this message's place in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[154]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAreaList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAreaList(PushAreaList other) : this() {
      // Each list is cloned on its own, so the copy and the source can change independently
      // afterwards.
      unlockedAreaList_ = other.unlockedAreaList_.Clone();
      unlockingAreaList_ = other.unlockingAreaList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAreaList Clone() {
      return new PushAreaList(this);
    }

    /// <summary>Field number for the "unlockedAreaList" field.</summary>
    public const int UnlockedAreaListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the ints are written packed as one length prefix
    /// followed by the varints; for example, [3, 7] becomes the bytes 10, 2, 3, 7.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unlockedAreaList_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> unlockedAreaList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockedAreaList {
      get { return unlockedAreaList_; }
    }

    /// <summary>Field number for the "unlockingAreaList" field.</summary>
    public const int UnlockingAreaListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2); each UnlockingAreaInfo is written as
    /// its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> _repeated_unlockingAreaList_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> unlockingAreaList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> UnlockingAreaList {
      get { return unlockingAreaList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAreaList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAreaList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match entry by entry and in order, and the first list that differs ends
      // the check.
      if(!unlockedAreaList_.Equals(other.unlockedAreaList_)) return false;
      if(!unlockingAreaList_.Equals(other.unlockingAreaList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixes both list hashes into a start value of 1, so messages equal under Equals hash alike.
      hash ^= unlockedAreaList_.GetHashCode();
      hash ^= unlockingAreaList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, with the unlocked ints first, then the unlocking
      // entries.
      unlockedAreaList_.WriteTo(output, _repeated_unlockedAreaList_codec);
      unlockingAreaList_.WriteTo(output, _repeated_unlockingAreaList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up the encoded sizes of both lists, each including its own tags and length prefixes,
      // so the total equals the byte count WriteTo produces.
      size += unlockedAreaList_.CalculateSize(_repeated_unlockedAreaList_codec);
      size += unlockingAreaList_.CalculateSize(_repeated_unlockingAreaList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAreaList other) {
      if (other == null) {
        return;
      }
      // Both lists append the other message's entries after the current ones, with no
      // de-duplication, so merging the same message twice doubles its entries.
      unlockedAreaList_.Add(other.unlockedAreaList_);
      unlockingAreaList_.Add(other.unlockingAreaList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 (field 1 as single varints) and tag 10 (field 1 packed) feed the same list, so
          // input in either form is accepted even though WriteTo writes only the packed form.
          case 8:
          case 10: {
            unlockedAreaList_.AddEntriesFrom(input, _repeated_unlockedAreaList_codec);
            break;
          }
          case 18: {
            // Each tag 18 parses one UnlockingAreaInfo and appends it.
            unlockingAreaList_.AddEntriesFrom(input, _repeated_unlockingAreaList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
