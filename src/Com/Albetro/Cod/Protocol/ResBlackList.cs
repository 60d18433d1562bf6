/*
 * Wraps a single list of FriendInfo2 entries, field 1 under the name blackInfos, for protobuf
 * binary transfer. Parsing appends each tag-10 record, writing emits one tagged, length-prefixed
 * record per entry, and an empty list encodes to zero bytes. Copying, merging, equality and
 * hashing all act on that one list, so the list's order counts toward equality.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResBlackList : pb::IMessage<ResBlackList> {
    /// <summary>
    /// A single parser instance whose factory gives each parse a fresh message.
    /// </summary>
    private static readonly pb::MessageParser<ResBlackList> _parser = new pb::MessageParser<ResBlackList>(() => new ResBlackList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResBlackList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position from CommandsReflection.Descriptor.MessageTypes.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[349]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBlackList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBlackList(ResBlackList other) : this() {
      // The list is cloned, so changes to the copy's entries list stay out of the source.
      blackInfos_ = other.blackInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBlackList Clone() {
      return new ResBlackList(this);
    }

    /// <summary>Field number for the "blackInfos" field.</summary>
    public const int BlackInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is 1 &lt;&lt; 3 | 2, meaning field 1 as a length-delimited message, and it must match
    /// case 10 when parsing.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.FriendInfo2> _repeated_blackInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.FriendInfo2.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so merges and parsing always add to this same list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo2> blackInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo2>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FriendInfo2> BlackInfos {
      get { return blackInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResBlackList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResBlackList other) {
      // A null argument, including one from Equals(object) that was of another type, is unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must hold equal entries in the same order.
      if(!blackInfos_.Equals(other.blackInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the list alone, consistent with Equals.
      hash ^= blackInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise each entry is written as tag 10, a length and its
      // bytes.
      blackInfos_.WriteTo(output, _repeated_blackInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts a tag byte, a length varint and the entry size for every entry, which matches
      // WriteTo.
      size += blackInfos_.CalculateSize(_repeated_blackInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResBlackList other) {
      if (other == null) {
        return;
      }
      // Appends the entries of other; existing entries stay, and a null other is ignored.
      blackInfos_.Add(other.blackInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped without failing the parse.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record appends entries in the order they appear in the stream.
            blackInfos_.AddEntriesFrom(input, _repeated_blackInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
