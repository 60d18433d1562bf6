/*
 * Carries a period number, a start and end time and a list of RankingProtoInfo entries as a
 * protocol buffers message. The three scalars follow the usual rule that zero means unset. The
 * list takes part in equality, hashing and sizing even when it is empty, and it is written as one
 * length-delimited record per entry. WriteTo, CalculateSize and the stream MergeFrom all use one
 * static codec for the list, so its tag stays the same on every path. Merging appends list entries
 * instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class StrongestLordHistoryRankInfo : pb::IMessage<StrongestLordHistoryRankInfo> {
    /// <summary>
    /// Shared parser whose factory returns an empty instance with an empty list, ready for
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<StrongestLordHistoryRankInfo> _parser = new pb::MessageParser<StrongestLordHistoryRankInfo>(() => new StrongestLordHistoryRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StrongestLordHistoryRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in ModelsReflection.Descriptor.MessageTypes, so index 128
      // must keep matching the message order there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StrongestLordHistoryRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StrongestLordHistoryRankInfo(StrongestLordHistoryRankInfo other) : this() {
      period_ = other.period_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      // Clones the list so the copy owns its own RepeatedField; adding or removing entries in one
      // leaves the other's list unchanged.
      totalRankList_ = other.totalRankList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StrongestLordHistoryRankInfo Clone() {
      return new StrongestLordHistoryRankInfo(this);
    }

    /// <summary>Field number for the "period" field.</summary>
    public const int PeriodFieldNumber = 1;
    private int period_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Period {
      get { return period_; }
      set {
        period_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 2;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "totalRankList" field.</summary>
    public const int TotalRankListFieldNumber = 4;
    /// <summary>
    /// Codec for field 4. Tag 34 is 4 shifted left by three with wire type 2 (length-delimited),
    /// and RankingProtoInfo.Parser reads each entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> _repeated_totalRankList_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.RankingProtoInfo.Parser);
    /// <summary>
    /// The field is readonly and exposed only through a getter, so callers can change the list's
    /// contents but cannot replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> totalRankList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> TotalRankList {
      get { return totalRankList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StrongestLordHistoryRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StrongestLordHistoryRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Period != other.Period) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      // RepeatedField.Equals compares length and entries in order, so the same entries in a
      // different order make two messages unequal.
      if(!totalRankList_.Equals(other.totalRankList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Period != 0) hash ^= Period.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      // The list's hash is XORed in unconditionally, unlike the scalars, which are skipped when
      // they are zero.
      hash ^= totalRankList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Period != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Period);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndTime);
      }
      // Writes each entry as tag 34 followed by its length and its bytes; an empty list writes
      // nothing.
      totalRankList_.WriteTo(output, _repeated_totalRankList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Period != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Period);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      // Adds, for every entry, one tag byte, the varint length prefix and the entry's own size,
      // matching what WriteTo emits.
      size += totalRankList_.CalculateSize(_repeated_totalRankList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StrongestLordHistoryRankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Period != 0) {
        Period = other.Period;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      // Appends other's entries after the existing ones, so merging the same message twice leaves
      // every entry in the list twice.
      totalRankList_.Add(other.totalRankList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data discarded.
            input.SkipLastField();
            break;
          case 8: {
            Period = input.ReadInt32();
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
          case 34: {
            // Adds one RankingProtoInfo for each tag-34 record, so records spread across the input
            // build up in the order they arrive.
            totalRankList_.AddEntriesFrom(input, _repeated_totalRankList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
