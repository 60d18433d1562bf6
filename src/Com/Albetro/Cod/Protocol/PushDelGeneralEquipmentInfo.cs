/*
 * Holds a list of 64-bit ids as repeated field 1 and converts it to and from the protobuf wire
 * format. The list is readonly and exposed only through a getter, so callers edit its contents but
 * never replace it. Writing always uses the packed form. Reading accepts both the packed form and
 * one id per tag, and MergeFrom(other) appends rather than replaces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushDelGeneralEquipmentInfo : pb::IMessage<PushDelGeneralEquipmentInfo> {
    private static readonly pb::MessageParser<PushDelGeneralEquipmentInfo> _parser = new pb::MessageParser<PushDelGeneralEquipmentInfo>(() => new PushDelGeneralEquipmentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushDelGeneralEquipmentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[409]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushDelGeneralEquipmentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushDelGeneralEquipmentInfo(PushDelGeneralEquipmentInfo other) : this() {
      // The copy gets its own list holding the same id values, so later changes to either list
      // don't show in the other.
      equipmentsIds_ = other.equipmentsIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushDelGeneralEquipmentInfo Clone() {
      return new PushDelGeneralEquipmentInfo(this);
    }

    /// <summary>Field number for the "equipmentsIds" field.</summary>
    public const int EquipmentsIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 (field 1, wire type 2) makes this a packed codec: all ids are written as varints
    /// inside one length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_equipmentsIds_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> equipmentsIds_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> EquipmentsIds {
      get { return equipmentsIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushDelGeneralEquipmentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushDelGeneralEquipmentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same length and the same ids in the same order.
      if(!equipmentsIds_.Equals(other.equipmentsIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list.
      hash ^= equipmentsIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Otherwise one tag 10, a length and every id as a varint are
      // written, so ids 1, 2 and 300 give the bytes 10, 4, 1, 2, 172, 2.
      equipmentsIds_.WriteTo(output, _repeated_equipmentsIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For those three ids this comes to 6 bytes: 1 for the tag, 1 for the length and 4 for the
      // payload.
      size += equipmentsIds_.CalculateSize(_repeated_equipmentsIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushDelGeneralEquipmentInfo other) {
      if (other == null) {
        return;
      }
      // The ids of other are appended after the existing ones, so duplicates are kept.
      equipmentsIds_.Add(other.equipmentsIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 carries one id as a plain varint and tag 10 carries a packed block.
          // AddEntriesFrom reads whichever arrived, so both encodings append to the same list in
          // wire order.
          case 8:
          case 10: {
            equipmentsIds_.AddEntriesFrom(input, _repeated_equipmentsIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
