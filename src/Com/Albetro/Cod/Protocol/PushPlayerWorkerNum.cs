/*
 * Holds one signed 32-bit WorkerCapacity value as field 1 and implements the protobuf IMessage
 * contract for it. A value of 0 is the default and is handled as absent. It is left out of WriteTo
 * and CalculateSize, leaves GetHashCode at 1, and is not copied by MergeFrom(other).
 * MergeFrom(CodedInputStream) fills instances created by the static Parser, reading tag 8 and
 * skipping all others.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushPlayerWorkerNum : pb::IMessage<PushPlayerWorkerNum> {
    private static readonly pb::MessageParser<PushPlayerWorkerNum> _parser = new pb::MessageParser<PushPlayerWorkerNum>(() => new PushPlayerWorkerNum());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushPlayerWorkerNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position from CommandsReflection's message types and depends
      // on that ordering.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[193]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerWorkerNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerWorkerNum(PushPlayerWorkerNum other) : this() {
      workerCapacity_ = other.workerCapacity_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerWorkerNum Clone() {
      return new PushPlayerWorkerNum(this);
    }

    /// <summary>Field number for the "workerCapacity" field.</summary>
    public const int WorkerCapacityFieldNumber = 1;
    /// <summary>
    /// Backing field for WorkerCapacity; the property setter stores any int without checks,
    /// including negatives.
    /// </summary>
    private int workerCapacity_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorkerCapacity {
      get { return workerCapacity_; }
      set {
        workerCapacity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushPlayerWorkerNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushPlayerWorkerNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WorkerCapacity != other.WorkerCapacity) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero values alter the starting hash of 1, so all default instances share one hash
      // code.
      if (WorkerCapacity != 0) hash ^= WorkerCapacity.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WorkerCapacity != 0) {
        // Tag 8 marks field 1 with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(WorkerCapacity);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WorkerCapacity != 0) {
        // Example: WorkerCapacity 1 gives 1 tag byte + 1 varint byte = 2. A negative value is
        // written as a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorkerCapacity);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushPlayerWorkerNum other) {
      if (other == null) {
        return;
      }
      // Skipping zero means a merge can raise or change WorkerCapacity but never set it back to 0.
      if (other.WorkerCapacity != 0) {
        WorkerCapacity = other.WorkerCapacity;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0. Unknown tags are skipped, and for repeated tag 8 the last
      // value read stays.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WorkerCapacity = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
