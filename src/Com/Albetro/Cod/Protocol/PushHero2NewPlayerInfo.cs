/*
 * Holds four scalar values, three 64-bit integers at fields 1 to 3 and a 32-bit integer at field
 * 4, and converts them to and from the protobuf wire format. Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads each handle the fields one by one, so a new field
 * must be added to all of them. Writing and sizing go in field-number order. A zero value counts
 * as unset everywhere: it is not written, not hashed and not merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class PushHero2NewPlayerInfo : pb::IMessage<PushHero2NewPlayerInfo> {
    private static readonly pb::MessageParser<PushHero2NewPlayerInfo> _parser = new pb::MessageParser<PushHero2NewPlayerInfo>(() => new PushHero2NewPlayerInfo());
    public static pb::MessageParser<PushHero2NewPlayerInfo> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[480]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public PushHero2NewPlayerInfo() {
    }
    
    public PushHero2NewPlayerInfo(PushHero2NewPlayerInfo other) : this() {
      // All four fields are value types, so a plain copy makes the clone independent of the
      // source.
      remainTime_ = other.remainTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      activityId_ = other.activityId_;
    }
    
    public PushHero2NewPlayerInfo Clone() {
      return new PushHero2NewPlayerInfo(this);
    }
    
    /// <summary>Field number for the "remainTime" field.</summary>
    public const int RemainTimeFieldNumber = 1;
    private long remainTime_;
    public long RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }
    
    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 2;
    private long startTime_;
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }
    
    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private long endTime_;
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }
    
    /// <summary>Field number for the "activityId" field.</summary>
    public const int ActivityIdFieldNumber = 4;
    private int activityId_;
    public int ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as PushHero2NewPlayerInfo);
    }
    public bool Equals(PushHero2NewPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainTime != other.RemainTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (ActivityId != other.ActivityId) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero field is XORed into a seed of 1, so two fields with the same value cancel out
      // and different messages can share a hash.
      if (RemainTime != 0L) hash ^= RemainTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainTime != 0L) {
        // Tags 8, 16, 24 and 32 are field numbers 1 to 4 shifted left by three, with wire type 0
        // (varint).
        output.WriteRawTag(8);
        output.WriteInt64(RemainTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndTime);
      }
      if (ActivityId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ActivityId);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (RemainTime != 0L) {
        // Each present field costs one tag byte plus its varint, so a RemainTime of 100 takes 1 +
        // 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (ActivityId != 0) {
        // ComputeInt32Size sign-extends negative values to ten bytes, so an ActivityId of -1 costs
        // 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      return size;
    }
    
    public void MergeFrom(PushHero2NewPlayerInfo other) {
      if (other == null) {
        return;
      }
      // Only the nonzero fields of other overwrite this message's fields, so a zero in other keeps
      // the current value.
      if (other.RemainTime != 0L) {
        RemainTime = other.RemainTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags may arrive in any order; each case sets its own field, and a repeated tag
        // overwrites the earlier value.
        switch(tag) {
          default:
            // Fields this message does not recognise are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            RemainTime = input.ReadInt64();
            break;
          }
          case 16: {
            StartTime = input.ReadInt64();
            break;
          }
          case 24: {
            EndTime = input.ReadInt64();
            break;
          }
          case 32: {
            ActivityId = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }
}

#endregion Designer generated code
