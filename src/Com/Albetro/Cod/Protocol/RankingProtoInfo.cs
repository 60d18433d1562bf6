/*
 * Carries one ranking entry and converts it to and from the protobuf wire format. The entry holds
 * a rank, a 64-bit score, an optional nested PlayerExposeData, a list of RankingHeroProtoInfo
 * entries and a second 64-bit score. Scalars follow the zero-means-unset rule: a zero is never
 * written or merged. The nested message counts only when non-null. The hero list is written and
 * read through one static codec, with each entry encoded as a length-prefixed
 * RankingHeroProtoInfo. WriteTo and CalculateSize visit fields in field-number order and must stay
 * in step, since the size frames this message whenever it is nested.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class RankingProtoInfo : pb::IMessage<RankingProtoInfo> {
    /// <summary>
    /// The factory builds a fresh empty instance for each parse, so parsed results never share
    /// lists or nested objects.
    /// </summary>
    private static readonly pb::MessageParser<RankingProtoInfo> _parser = new pb::MessageParser<RankingProtoInfo>(() => new RankingProtoInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankingProtoInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position 52 in the models descriptor's message list, next to the hero entry at
      // 53.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankingProtoInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankingProtoInfo(RankingProtoInfo other) : this() {
      rank_ = other.rank_;
      score_ = other.score_;
      // The nested message and the hero list are cloned rather than shared, so editing the copy
      // leaves the source untouched. A null PlayerExposeData stays null.
      PlayerExposeData = other.playerExposeData_ != null ? other.PlayerExposeData.Clone() : null;
      rankingHeroProtoInfo_ = other.rankingHeroProtoInfo_.Clone();
      allianceMemberDonateScore_ = other.allianceMemberDonateScore_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankingProtoInfo Clone() {
      return new RankingProtoInfo(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    /// <summary>
    /// Score and AllianceMemberDonateScore are 64-bit, so they go through the Int64 write, size and
    /// read calls, unlike Rank.
    /// </summary>
    private long score_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "playerExposeData" field.</summary>
    public const int PlayerExposeDataFieldNumber = 3;
    /// <summary>
    /// Null means absent. The setter stores the reference as given without copying it, so the
    /// caller and this message then share one object.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData playerExposeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData PlayerExposeData {
      get { return playerExposeData_; }
      set {
        playerExposeData_ = value;
      }
    }

    /// <summary>Field number for the "rankingHeroProtoInfo" field.</summary>
    public const int RankingHeroProtoInfoFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4&lt;&lt;3 | 2), so every hero entry is written as its
    /// own length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RankingHeroProtoInfo> _repeated_rankingHeroProtoInfo_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.RankingHeroProtoInfo.Parser);
    /// <summary>
    /// Readonly and created once, so the property never returns null. Callers change this list in
    /// place and cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingHeroProtoInfo> rankingHeroProtoInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingHeroProtoInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingHeroProtoInfo> RankingHeroProtoInfo {
      get { return rankingHeroProtoInfo_; }
    }

    /// <summary>Field number for the "allianceMemberDonateScore" field.</summary>
    public const int AllianceMemberDonateScoreFieldNumber = 5;
    private long allianceMemberDonateScore_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceMemberDonateScore {
      get { return allianceMemberDonateScore_; }
      set {
        allianceMemberDonateScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankingProtoInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankingProtoInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (Score != other.Score) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as different.
      // Otherwise it falls back to the nested message's own Equals.
      if (!object.Equals(PlayerExposeData, other.PlayerExposeData)) return false;
      // RepeatedField equality compares element by element in order, so the same heroes listed in
      // a different order make the messages unequal.
      if(!rankingHeroProtoInfo_.Equals(other.rankingHeroProtoInfo_)) return false;
      if (AllianceMemberDonateScore != other.AllianceMemberDonateScore) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Score != 0L) hash ^= Score.GetHashCode();
      if (playerExposeData_ != null) hash ^= PlayerExposeData.GetHashCode();
      // The list's hash is mixed in unconditionally, so the result changes with the list's
      // contents.
      hash ^= rankingHeroProtoInfo_.GetHashCode();
      if (AllianceMemberDonateScore != 0L) hash ^= AllianceMemberDonateScore.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Score != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Score);
      }
      // Tag 26 is field 3 with wire type 2. WriteMessage prefixes the nested bytes with their
      // length.
      if (playerExposeData_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PlayerExposeData);
      }
      // Writes one tag-34 record per entry and nothing for an empty list.
      rankingHeroProtoInfo_.WriteTo(output, _repeated_rankingHeroProtoInfo_codec);
      if (AllianceMemberDonateScore != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(AllianceMemberDonateScore);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      if (playerExposeData_ != null) {
        // The extra size covers the length prefix plus the nested message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerExposeData);
      }
      size += rankingHeroProtoInfo_.CalculateSize(_repeated_rankingHeroProtoInfo_codec);
      if (AllianceMemberDonateScore != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceMemberDonateScore);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankingProtoInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Score != 0L) {
        Score = other.Score;
      }
      if (other.playerExposeData_ != null) {
        // An absent nested message is first created empty, so other's fields are merged into it
        // instead of replacing it. Values here that other leaves at zero survive.
        if (playerExposeData_ == null) {
          playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        PlayerExposeData.MergeFrom(other.PlayerExposeData);
      }
      // Repeated entries are appended, not replaced. Merging a message with two heroes into one
      // that has three leaves five.
      rankingHeroProtoInfo_.Add(other.rankingHeroProtoInfo_);
      if (other.AllianceMemberDonateScore != 0L) {
        AllianceMemberDonateScore = other.AllianceMemberDonateScore;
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
            Rank = input.ReadInt32();
            break;
          }
          case 16: {
            Score = input.ReadInt64();
            break;
          }
          case 26: {
            // Uses the same create-then-merge step as the object merge, so several tag-26 records
            // in one stream combine into a single nested message.
            if (playerExposeData_ == null) {
              playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(playerExposeData_);
            break;
          }
          case 34: {
            // Each tag-34 record adds one hero, and entries accumulate in arrival order across
            // records.
            rankingHeroProtoInfo_.AddEntriesFrom(input, _repeated_rankingHeroProtoInfo_codec);
            break;
          }
          case 40: {
            AllianceMemberDonateScore = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
