/*
 * Carries one alliance ranking entry and moves it between objects and the protobuf wire format.
 * The entry is a rank, a score and an optional nested AllianceExposeData. The nested message is
 * the only reference-typed field: null means absent, and every method checks for null before
 * touching it. Cloning copies the nested message deeply. Both merge paths merge into an existing
 * nested instance, creating an empty one first, instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceRankingInfo : pb::IMessage<AllianceRankingInfo> {
    private static readonly pb::MessageParser<AllianceRankingInfo> _parser = new pb::MessageParser<AllianceRankingInfo>(() => new AllianceRankingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceRankingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the models message list; the index must match this
      // message's place in that schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceRankingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceRankingInfo(AllianceRankingInfo other) : this() {
      rank_ = other.rank_;
      // Deep copy: the nested message is cloned rather than shared, and a null source stays null.
      AllianceData = other.allianceData_ != null ? other.AllianceData.Clone() : null;
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceRankingInfo Clone() {
      return new AllianceRankingInfo(this);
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

    /// <summary>Field number for the "allianceData" field.</summary>
    public const int AllianceDataFieldNumber = 2;
    /// <summary>
    /// Null until set, parsed or merged. An empty instance is still written as a tag with zero
    /// length, while null writes nothing.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceExposeData allianceData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceExposeData AllianceData {
      get { return allianceData_; }
      set {
        allianceData_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 3;
    private long score_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceRankingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceRankingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls the nested
      // message's Equals.
      if (!object.Equals(AllianceData, other.AllianceData)) return false;
      if (Score != other.Score) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      // A null nested message adds nothing, so an all-default entry hashes to 1.
      if (allianceData_ != null) hash ^= AllianceData.GetHashCode();
      if (Score != 0L) hash ^= Score.GetHashCode();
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
        // Rank is an int32 varint; a negative rank is sign-extended, so -1 costs 1 + 10 = 11 bytes
        // in CalculateSize.
        output.WriteInt32(Rank);
      }
      if (allianceData_ != null) {
        // Tag 18 is (2 << 3) | 2: the nested message goes out as a length prefix followed by its
        // own bytes.
        output.WriteRawTag(18);
        output.WriteMessage(AllianceData);
      }
      if (Score != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Score);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (allianceData_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceData);
      }
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceRankingInfo other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.allianceData_ != null) {
        // An absent nested message is created empty first so the merge below can fill it; an
        // existing one keeps any fields that other leaves at default.
        if (allianceData_ == null) {
          allianceData_ = new global::Com.Albetro.Cod.Protocol.AllianceExposeData();
        }
        AllianceData.MergeFrom(other.AllianceData);
      }
      if (other.Score != 0L) {
        Score = other.Score;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated occurrences of tag 18 merge into the same instance rather than replacing
            // it, so a later occurrence wins only for the fields it actually carries.
            if (allianceData_ == null) {
              allianceData_ = new global::Com.Albetro.Cod.Protocol.AllianceExposeData();
            }
            input.ReadMessage(allianceData_);
            break;
          }
          case 24: {
            // Tag 24 is (3 << 3) | 0, Score as a 64-bit varint; a later occurrence overwrites an
            // earlier one.
            Score = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
