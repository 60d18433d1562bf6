/*
 * Holds a response message listing friend search results as FriendInfo2 messages and converts it
 * to and from the protobuf wire format. The list is created once and never replaced, so callers
 * change it through SearchInfos. Each element is written as its own field-1 entry, and reading
 * appends entries in stream order. Unknown fields are skipped and dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResSearchFriendList : pb::IMessage<ResSearchFriendList> {
    private static readonly pb::MessageParser<ResSearchFriendList> _parser = new pb::MessageParser<ResSearchFriendList>(() => new ResSearchFriendList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResSearchFriendList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 389 in the command descriptor's message list; it must match this message's position
      // there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[389]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSearchFriendList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSearchFriendList(ResSearchFriendList other) : this() {
      // RepeatedField.Clone gives a new list; whether the element messages are copied depends on
      // that library method.
      searchInfos_ = other.searchInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSearchFriendList Clone() {
      return new ResSearchFriendList(this);
    }

    /// <summary>Field number for the "searchInfos" field.</summary>
    public const int SearchInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type; the parser builds each FriendInfo2 as
    /// it is read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.FriendInfo2> _repeated_searchInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.FriendInfo2.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo2> searchInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo2>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo2> SearchInfos {
      get { return searchInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResSearchFriendList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResSearchFriendList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only if they have the same count and equal elements in the same order.
      if(!searchInfos_.Equals(other.searchInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty list still goes through the list's own hash, so the result depends only on the
      // contents.
      hash ^= searchInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing.
      searchInfos_.WriteTo(output, _repeated_searchInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte plus its length-prefixed size; two 4-byte entries total 2
      // × (1 + 1 + 4) = 12.
      size += searchInfos_.CalculateSize(_repeated_searchInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResSearchFriendList other) {
      if (other == null) {
        return;
      }
      // Results are appended after the current ones, not merged element by element.
      searchInfos_.Add(other.searchInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag but 10 is skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each call reads one entry, so results spread across the stream collect in arrival
            // order.
            searchInfos_.AddEntriesFrom(input, _repeated_searchInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
