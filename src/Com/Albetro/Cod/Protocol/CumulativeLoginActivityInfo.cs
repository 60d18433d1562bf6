/*
 * Holds an activity id, a map from int to int, and a day count as a protobuf message, and converts
 * it to and from the wire format. The map is written as one nested entry record per key. WriteTo
 * and CalculateSize walk the fields in the same order and must stay in step. Scalars at zero are
 * left out, and MergeFrom ignores them, so neither a serialized copy nor a merge can reset them to
 * zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class CumulativeLoginActivityInfo : pb::IMessage<CumulativeLoginActivityInfo> {
    private static readonly pb::MessageParser<CumulativeLoginActivityInfo> _parser = new pb::MessageParser<CumulativeLoginActivityInfo>(() => new CumulativeLoginActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CumulativeLoginActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 131 is this message's position in the ModelsReflection descriptor's message list. It
      // has to match that order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[131]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivityInfo(CumulativeLoginActivityInfo other) : this() {
      activityConfigId_ = other.activityConfigId_;
      // The map is cloned so that later edits to either instance's RewardStates do not show up in
      // the other.
      rewardStates_ = other.rewardStates_.Clone();
      days_ = other.days_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulativeLoginActivityInfo Clone() {
      return new CumulativeLoginActivityInfo(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "rewardStates" field.</summary>
    public const int RewardStatesFieldNumber = 2;
    private static readonly pbc::MapField<int, int>.Codec _map_rewardStates_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
    private readonly pbc::MapField<int, int> rewardStates_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> RewardStates {
      get { return rewardStates_; }
    }

    /// <summary>Field number for the "days" field.</summary>
    public const int DaysFieldNumber = 3;
    private int days_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Days {
      get { return days_; }
      set {
        days_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CumulativeLoginActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CumulativeLoginActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      // Map equality compares entries by key, so insertion order does not matter.
      if (!RewardStates.Equals(other.RewardStates)) return false;
      if (Days != other.Days) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      // The map's hash is always XORed in. The scalars are XORed in only when nonzero, which keeps
      // the hash in line with Equals.
      hash ^= RewardStates.GetHashCode();
      if (Days != 0) hash ^= Days.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      // The map sits between fields 1 and 3 here, but a parser accepts the tags in any order.
      rewardStates_.WriteTo(output, _map_rewardStates_codec);
      if (Days != 0) {
        // Tag 24 is field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(Days);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // An Int64 varint takes 1 to 10 bytes. For example, an id of 1000 takes 2 bytes, so the
        // field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      size += rewardStates_.CalculateSize(_map_rewardStates_codec);
      if (Days != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Days);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CumulativeLoginActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      // Entries from other are added into this map, and this instance keeps its own keys as well.
      rewardStates_.Add(other.rewardStates_);
      // A zero Days in other leaves this instance's value unchanged.
      if (other.Days != 0) {
        Days = other.Days;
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
            ActivityConfigId = input.ReadInt64();
            break;
          }
          // Each map entry arrives as its own tag-18 record, so this case runs once per entry.
          case 18: {
            rewardStates_.AddEntriesFrom(input, _map_rewardStates_codec);
            break;
          }
          case 24: {
            Days = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
