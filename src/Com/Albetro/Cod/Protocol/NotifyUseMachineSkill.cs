/*
 * Wraps a single int32 machine configuration id as a protobuf message, numbered field 1 and sent
 * as a varint. Encoding, sizing, equality, hashing and merging all treat 0 as "not set". A default
 * instance therefore writes nothing and equals any other default instance. Bytes come in through
 * Parser, which calls MergeFrom(CodedInputStream) on a new object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyUseMachineSkill : pb::IMessage<NotifyUseMachineSkill> {
    private static readonly pb::MessageParser<NotifyUseMachineSkill> _parser = new pb::MessageParser<NotifyUseMachineSkill>(() => new NotifyUseMachineSkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyUseMachineSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 129 in the commands descriptor's message list identifies this type for reflection
      // and for ToString.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[129]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUseMachineSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUseMachineSkill(NotifyUseMachineSkill other) : this() {
      // Copying the one int field is enough for an independent clone.
      machineConfigId_ = other.machineConfigId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUseMachineSkill Clone() {
      return new NotifyUseMachineSkill(this);
    }

    /// <summary>Field number for the "machineConfigId" field.</summary>
    public const int MachineConfigIdFieldNumber = 1;
    private int machineConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MachineConfigId {
      get { return machineConfigId_; }
      set {
        machineConfigId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyUseMachineSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyUseMachineSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Messages are equal exactly when their ids match. Reference identity short-circuits above.
      if (MachineConfigId != other.MachineConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 for id 0, otherwise 1 XOR the id's hash, matching what Equals compares.
      if (MachineConfigId != 0) hash ^= MachineConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MachineConfigId != 0) {
        // Writes tag 8 (field 1, varint) followed by the value; nothing is written for 0.
        output.WriteRawTag(8);
        output.WriteInt32(MachineConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MachineConfigId != 0) {
        // Must use the same non-zero condition as WriteTo. An id of 100 costs 1 + 1 = 2 bytes; 128
        // costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyUseMachineSkill other) {
      if (other == null) {
        return;
      }
      // Overwrites only when other carries a non-zero id.
      if (other.MachineConfigId != 0) {
        MachineConfigId = other.MachineConfigId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag yields 0 at the end of the input. An unknown tag is skipped rather than
      // rejected.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MachineConfigId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
