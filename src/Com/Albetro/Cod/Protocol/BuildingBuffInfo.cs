/*
 * Holds seven numeric fields, an int32 BuffId and six int64 values for times and ids, and
 * serializes them in protobuf binary form. Every field follows the same pattern: when it is zero
 * it is skipped by WriteTo, CalculateSize, GetHashCode and MergeFrom(BuildingBuffInfo), and
 * MergeFrom(CodedInputStream) reads it back by its tag. WriteTo and CalculateSize must apply
 * identical conditions, so that a buffer sized by CalculateSize fits the written bytes exactly.
 * The code sets no relation among PassTime, TotalTime, StartTime and EndTime; callers get whatever
 * values were set or parsed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class BuildingBuffInfo : pb::IMessage<BuildingBuffInfo> {
    private static readonly pb::MessageParser<BuildingBuffInfo> _parser = new pb::MessageParser<BuildingBuffInfo>(() => new BuildingBuffInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingBuffInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the shared descriptor's message list; it must follow that list's order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingBuffInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingBuffInfo(BuildingBuffInfo other) : this() {
      // All seven fields are value types, so this constructor gives an independent copy and Clone
      // needs nothing deeper.
      buffId_ = other.buffId_;
      passTime_ = other.passTime_;
      totalTime_ = other.totalTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      buildingId_ = other.buildingId_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingBuffInfo Clone() {
      return new BuildingBuffInfo(this);
    }

    /// <summary>Field number for the "buffId" field.</summary>
    public const int BuffIdFieldNumber = 1;
    private int buffId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffId {
      get { return buffId_; }
      set {
        buffId_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 2;
    private long passTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 3;
    private long totalTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 4;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 5;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 6;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 7;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or one of another type becomes null through the as-cast and compares
      // unequal.
      return Equals(other as BuildingBuffInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingBuffInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. Every
      // field takes part, so two buffs that differ only in Id are unequal.
      if (BuffId != other.BuffId) return false;
      if (PassTime != other.PassTime) return false;
      if (TotalTime != other.TotalTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (BuildingId != other.BuildingId) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash of each non-zero field is XORed into a seed of 1. An all-default instance
      // therefore hashes to 1, in line with Equals treating all such instances as equal.
      if (BuffId != 0) hash ^= BuffId.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuffId != 0) {
        // Fields are written in ascending field-number order. The tags step by 8 because each is
        // the field number shifted left by 3 with varint wire type 0; Id, field 7, gives 56.
        output.WriteRawTag(8);
        output.WriteInt32(BuffId);
      }
      if (PassTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PassTime);
      }
      if (TotalTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(TotalTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EndTime);
      }
      if (BuildingId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BuildingId);
      }
      if (Id != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuffId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffId);
      }
      if (PassTime != 0L) {
        // An int64 varint takes 1 to 10 bytes. PassTime = 3600 needs two bytes, so with the tag
        // byte it adds 3; any negative value takes the full 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
      }
      if (TotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingBuffInfo other) {
      if (other == null) {
        return;
      }
      // Each non-zero field in other overwrites the matching field here. Zeros are skipped, so a
      // merge can set a time but never clear it to 0.
      if (other.BuffId != 0) {
        BuffId = other.BuffId;
      }
      if (other.PassTime != 0L) {
        PassTime = other.PassTime;
      }
      if (other.TotalTime != 0L) {
        TotalTime = other.TotalTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and may repeat; for these scalar fields the last value read
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The value read is assigned even when it is 0. An explicit zero on the wire therefore
            // clears an earlier value, which MergeFrom(BuildingBuffInfo) never does.
            BuffId = input.ReadInt32();
            break;
          }
          case 16: {
            PassTime = input.ReadInt64();
            break;
          }
          case 24: {
            TotalTime = input.ReadInt64();
            break;
          }
          case 32: {
            StartTime = input.ReadInt64();
            break;
          }
          case 40: {
            EndTime = input.ReadInt64();
            break;
          }
          case 48: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 56: {
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
