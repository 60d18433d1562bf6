/*
 * Wraps a repeated list of PlayerSimpleData messages for a request and converts it to and from the
 * protobuf binary format. The list is never null and is changed only through its getter, so
 * callers add or clear entries on the returned collection. A static codec bound to tag 10 drives
 * writing, sizing and reading of every element, which keeps the three in step. Merging appends
 * entries rather than replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqModifyPlayerSimpleData : pb::IMessage<ReqModifyPlayerSimpleData> {
    private static readonly pb::MessageParser<ReqModifyPlayerSimpleData> _parser = new pb::MessageParser<ReqModifyPlayerSimpleData>(() => new ReqModifyPlayerSimpleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqModifyPlayerSimpleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyPlayerSimpleData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyPlayerSimpleData(ReqModifyPlayerSimpleData other) : this() {
      // Clones the list rather than sharing it, so adding entries to or removing them from the
      // copy's list leaves the source list unchanged.
      playerSimpleData_ = other.playerSimpleData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyPlayerSimpleData Clone() {
      return new ReqModifyPlayerSimpleData(this);
    }

    /// <summary>Field number for the "playerSimpleData" field.</summary>
    public const int PlayerSimpleDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each element is written as its own
    /// tagged, length-prefixed entry, and the element parser rebuilds it on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerSimpleData> _repeated_playerSimpleData_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.PlayerSimpleData.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerSimpleData> playerSimpleData_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerSimpleData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerSimpleData> PlayerSimpleData {
      get { return playerSimpleData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqModifyPlayerSimpleData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqModifyPlayerSimpleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same players in a different order are
      // not equal.
      if(!playerSimpleData_.Equals(other.playerSimpleData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty, unlike scalar fields, which are
      // skipped at their default.
      hash ^= playerSimpleData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty request serializes to zero bytes.
      playerSimpleData_.WriteTo(output, _repeated_playerSimpleData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += playerSimpleData_.CalculateSize(_repeated_playerSimpleData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqModifyPlayerSimpleData other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones. Merging two requests holding 2
      // and 3 players yields 5, duplicates included.
      playerSimpleData_.Add(other.playerSimpleData_);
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
            // Each tag-10 entry read adds elements to the end, so entries spread through the
            // stream accumulate in arrival order.
            playerSimpleData_.AddEntriesFrom(input, _repeated_playerSimpleData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
