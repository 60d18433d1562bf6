/*
 * Carries a list of 64-bit ids as a protobuf request message. The list lives in one readonly
 * RepeatedField that is never replaced. Writing, sizing and reading all go through a single static
 * codec, so they agree on the packed layout. Merging and parsing append, so ids accumulate rather
 * than being replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqAllianceHelp : pb::IMessage<ReqAllianceHelp> {
    private static readonly pb::MessageParser<ReqAllianceHelp> _parser = new pb::MessageParser<ReqAllianceHelp>(() => new ReqAllianceHelp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAllianceHelp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Located by position 219 in the commands descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[219]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAllianceHelp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAllianceHelp(ReqAllianceHelp other) : this() {
      // Clone gives the copy its own list, so adding ids to one does not change the other.
      id_ = other.id_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAllianceHelp Clone() {
      return new ReqAllianceHelp(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the ids are written packed: one tag, one length, then
    /// all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_id_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> id_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> Id {
      get { return id_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqAllianceHelp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAllianceHelp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only with the same ids in the same order. Duplicates count, so [1, 1] differs from
      // [1].
      if(!id_.Equals(other.id_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= id_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Ids 1, 2 and 3 write tag 10, length 3, then one byte each, 5
      // bytes in all.
      id_.WriteTo(output, _repeated_id_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the size covers the tag, the length prefix and every
      // varint.
      size += id_.CalculateSize(_repeated_id_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAllianceHelp other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces. Merging [2] into [1, 2] gives [1, 2, 2].
      id_.Add(other.id_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is the same field sent as one varint record per id, and tag 10 is the packed
          // form. Both feed the same list, so either encoding parses.
          case 8:
          case 10: {
            id_.AddEntriesFrom(input, _repeated_id_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
