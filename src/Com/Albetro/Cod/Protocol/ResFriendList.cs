/*
 * Defines a protobuf message made of one ordered list of FriendInfo1 entries at field 1. Parser
 * and MergeFrom(CodedInputStream) decode entries and append them to that list. WriteTo sends the
 * list out with the shared codec, and CalculateSize uses the same codec so its count matches
 * WriteTo's output. Equality, hashing, cloning and merging look only at this list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResFriendList : pb::IMessage<ResFriendList> {
    /// <summary>
    /// Each parse starts from a new instance created by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ResFriendList> _parser = new pb::MessageParser<ResFriendList>(() => new ResFriendList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResFriendList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor stored at this position in CommandsReflection's message list; the
      // number must track that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[362]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResFriendList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResFriendList(ResFriendList other) : this() {
      // The copy owns the list returned by RepeatedField.Clone, so adding or removing entries on
      // one message does not affect the other.
      friendInfos_ = other.friendInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResFriendList Clone() {
      return new ResFriendList(this);
    }

    /// <summary>Field number for the "friendInfos" field.</summary>
    public const int FriendInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 combines field number 1 with the length-delimited wire type: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.FriendInfo1> _repeated_friendInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.FriendInfo1.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo1> friendInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo1>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo1> FriendInfos {
      get { return friendInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResFriendList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResFriendList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // True only when both lists contain equal entries in the same order.
      if(!friendInfos_.Equals(other.friendInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= friendInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per friend entry; an empty list writes zero bytes.
      friendInfos_.WriteTo(output, _repeated_friendInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += friendInfos_.CalculateSize(_repeated_friendInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResFriendList other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries and keeps the ones already present.
      friendInfos_.Add(other.friendInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Anything other than field 1 is skipped and not retained.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record read adds one entry, so the list grows in the order the records
            // arrive.
            friendInfos_.AddEntriesFrom(input, _repeated_friendInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
