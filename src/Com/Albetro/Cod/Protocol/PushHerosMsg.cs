/*
 * Carries a list of ProtoHero messages as repeated protobuf field 1, with parsing, serialization,
 * copying, merging and comparison built on a Google.Protobuf RepeatedField. The list is created
 * once and exposed only through a getter, so callers change its contents but never replace it. An
 * empty list is written as no bytes at all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushHerosMsg : pb::IMessage<PushHerosMsg> {
    private static readonly pb::MessageParser<PushHerosMsg> _parser = new pb::MessageParser<PushHerosMsg>(() => new PushHerosMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushHerosMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[400]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHerosMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHerosMsg(PushHerosMsg other) : this() {
      // The list field is readonly, so the copy constructor assigns the cloned list straight to
      // the backing field, since the property has no setter.
      heros_ = other.heros_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHerosMsg Clone() {
      return new PushHerosMsg(this);
    }

    /// <summary>Field number for the "heros" field.</summary>
    public const int HerosFieldNumber = 1;
    /// <summary>
    /// Each hero is written under its own key 10 (field 1, length-delimited) with a length prefix,
    /// and read back with ProtoHero.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoHero> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ProtoHero.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> heros_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> Heros {
      get { return heros_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushHerosMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushHerosMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then elements in order, so the same heroes in a
      // different order are unequal.
      if(!heros_.Equals(other.heros_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= heros_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      heros_.WriteTo(output, _repeated_heros_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the key, length prefix and body of each element; two heroes of 3 and 4 bytes give (1
      // + 1 + 3) + (1 + 1 + 4) = 11.
      size += heros_.CalculateSize(_repeated_heros_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushHerosMsg other) {
      if (other == null) {
        return;
      }
      // Appends the other list after the existing entries; nothing is replaced and duplicates are
      // kept.
      heros_.Add(other.heros_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Keys other than 10 are skipped, so unknown fields do not stop parsing.
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom reads this element and any directly following elements with the same
            // key, appending each to the list.
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
