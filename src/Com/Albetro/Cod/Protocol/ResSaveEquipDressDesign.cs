/*
 * Holds a response message with one optional nested EquipmentDressDesign and converts it to and
 * from the protobuf wire format. Parser or MergeFrom(CodedInputStream) fill the field in place,
 * and CalculateSize and WriteTo produce the bytes. The field counts as present only when it is not
 * null, and a null field writes nothing, so an empty message is zero bytes long. Unknown fields
 * met while reading are skipped and dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResSaveEquipDressDesign : pb::IMessage<ResSaveEquipDressDesign> {
    private static readonly pb::MessageParser<ResSaveEquipDressDesign> _parser = new pb::MessageParser<ResSaveEquipDressDesign>(() => new ResSaveEquipDressDesign());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResSaveEquipDressDesign> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 388 in the command descriptor's message list; it must match this message's position
      // there for reflection and JSON output to work.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[388]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSaveEquipDressDesign() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSaveEquipDressDesign(ResSaveEquipDressDesign other) : this() {
      // The nested design is cloned, not shared, so the copy can change without touching the
      // source.
      EquipmentDressDesign = other.equipmentDressDesign_ != null ? other.EquipmentDressDesign.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSaveEquipDressDesign Clone() {
      return new ResSaveEquipDressDesign(this);
    }

    /// <summary>Field number for the "equipmentDressDesign" field.</summary>
    public const int EquipmentDressDesignFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.EquipmentDressDesign equipmentDressDesign_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EquipmentDressDesign EquipmentDressDesign {
      get { return equipmentDressDesign_; }
      set {
        equipmentDressDesign_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResSaveEquipDressDesign);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResSaveEquipDressDesign other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-aware comparison: two absent designs are equal, one absent and one set are not.
      if (!object.Equals(EquipmentDressDesign, other.EquipmentDressDesign)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent design leaves the hash at its starting value of 1.
      if (equipmentDressDesign_ != null) hash ^= EquipmentDressDesign.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (equipmentDressDesign_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type; WriteMessage adds the length
        // prefix before the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(EquipmentDressDesign);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (equipmentDressDesign_ != null) {
        // The leading 1 is the tag byte; ComputeMessageSize already includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipmentDressDesign);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResSaveEquipDressDesign other) {
      if (other == null) {
        return;
      }
      if (other.equipmentDressDesign_ != null) {
        // A missing target is created first so the merge has an instance to fill.
        if (equipmentDressDesign_ == null) {
          equipmentDressDesign_ = new global::Com.Albetro.Cod.Protocol.EquipmentDressDesign();
        }
        // Fields set in the other design overwrite or extend this one; fields it leaves unset keep
        // their current values.
        EquipmentDressDesign.MergeFrom(other.EquipmentDressDesign);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // A second field-1 entry in the stream merges into the existing design instead of
            // replacing it.
            if (equipmentDressDesign_ == null) {
              equipmentDressDesign_ = new global::Com.Albetro.Cod.Protocol.EquipmentDressDesign();
            }
            input.ReadMessage(equipmentDressDesign_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
