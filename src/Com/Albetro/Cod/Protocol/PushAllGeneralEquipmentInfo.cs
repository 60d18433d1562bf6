/*
 * Holds a list of GeneralEquipmentInfo entries as a protobuf message whose only field is repeated
 * field 1. Bytes are read by Parser or MergeFrom(CodedInputStream), which append every tag-10
 * entry to equipments_; WriteTo emits the same entries, and CalculateSize returns the exact byte
 * count WriteTo will write. Equals, GetHashCode, Clone and both MergeFrom overloads all work on
 * that one list, so entry order is part of the message's value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllGeneralEquipmentInfo : pb::IMessage<PushAllGeneralEquipmentInfo> {
    /// <summary>
    /// Created once per type; parsing asks the factory for an empty message and then fills it.
    /// </summary>
    private static readonly pb::MessageParser<PushAllGeneralEquipmentInfo> _parser = new pb::MessageParser<PushAllGeneralEquipmentInfo>(() => new PushAllGeneralEquipmentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllGeneralEquipmentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes the message types of the reflection descriptor by position, so this number has to
      // track their order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[403]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllGeneralEquipmentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllGeneralEquipmentInfo(PushAllGeneralEquipmentInfo other) : this() {
      // Legal on a readonly field because it runs in a constructor; it overwrites the empty list
      // set by this().
      equipments_ = other.equipments_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllGeneralEquipmentInfo Clone() {
      return new PushAllGeneralEquipmentInfo(this);
    }

    /// <summary>Field number for the "equipments" field.</summary>
    public const int EquipmentsFieldNumber = 1;
    /// <summary>
    /// Field 1 with length-delimited wire type 2 gives tag (1 &lt;&lt; 3) | 2 = 10, used both when
    /// writing and when matching entries on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> _repeated_equipments_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> equipments_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> Equipments {
      // Read-only property over a list that is never null; add or remove entries on the returned
      // list.
      get { return equipments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllGeneralEquipmentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllGeneralEquipmentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists match only with equal length and pairwise equal entries in the same order.
      if(!equipments_.Equals(other.equipments_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and folding in the list hash keeps hashes equal for messages that Equals
      // calls equal.
      hash ^= equipments_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      equipments_.WriteTo(output, _repeated_equipments_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums tag, length prefix and body per entry: two entries of 3 bytes each give 2 × (1 + 1 +
      // 3) = 10.
      size += equipments_.CalculateSize(_repeated_equipments_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllGeneralEquipmentInfo other) {
      if (other == null) {
        return;
      }
      // Merging concatenates: the other message's equipments follow the existing ones.
      equipments_.Add(other.equipments_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag marks the end of the input and stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stepped over and discarded, so such fields do not survive a later
            // WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            equipments_.AddEntriesFrom(input, _repeated_equipments_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
