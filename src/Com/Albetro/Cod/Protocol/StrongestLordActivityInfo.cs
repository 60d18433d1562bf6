/*
 * Defines two protobuf message classes that move a ranked activity's state and an item-exchange
 * entry to and from the binary wire format. Each class keeps its data in private backing fields,
 * which five kinds of method share: WriteTo and CalculateSize walk the fields in field-number
 * order, MergeFrom(CodedInputStream) rebuilds them from wire tags, MergeFrom(other) overlays
 * another instance, and Equals with GetHashCode compare them. A scalar left at zero is never
 * written, so a zero value and an absent field read back the same. The nested
 * StrongestLordStageRank is the element type of the outer message's stage rank list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 最强领主活动
  /// </summary>
  public sealed class StrongestLordActivityInfo : pb::IMessage<StrongestLordActivityInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for the parser to fill through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StrongestLordActivityInfo> _parser = new pb::MessageParser<StrongestLordActivityInfo>(() => new StrongestLordActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StrongestLordActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is found by position in the file-level descriptor's message list, and the
      // nested type's descriptor is reached through this one.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[129]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StrongestLordActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StrongestLordActivityInfo(StrongestLordActivityInfo other) : this() {
      activityConfigId_ = other.activityConfigId_;
      stageConfigId_ = other.stageConfigId_;
      stageEndConfigId_ = other.stageEndConfigId_;
      curScore_ = other.curScore_;
      targetRewardRecord_ = other.targetRewardRecord_.Clone();
      curRankMap_ = other.curRankMap_.Clone();
      stageRankList_ = other.stageRankList_.Clone();
      totalRankList_ = other.totalRankList_.Clone();
      curTotalRank_ = other.curTotalRank_;
      curTotalScore_ = other.curTotalScore_;
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StrongestLordActivityInfo Clone() {
      return new StrongestLordActivityInfo(this);
    }

    /// <summary>Field number for the "activity_config_id" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    /// <summary>
    /// Written under tag 8 (field 1 &lt;&lt; 3 | wire type 0, varint) with WriteInt64, so values
    /// above int.MaxValue are kept; EndTime is the only other 64-bit field.
    /// </summary>
    private long activityConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "stage_config_id" field.</summary>
    public const int StageConfigIdFieldNumber = 2;
    private int stageConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StageConfigId {
      get { return stageConfigId_; }
      set {
        stageConfigId_ = value;
      }
    }

    /// <summary>Field number for the "stage_end_config_id" field.</summary>
    public const int StageEndConfigIdFieldNumber = 3;
    private int stageEndConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StageEndConfigId {
      get { return stageEndConfigId_; }
      set {
        stageEndConfigId_ = value;
      }
    }

    /// <summary>Field number for the "cur_score" field.</summary>
    public const int CurScoreFieldNumber = 4;
    private int curScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurScore {
      get { return curScore_; }
      set {
        curScore_ = value;
      }
    }

    /// <summary>Field number for the "target_reward_record" field.</summary>
    public const int TargetRewardRecordFieldNumber = 5;
    /// <summary>
    /// Key tag 8 and value tag 16 are fields 1 and 2 inside each map entry, and 42 (field 5
    /// &lt;&lt; 3 | 2, length-delimited) frames each entry. A map {3: true, 7: false} therefore
    /// goes out as two separate tag-42 records.
    /// </summary>
    private static readonly pbc::MapField<int, bool>.Codec _map_targetRewardRecord_codec
        = new pbc::MapField<int, bool>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForBool(16), 42);
    /// <summary>
    /// Readonly with a getter only: callers change the map in place but can't swap it, so WriteTo,
    /// CalculateSize and both MergeFrom overloads always act on the same instance.
    /// </summary>
    private readonly pbc::MapField<int, bool> targetRewardRecord_ = new pbc::MapField<int, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, bool> TargetRewardRecord {
      get { return targetRewardRecord_; }
    }

    /// <summary>Field number for the "cur_rank_map" field.</summary>
    public const int CurRankMapFieldNumber = 6;
    /// <summary>
    /// Same key and value layout as the reward map, but with int values and entry tag 50 (field 6
    /// &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_curRankMap_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 50);
    private readonly pbc::MapField<int, int> curRankMap_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> CurRankMap {
      get { return curRankMap_; }
    }

    /// <summary>Field number for the "stage_rank_list" field.</summary>
    public const int StageRankListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 &lt;&lt; 3 | 2. Each stage rank becomes its own length-prefixed record and
    /// is read back with the nested type's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo.Types.StrongestLordStageRank> _repeated_stageRankList_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo.Types.StrongestLordStageRank.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo.Types.StrongestLordStageRank> stageRankList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo.Types.StrongestLordStageRank>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo.Types.StrongestLordStageRank> StageRankList {
      get { return stageRankList_; }
    }

    /// <summary>Field number for the "total_rank_list" field.</summary>
    public const int TotalRankListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 &lt;&lt; 3 | 2. Each RankingProtoInfo element is written as its own
    /// length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> _repeated_totalRankList_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.RankingProtoInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> totalRankList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> TotalRankList {
      get { return totalRankList_; }
    }

    /// <summary>Field number for the "cur_total_rank" field.</summary>
    public const int CurTotalRankFieldNumber = 9;
    /// <summary>
    /// Uses tag 72 (field 9 &lt;&lt; 3 | 0). CurTotalScore and EndTime follow with 80 and 88.
    /// </summary>
    private int curTotalRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurTotalRank {
      get { return curTotalRank_; }
      set {
        curTotalRank_ = value;
      }
    }

    /// <summary>Field number for the "cur_total_score" field.</summary>
    public const int CurTotalScoreFieldNumber = 10;
    private int curTotalScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurTotalScore {
      get { return curTotalScore_; }
      set {
        curTotalScore_ = value;
      }
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 11;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that isn't a StrongestLordActivityInfo into null, and the
      // typed overload then returns false.
      return Equals(other as StrongestLordActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StrongestLordActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared directly. Maps compare by content regardless of entry order, while
      // repeated fields compare element by element in order, so the same ranks in a different
      // order are not equal.
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if (StageConfigId != other.StageConfigId) return false;
      if (StageEndConfigId != other.StageEndConfigId) return false;
      if (CurScore != other.CurScore) return false;
      if (!TargetRewardRecord.Equals(other.TargetRewardRecord)) return false;
      if (!CurRankMap.Equals(other.CurRankMap)) return false;
      if(!stageRankList_.Equals(other.stageRankList_)) return false;
      if(!totalRankList_.Equals(other.totalRankList_)) return false;
      if (CurTotalRank != other.CurTotalRank) return false;
      if (CurTotalScore != other.CurTotalScore) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero scalar's hash and each collection's hash. A zero
      // field adds nothing, just as it adds nothing to the wire form, so equal messages always
      // hash alike.
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      if (StageConfigId != 0) hash ^= StageConfigId.GetHashCode();
      if (StageEndConfigId != 0) hash ^= StageEndConfigId.GetHashCode();
      if (CurScore != 0) hash ^= CurScore.GetHashCode();
      hash ^= TargetRewardRecord.GetHashCode();
      hash ^= CurRankMap.GetHashCode();
      hash ^= stageRankList_.GetHashCode();
      hash ^= totalRankList_.GetHashCode();
      if (CurTotalRank != 0) hash ^= CurTotalRank.GetHashCode();
      if (CurTotalScore != 0) hash ^= CurTotalScore.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON form of the message, which is readable text, not the binary
      // encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (StageConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(StageConfigId);
      }
      if (StageEndConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(StageEndConfigId);
      }
      if (CurScore != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurScore);
      }
      // Map and repeated fields write one tagged, length-prefixed record per entry through their
      // codecs.
      targetRewardRecord_.WriteTo(output, _map_targetRewardRecord_codec);
      curRankMap_.WriteTo(output, _map_curRankMap_codec);
      stageRankList_.WriteTo(output, _repeated_stageRankList_codec);
      totalRankList_.WriteTo(output, _repeated_totalRankList_codec);
      if (CurTotalRank != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CurTotalRank);
      }
      if (CurTotalScore != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(CurTotalScore);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (StageConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageConfigId);
      }
      if (StageEndConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageEndConfigId);
      }
      if (CurScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurScore);
      }
      size += targetRewardRecord_.CalculateSize(_map_targetRewardRecord_codec);
      size += curRankMap_.CalculateSize(_map_curRankMap_codec);
      size += stageRankList_.CalculateSize(_repeated_stageRankList_codec);
      size += totalRankList_.CalculateSize(_repeated_totalRankList_codec);
      if (CurTotalRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurTotalRank);
      }
      if (CurTotalScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurTotalScore);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StrongestLordActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      if (other.StageConfigId != 0) {
        StageConfigId = other.StageConfigId;
      }
      if (other.StageEndConfigId != 0) {
        StageEndConfigId = other.StageEndConfigId;
      }
      if (other.CurScore != 0) {
        CurScore = other.CurScore;
      }
      // Collections are combined, not replaced: maps gain other's entries and repeated fields
      // append other's elements, which are added without being cloned.
      targetRewardRecord_.Add(other.targetRewardRecord_);
      curRankMap_.Add(other.curRankMap_);
      stageRankList_.Add(other.stageRankList_);
      totalRankList_.Add(other.totalRankList_);
      if (other.CurTotalRank != 0) {
        CurTotalRank = other.CurTotalRank;
      }
      if (other.CurTotalScore != 0) {
        CurTotalScore = other.CurTotalScore;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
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
          case 16: {
            StageConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            StageEndConfigId = input.ReadInt32();
            break;
          }
          case 32: {
            CurScore = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 record holds one map entry, which AddEntriesFrom decodes with the key
            // and value codecs.
            targetRewardRecord_.AddEntriesFrom(input, _map_targetRewardRecord_codec);
            break;
          }
          case 50: {
            curRankMap_.AddEntriesFrom(input, _map_curRankMap_codec);
            break;
          }
          case 58: {
            // Each tag-58 record appends one StrongestLordStageRank in stream order, and Equals
            // later compares the list in that same order.
            stageRankList_.AddEntriesFrom(input, _repeated_stageRankList_codec);
            break;
          }
          case 66: {
            totalRankList_.AddEntriesFrom(input, _repeated_totalRankList_codec);
            break;
          }
          case 72: {
            CurTotalRank = input.ReadInt32();
            break;
          }
          case 80: {
            CurTotalScore = input.ReadInt32();
            break;
          }
          case 88: {
            EndTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the StrongestLordActivityInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Per-stage ranking: a stage id and an ordered list of RankingProtoInfo entries, encoded
      /// with the same zero-skipping rules as the outer message.
      /// </summary>
      public sealed class StrongestLordStageRank : pb::IMessage<StrongestLordStageRank> {
        private static readonly pb::MessageParser<StrongestLordStageRank> _parser = new pb::MessageParser<StrongestLordStageRank>(() => new StrongestLordStageRank());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<StrongestLordStageRank> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Taken from the outer message's nested types, not from the file's top-level list.
          get { return global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StrongestLordStageRank() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StrongestLordStageRank(StrongestLordStageRank other) : this() {
          // Same copy rule as the outer message: the id is copied and the rank list is cloned, so
          // the copy's list is independent.
          stageConfigId_ = other.stageConfigId_;
          rankList_ = other.rankList_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StrongestLordStageRank Clone() {
          return new StrongestLordStageRank(this);
        }

        /// <summary>Field number for the "stage_config_id" field.</summary>
        public const int StageConfigIdFieldNumber = 1;
        private int stageConfigId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StageConfigId {
          get { return stageConfigId_; }
          set {
            stageConfigId_ = value;
          }
        }

        /// <summary>Field number for the "rank_list" field.</summary>
        public const int RankListFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 &lt;&lt; 3 | 2, so every ranking entry gets its own length-delimited
        /// record.
        /// </summary>
        private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> _repeated_rankList_codec
            = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RankingProtoInfo.Parser);
        private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> rankList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> RankList {
          get { return rankList_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as StrongestLordStageRank);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(StrongestLordStageRank other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (StageConfigId != other.StageConfigId) return false;
          // Compares in order, so two stage ranks with the same entries in a different order are
          // not equal.
          if(!rankList_.Equals(other.rankList_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // A zero StageConfigId adds nothing to the hash, matching WriteTo, which omits it.
          if (StageConfigId != 0) hash ^= StageConfigId.GetHashCode();
          hash ^= rankList_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (StageConfigId != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(StageConfigId);
          }
          rankList_.WriteTo(output, _repeated_rankList_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (StageConfigId != 0) {
            // The tag byte plus the varint, which must agree with WriteTo's output for the outer
            // length prefix to be correct.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageConfigId);
          }
          size += rankList_.CalculateSize(_repeated_rankList_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(StrongestLordStageRank other) {
          if (other == null) {
            return;
          }
          if (other.StageConfigId != 0) {
            StageConfigId = other.StageConfigId;
          }
          // Appends other's rank entries to this list, so merging the same stage twice duplicates
          // its entries.
          rankList_.Add(other.rankList_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Stops when ReadTag returns 0. Unknown tags are skipped, and each tag 18 appends one
          // ranking entry.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                StageConfigId = input.ReadInt32();
                break;
              }
              case 18: {
                rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  /// <summary>
  /// 商品兑换
  /// </summary>
  public sealed class ExchangeItemInfo : pb::IMessage<ExchangeItemInfo> {
    private static readonly pb::MessageParser<ExchangeItemInfo> _parser = new pb::MessageParser<ExchangeItemInfo>(() => new ExchangeItemInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position in the same file-level descriptor list as the activity message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[130]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeItemInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeItemInfo(ExchangeItemInfo other) : this() {
      // The id and the count are copied by value and the Items map is cloned, so the copy's map is
      // independent.
      cfgId_ = other.cfgId_;
      items_ = other.items_.Clone();
      hadExchangeNum_ = other.hadExchangeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeItemInfo Clone() {
      return new ExchangeItemInfo(this);
    }

    /// <summary>Field number for the "cfg_id" field.</summary>
    public const int CfgIdFieldNumber = 1;
    private int cfgId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CfgId {
      get { return cfgId_; }
      set {
        cfgId_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Key tag 8 and value tag 16 inside each entry, with 18 (field 2 &lt;&lt; 3 | 2) framing each
    /// entry.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_items_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
    private readonly pbc::MapField<int, int> items_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "had_exchange_num" field.</summary>
    public const int HadExchangeNumFieldNumber = 3;
    /// <summary>
    /// Sent under tag 24 (field 3 &lt;&lt; 3 | 0) and omitted when zero.
    /// </summary>
    private int hadExchangeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HadExchangeNum {
      get { return hadExchangeNum_; }
      set {
        hadExchangeNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExchangeItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CfgId != other.CfgId) return false;
      // Map equality ignores entry order but needs every key and value to match.
      if (!Items.Equals(other.Items)) return false;
      if (HadExchangeNum != other.HadExchangeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in nonzero scalars and the map's hash, so an all-default instance
      // hashes like any other empty one.
      int hash = 1;
      if (CfgId != 0) hash ^= CfgId.GetHashCode();
      hash ^= Items.GetHashCode();
      if (HadExchangeNum != 0) hash ^= HadExchangeNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CfgId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CfgId);
      }
      items_.WriteTo(output, _map_items_codec);
      if (HadExchangeNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HadExchangeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CfgId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CfgId);
      }
      size += items_.CalculateSize(_map_items_codec);
      if (HadExchangeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HadExchangeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeItemInfo other) {
      if (other == null) {
        return;
      }
      if (other.CfgId != 0) {
        CfgId = other.CfgId;
      }
      items_.Add(other.items_);
      if (other.HadExchangeNum != 0) {
        HadExchangeNum = other.HadExchangeNum;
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
            CfgId = input.ReadInt32();
            break;
          }
          case 18: {
            items_.AddEntriesFrom(input, _map_items_codec);
            break;
          }
          case 24: {
            HadExchangeNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
