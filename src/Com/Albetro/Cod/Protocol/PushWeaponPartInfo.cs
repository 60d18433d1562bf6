/*
 * Wraps a repeated list of WeaponPartInfo messages for protobuf encoding and decoding. Decoding
 * goes through Parser or MergeFrom(CodedInputStream), and each field-1 entry on the wire becomes
 * one list element. Encoding asks CalculateSize for the byte count and WriteTo for the bytes. Both
 * use the same static codec, so the two always agree on framing. Equality, hashing and copying
 * depend only on that list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushWeaponPartInfo : pb::IMessage<PushWeaponPartInfo> {
    private static readonly pb::MessageParser<PushWeaponPartInfo> _parser = new pb::MessageParser<PushWeaponPartInfo>(() => new PushWeaponPartInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushWeaponPartInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor by index from the shared reflection descriptor. The index has to
      // match this message's position there, or reflection-based tools such as the JSON formatter
      // in ToString describe the wrong type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[412]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWeaponPartInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWeaponPartInfo(PushWeaponPartInfo other) : this() {
      // Gives the new message its own list through Clone, so later Add or Remove calls on one
      // message don't show up in the other.
      weaponPartInfos_ = other.weaponPartInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWeaponPartInfo Clone() {
      return new PushWeaponPartInfo(this);
    }

    /// <summary>Field number for the "weaponPartInfos" field.</summary>
    public const int WeaponPartInfosFieldNumber = 1;
    /// <summary>
    /// The codec frames each element with tag 10, which is field 1 with the length-delimited wire
    /// type (1 &lt;&lt; 3 | 2). Each element is written as the tag, a varint length, then the
    /// message bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponPartInfo> _repeated_weaponPartInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.WeaponPartInfo.Parser);
    /// <summary>
    /// Created once and readonly, so WeaponPartInfos never returns null; an empty list adds nothing
    /// to CalculateSize or WriteTo.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponPartInfo> weaponPartInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponPartInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponPartInfo> WeaponPartInfos {
      get { return weaponPartInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushWeaponPartInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushWeaponPartInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares length and then each element in order, so the same parts in
      // a different order count as unequal.
      if(!weaponPartInfos_.Equals(other.weaponPartInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= weaponPartInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      weaponPartInfos_.WriteTo(output, _repeated_weaponPartInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The total covers every element: for each one, one tag byte, the varint length of the
      // element's size, and the element's own size.
      size += weaponPartInfos_.CalculateSize(_repeated_weaponPartInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushWeaponPartInfo other) {
      if (other == null) {
        return;
      }
      // Merging concatenates lists: the other message's entries go after the existing ones, with
      // no removal of repeats.
      weaponPartInfos_.Add(other.weaponPartInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0, at end of input or at a nested length limit. Any
      // unrecognised tag is skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A single tag-10 entry decodes one WeaponPartInfo and appends it, so entries split
            // across the stream still gather into one list.
            weaponPartInfos_.AddEntriesFrom(input, _repeated_weaponPartInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
