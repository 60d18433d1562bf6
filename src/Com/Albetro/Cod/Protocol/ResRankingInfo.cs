/*
 * Protocol Buffers message type with a RankingType enum, a list of RankingProtoInfo messages, an
 * int32 MyRank and an int64 MyScore, at field numbers 1 to 4. Its field layout and wire tags match
 * the alliance response, but it has a different element type and descriptor slot. Parsing starts
 * from Parser's empty instance and runs MergeFrom(CodedInputStream). WriteTo writes the fields in
 * field-number order, and CalculateSize must produce the same byte count. Zero scalars and an
 * empty list take no bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// *ランキング情報取得応答*
  /// </summary>
  public sealed class ResRankingInfo : pb::IMessage<ResRankingInfo>,
      pb::IDeepCloneable<ResRankingInfo>, pb::IMessage {
    /// <summary>Field number for the "rankingType" field.</summary>
    public const int RankingTypeFieldNumber = 1;
    /// <summary>
    /// Holds the enum's zero member until set; zero is treated as unset.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RankingType rankingType_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRankingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRankingInfo(ResRankingInfo other) : this() {
      rankingType_ = other.rankingType_;
      // Clone copies the list and each RankingProtoInfo in it, so editing the copy leaves the
      // source untouched.
      rankingInfos_ = other.rankingInfos_.Clone();
      myRank_ = other.myRank_;
      myScore_ = other.myScore_;
    }

    private static readonly pb::MessageParser<ResRankingInfo> _parser = new pb::MessageParser<ResRankingInfo>(() => new ResRankingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResRankingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must equal this type's position in the generated descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[142]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRankingInfo Clone() {
      return new ResRankingInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RankingType RankingType {
      get { return rankingType_; }
      set {
        rankingType_ = value;
      }
    }

    /// <summary>Field number for the "rankingInfos" field.</summary>
    public const int RankingInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 means field 2, length-delimited; the codec parses each element with
    /// RankingProtoInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> _repeated_rankingInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RankingProtoInfo.Parser);
    /// <summary>
    /// The list always exists and cannot be swapped out, only mutated through RankingInfos.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> rankingInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> RankingInfos {
      get { return rankingInfos_; }
    }

    /// <summary>Field number for the "myRank" field.</summary>
    public const int MyRankFieldNumber = 3;
    private int myRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MyRank {
      get { return myRank_; }
      set {
        myRank_ = value;
      }
    }

    /// <summary>Field number for the "myScore" field.</summary>
    public const int MyScoreFieldNumber = 4;
    private long myScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MyScore {
      get { return myScore_; }
      set {
        myScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResRankingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResRankingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankingType != other.RankingType) return false;
      // Lists are equal only with the same count and pairwise-equal elements in the same order.
      if(!rankingInfos_.Equals(other.rankingInfos_)) return false;
      if (MyRank != other.MyRank) return false;
      if (MyScore != other.MyScore) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankingType != 0) hash ^= RankingType.GetHashCode();
      // The list hash goes in unconditionally, while each scalar is mixed in only when non-zero; a
      // default instance therefore hashes to 1 XOR the empty-list hash.
      hash ^= rankingInfos_.GetHashCode();
      if (MyRank != 0) hash ^= MyRank.GetHashCode();
      if (MyScore != 0L) hash ^= MyScore.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RankingType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RankingType);
      }
      // Emits nothing for an empty list, and otherwise one tag-18 record per element in list
      // order.
      rankingInfos_.WriteTo(output, _repeated_rankingInfos_codec);
      if (MyRank != 0) {
        // Tag 24 is field 3 as a varint; for example, MyRank 1 takes 2 bytes in total, and any
        // negative rank takes 11.
        output.WriteRawTag(24);
        output.WriteInt32(MyRank);
      }
      if (MyScore != 0L) {
        // Tag 32 is field 4 as an int64 varint.
        output.WriteRawTag(32);
        output.WriteInt64(MyScore);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankingType);
      }
      // Per element: tag byte + length varint + element size; for example, one element of 130
      // bytes costs 1 + 2 + 130 = 133.
      size += rankingInfos_.CalculateSize(_repeated_rankingInfos_codec);
      if (MyRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyRank);
      }
      if (MyScore != 0L) {
        // One tag byte plus the varint size of the 64-bit score.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MyScore);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResRankingInfo other) {
      if (other == null) {
        return;
      }
      if (other.RankingType != 0) {
        RankingType = other.RankingType;
      }
      // The incoming entries are appended after the current ones, so merging twice duplicates
      // them.
      rankingInfos_.Add(other.rankingInfos_);
      if (other.MyRank != 0) {
        MyRank = other.MyRank;
      }
      // Like the other scalars, a zero score in other leaves the current value alone.
      if (other.MyScore != 0L) {
        MyScore = other.MyScore;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0; later scalar tags overwrite earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this type does not know are skipped and not retained.
            input.SkipLastField();
            break;
          case 8: {
            rankingType_ = (global::Com.Albetro.Cod.Protocol.RankingType) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record adds one parsed element to the end of the list.
            rankingInfos_.AddEntriesFrom(input, _repeated_rankingInfos_codec);
            break;
          }
          case 24: {
            // Read as int32, matching the encoding WriteTo uses for tag 24.
            MyRank = input.ReadInt32();
            break;
          }
          case 32: {
            // Read as int64, matching the encoding WriteTo uses for tag 32.
            MyScore = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
