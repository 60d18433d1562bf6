/*
 * Carries one int64 BuildingId and three int32 values, BuildingTypeId, Prospetity and WorkerNum,
 * and converts them to and from protobuf binary form. Parser builds empty instances for
 * MergeFrom(CodedInputStream) to fill. WriteTo emits each non-zero field with its tag, and
 * CalculateSize counts the same fields under the same tests so the two always agree.
 * MergeFrom(BuildingProspetity) copies only non-zero fields, so zero acts as the unset value in
 * every method except the stream reader.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class BuildingProspetity : pb::IMessage<BuildingProspetity> {
    private static readonly pb::MessageParser<BuildingProspetity> _parser = new pb::MessageParser<BuildingProspetity>(() => new BuildingProspetity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingProspetity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the shared descriptor's message list; it has to match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[89]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingProspetity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingProspetity(BuildingProspetity other) : this() {
      // All four fields are value types, so the new instance shares no state with the source.
      buildingId_ = other.buildingId_;
      buildingTypeId_ = other.buildingTypeId_;
      prospetity_ = other.prospetity_;
      workerNum_ = other.workerNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingProspetity Clone() {
      return new BuildingProspetity(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "buildingTypeId" field.</summary>
    public const int BuildingTypeIdFieldNumber = 2;
    private int buildingTypeId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildingTypeId {
      get { return buildingTypeId_; }
      set {
        buildingTypeId_ = value;
      }
    }

    /// <summary>Field number for the "prospetity" field.</summary>
    public const int ProspetityFieldNumber = 3;
    private int prospetity_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Prospetity {
      get { return prospetity_; }
      set {
        prospetity_ = value;
      }
    }

    /// <summary>Field number for the "workerNum" field.</summary>
    public const int WorkerNumFieldNumber = 4;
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
      return Equals(other as BuildingProspetity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingProspetity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match for equality; the first mismatch returns false.
      if (BuildingId != other.BuildingId) return false;
      if (BuildingTypeId != other.BuildingTypeId) return false;
      if (Prospetity != other.Prospetity) return false;
      if (WorkerNum != other.WorkerNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the XOR, so an all-default instance hashes to the seed value
      // 1, consistent with Equals.
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (BuildingTypeId != 0) hash ^= BuildingTypeId.GetHashCode();
      if (Prospetity != 0) hash ^= Prospetity.GetHashCode();
      if (WorkerNum != 0) hash ^= WorkerNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        // BuildingId is written as int64 with tag 8. The three int32 fields follow with tags 16,
        // 24 and 32, which is the field number times 8 for varint wire type.
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (BuildingTypeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuildingTypeId);
      }
      if (Prospetity != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Prospetity);
      }
      if (WorkerNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(WorkerNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        // Example: BuildingId = 1 and WorkerNum = 20 with the other fields zero give (1 + 1) + (1
        // + 1) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (BuildingTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingTypeId);
      }
      if (Prospetity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Prospetity);
      }
      if (WorkerNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorkerNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingProspetity other) {
      if (other == null) {
        return;
      }
      // Only non-zero values in other are copied, so merging can never set a field back to 0.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.BuildingTypeId != 0) {
        BuildingTypeId = other.BuildingTypeId;
      }
      if (other.Prospetity != 0) {
        Prospetity = other.Prospetity;
      }
      if (other.WorkerNum != 0) {
        WorkerNum = other.WorkerNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of the input or of the enclosing length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for field numbers this class does not know are skipped, and their values are
            // discarded.
            input.SkipLastField();
            break;
          case 8: {
            // A value read from the stream replaces any earlier one, including a value set before
            // parsing began. Unlike MergeFrom(BuildingProspetity), an explicit zero read here does
            // overwrite.
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            BuildingTypeId = input.ReadInt32();
            break;
          }
          case 24: {
            Prospetity = input.ReadInt32();
            break;
          }
          case 32: {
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
