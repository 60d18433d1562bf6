/*
 * Carries at most one GeneralEquipmentInfo message as protobuf field 1, and lets it be parsed,
 * serialized, copied, merged and compared. The static Parser builds an empty instance and fills it
 * through MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree so that a caller can
 * size a buffer before writing. The nested message is the only state. Null marks it absent, and
 * every method treats null as a field to skip rather than as an error.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushGeneralEquipmentInfo : pb::IMessage<PushGeneralEquipmentInfo> {
    private static readonly pb::MessageParser<PushGeneralEquipmentInfo> _parser = new pb::MessageParser<PushGeneralEquipmentInfo>(() => new PushGeneralEquipmentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushGeneralEquipmentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by a fixed position in the shared CommandsReflection list, so this
      // index has to match where the message type sits in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[181]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushGeneralEquipmentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushGeneralEquipmentInfo(PushGeneralEquipmentInfo other) : this() {
      // Calls Clone on the nested message instead of sharing the reference, and keeps null when
      // the source has no equipment.
      Equipment = other.equipment_ != null ? other.Equipment.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushGeneralEquipmentInfo Clone() {
      return new PushGeneralEquipmentInfo(this);
    }

    /// <summary>Field number for the "equipment" field.</summary>
    public const int EquipmentFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo equipment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo Equipment {
      get { return equipment_; }
      set {
        // There is no null check: assigning null removes the field, and WriteTo and CalculateSize
        // then leave it out.
        equipment_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushGeneralEquipmentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushGeneralEquipmentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is, and
      // otherwise defers to the nested message's own Equals.
      if (!object.Equals(Equipment, other.Equipment)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (equipment_ != null) hash ^= Equipment.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (equipment_ != null) {
        // 10 is the key for field 1 with wire type 2 (1 << 3 | 2), a length-prefixed nested
        // message.
        output.WriteRawTag(10);
        output.WriteMessage(Equipment);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (equipment_ != null) {
        // Counts one byte for the key plus the length prefix and body; a 5-byte nested message
        // gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Equipment);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushGeneralEquipmentInfo other) {
      if (other == null) {
        return;
      }
      if (other.equipment_ != null) {
        if (equipment_ == null) {
          equipment_ = new global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo();
        }
        // Merges field by field into the existing nested message instead of replacing it, and
        // creates an empty one first when this side has none.
        Equipment.MergeFrom(other.Equipment);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown keys are skipped rather than rejected, so input carrying extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 10: {
            if (equipment_ == null) {
              equipment_ = new global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo();
            }
            // If field 1 appears more than once in the input, later occurrences merge into the
            // same instance instead of overwriting it.
            input.ReadMessage(equipment_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
