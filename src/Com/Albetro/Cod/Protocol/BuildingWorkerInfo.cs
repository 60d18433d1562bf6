/*
 * Holds a building's 64-bit id and an int worker count as a protobuf message that can be copied,
 * compared, sized, written to and read from the binary wire format. Both fields default to zero,
 * and every path treats zero as absent, so an all-zero message encodes to zero bytes. WriteTo and
 * CalculateSize must agree byte for byte, because the library takes output sizes and length
 * prefixes from CalculateSize before it calls WriteTo. MergeFrom(CodedInputStream) is the inverse
 * of WriteTo, and the shared Parser creates fresh instances for it to read into.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class BuildingWorkerInfo : pb::IMessage<BuildingWorkerInfo> {
    private static readonly pb::MessageParser<BuildingWorkerInfo> _parser = new pb::MessageParser<BuildingWorkerInfo>(() => new BuildingWorkerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingWorkerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position, so index 65 must stay in step with the order of
      // messages in the models descriptor set.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingWorkerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingWorkerInfo(BuildingWorkerInfo other) : this() {
      // Both fields are value types, so plain assignment gives Clone an independent copy.
      buildingUUid_ = other.buildingUUid_;
      workerNum_ = other.workerNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingWorkerInfo Clone() {
      return new BuildingWorkerInfo(this);
    }

    /// <summary>Field number for the "buildingUUid" field.</summary>
    public const int BuildingUUidFieldNumber = 1;
    /// <summary>
    /// Zero is both the starting value and the proto3 default, which is why the write, size, hash
    /// and merge paths all test against 0L.
    /// </summary>
    private long buildingUUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingUUid {
      get { return buildingUUid_; }
      set {
        buildingUUid_ = value;
      }
    }

    /// <summary>Field number for the "workerNum" field.</summary>
    public const int WorkerNumFieldNumber = 2;
    private int workerNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorkerNum {
      get { return workerNum_; }
      set {
        workerNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuildingWorkerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingWorkerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingUUid != other.BuildingUUid) return false;
      if (WorkerNum != other.WorkerNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XORing only non-zero fields keeps the hash of every empty message at 1,
      // which matches Equals treating all empty messages as equal.
      int hash = 1;
      if (BuildingUUid != 0L) hash ^= BuildingUUid.GetHashCode();
      if (WorkerNum != 0) hash ^= WorkerNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingUUid != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. Tag 16 below is field 2 the
        // same way.
        output.WriteRawTag(8);
        output.WriteInt64(BuildingUUid);
      }
      if (WorkerNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WorkerNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingUUid != 0L) {
        // Each present field costs one tag byte plus its varint length. For example, BuildingUUid
        // 300 and WorkerNum 5 give (1 + 2) + (1 + 1) = 5 bytes. A negative WorkerNum is
        // sign-extended to ten varint bytes, so -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingUUid);
      }
      if (WorkerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorkerNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingWorkerInfo other) {
      // A null source is ignored. A zero in the source cannot be told apart from an unset field,
      // so merging never clears a value already held here.
      if (other == null) {
        return;
      }
      if (other.BuildingUUid != 0L) {
        BuildingUUid = other.BuildingUUid;
      }
      if (other.WorkerNum != 0) {
        WorkerNum = other.WorkerNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unknown tags are skipped and
      // their data is dropped, since this class keeps no store for them. If a tag repeats, its
      // value is overwritten, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BuildingUUid = input.ReadInt64();
            break;
          }
          case 16: {
            WorkerNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
