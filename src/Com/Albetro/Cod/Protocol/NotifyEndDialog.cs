/*
 * Carries two int32 values in proto3 form: Id as field 1 and Step as field 2. A zero value counts
 * as absent, so it is never written, sized, hashed or merged. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) use the same tags and zero checks. When a field is added or
 * renumbered, all three must change together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyEndDialog : pb::IMessage<NotifyEndDialog> {
    private static readonly pb::MessageParser<NotifyEndDialog> _parser = new pb::MessageParser<NotifyEndDialog>(() => new NotifyEndDialog());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyEndDialog> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[122]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyEndDialog() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyEndDialog(NotifyEndDialog other) : this() {
      // Both fields are plain ints, so the clone shares no state with the source.
      id_ = other.id_;
      step_ = other.step_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyEndDialog Clone() {
      return new NotifyEndDialog(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 2;
    private int step_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyEndDialog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyEndDialog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value: separately built instances with the same Id and Step are equal.
      if (Id != other.Id) return false;
      if (Step != other.Step) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the hashes of non-zero fields into a seed of 1. With Id 3 and Step 5 this gives 1^3^5
      // = 7, and an all-zero message hashes to 1.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Step != 0) hash ^= Step.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint). The value
        // follows as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Step != 0) {
        // Tag 16 is field number 2 shifted left three bits with wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(Step);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Adds one byte for the tag plus the varint length. Id 300 needs two varint bytes, giving
        // 3. A negative int32 is encoded in ten bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Step);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyEndDialog other) {
      if (other == null) {
        return;
      }
      // A zero in other is read as "not set", so merging can overwrite a field but never reset it
      // to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final value
            // wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Step = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
