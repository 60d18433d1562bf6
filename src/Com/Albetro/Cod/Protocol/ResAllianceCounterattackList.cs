/*
 * Holds a list of AllianceCounterattackInfo messages as repeated protobuf field 1 and implements
 * serialization, parsing, merging and equality for it through the Google.Protobuf message
 * interface. The list is a readonly RepeatedField owned by the instance and exposed without a
 * setter, so callers can change its contents but never replace it. All wire work goes through one
 * shared FieldCodec built with tag 10, so writing, sizing and reading use the same encoding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResAllianceCounterattackList : pb::IMessage<ResAllianceCounterattackList> {
    private static readonly pb::MessageParser<ResAllianceCounterattackList> _parser = new pb::MessageParser<ResAllianceCounterattackList>(() => new ResAllianceCounterattackList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAllianceCounterattackList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 413 of the Commands descriptor's message list must match this message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[413]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceCounterattackList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceCounterattackList(ResAllianceCounterattackList other) : this() {
      // The copy gets its own list from RepeatedField.Clone, so adding to one message's list
      // leaves the other's list unchanged.
      info_ = other.info_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceCounterattackList Clone() {
      return new ResAllianceCounterattackList(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type. Each element is written as its own
    /// tagged, length-prefixed entry and read back through AllianceCounterattackInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo> _repeated_info_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo> info_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceCounterattackInfo> Info {
      get { return info_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAllianceCounterattackList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAllianceCounterattackList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are equal when they have the same length and equal elements in the same order,
      // so two empty lists are equal.
      if(!info_.Equals(other.info_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always XORed in, even for an empty list, because a repeated field has no unset state apart
      // from being empty.
      hash ^= info_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing.
      info_.WriteTo(output, _repeated_info_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums one tag byte, a length prefix and the body for each element. Three elements of 5
      // bytes each give 3 × (1 + 1 + 5) = 21.
      size += info_.CalculateSize(_repeated_info_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAllianceCounterattackList other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the current ones instead of replacing the list, so merging
      // the same source twice lists its elements twice.
      info_.Add(other.info_);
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
            // Each occurrence of tag 10 adds one element, so elements are appended in the order
            // they arrive, even when other tags come between them.
            info_.AddEntriesFrom(input, _repeated_info_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
