/*
 * Wraps a list of EquipmentDressDesign messages as protobuf field 1 and converts the list to and
 * from the wire format. Each element is its own length-delimited record with tag 10. The static
 * codec built on EquipmentDressDesign.Parser encodes and decodes each element. The list is exposed
 * read-only through EquipmentDressDesign and is filled by callers or by either MergeFrom, both of
 * which append.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushEquipDressDesign : pb::IMessage<PushEquipDressDesign> {
    private static readonly pb::MessageParser<PushEquipDressDesign> _parser = new pb::MessageParser<PushEquipDressDesign>(() => new PushEquipDressDesign());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushEquipDressDesign> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 410 into the message types that CommandsReflection registers; it must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[410]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushEquipDressDesign() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushEquipDressDesign(PushEquipDressDesign other) : this() {
      // Clone gives the copy its own list object, so adding or removing elements on one message
      // leaves the other's list unchanged.
      equipmentDressDesign_ = other.equipmentDressDesign_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushEquipDressDesign Clone() {
      return new PushEquipDressDesign(this);
    }

    /// <summary>Field number for the "equipmentDressDesign" field.</summary>
    public const int EquipmentDressDesignFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.EquipmentDressDesign> _repeated_equipmentDressDesign_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.EquipmentDressDesign.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.EquipmentDressDesign> equipmentDressDesign_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.EquipmentDressDesign>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.EquipmentDressDesign> EquipmentDressDesign {
      get { return equipmentDressDesign_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushEquipDressDesign);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushEquipDressDesign other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same count and their elements compare equal pair by
      // pair, in order.
      if(!equipmentDressDesign_.Equals(other.equipmentDressDesign_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is folded in even when the list is empty, unlike the default checks used for
      // scalar fields.
      hash ^= equipmentDressDesign_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      equipmentDressDesign_.WriteTo(output, _repeated_equipmentDressDesign_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += equipmentDressDesign_.CalculateSize(_repeated_equipmentDressDesign_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushEquipDressDesign other) {
      if (other == null) {
        return;
      }
      // Appends the other message's elements after the existing ones; no element is merged into a
      // matching one, so duplicates can arise.
      equipmentDressDesign_.Add(other.equipmentDressDesign_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag 10 record parses one element and appends it, so elements keep their stream
          // order; other tags are skipped and dropped.
          case 10: {
            equipmentDressDesign_.AddEntriesFrom(input, _repeated_equipmentDressDesign_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
