/*
 * Carries a list of RedPointNotify messages as protobuf field 1 and moves it to and from protobuf
 * bytes. Parsing appends one element per field-1 record. Writing emits every element under the
 * same tag, through a codec shared with CalculateSize so the size agrees with the output. The
 * readonly list is the only state, and callers change it through RedPointNotify.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushRedNotify : pb::IMessage<PushRedNotify> {
    private static readonly pb::MessageParser<PushRedNotify> _parser = new pb::MessageParser<PushRedNotify>(() => new PushRedNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushRedNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 203 of the CommandsReflection message list. The index is what links this
      // class to its schema for reflection and JSON formatting.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[203]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRedNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRedNotify(PushRedNotify other) : this() {
      // Deep-copies the list and its elements, so the clone and the source share no mutable state.
      redPointNotify_ = other.redPointNotify_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRedNotify Clone() {
      return new PushRedNotify(this);
    }

    /// <summary>Field number for the "redPointNotify" field.</summary>
    public const int RedPointNotifyFieldNumber = 1;
    /// <summary>
    /// The codec writes each element with tag 10, which is field 1 shifted left three bits, OR'd
    /// with wire type 2: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RedPointNotify> _repeated_redPointNotify_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RedPointNotify.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RedPointNotify> redPointNotify_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RedPointNotify>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RedPointNotify> RedPointNotify {
      get { return redPointNotify_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushRedNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushRedNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison is order-sensitive and element-wise. Two empty lists compare equal.
      if(!redPointNotify_.Equals(other.redPointNotify_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seeds the hash with 1 and XORs in the list hash, so messages that are equal by Equals also
      // hash equal.
      hash ^= redPointNotify_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      redPointNotify_.WriteTo(output, _repeated_redPointNotify_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += redPointNotify_.CalculateSize(_repeated_redPointNotify_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushRedNotify other) {
      if (other == null) {
        return;
      }
      // Concatenates the other list onto this one. Entries already present are kept, and
      // duplicates are kept as well.
      redPointNotify_.Add(other.redPointNotify_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are consumed and discarded, so newer fields in the input do not
            // break parsing.
            input.SkipLastField();
            break;
          case 10: {
            // Each field-1 record adds one element. Records keep their wire order even when other
            // tags sit between them.
            redPointNotify_.AddEntriesFrom(input, _repeated_redPointNotify_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
