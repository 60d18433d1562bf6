/*
 * Protocol Buffers message type holding a RankingType enum, a list of AllianceRankingInfo
 * messages, an int32 MyAllianceRank and an int64 MyAllianceScore, at field numbers 1 to 4. Parser
 * creates an empty instance and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits the
 * fields in ascending field-number order, and CalculateSize mirrors it exactly. Scalars at zero
 * are omitted, and an empty list writes nothing. The list is owned by the instance and exposed
 * only through a getter, so callers change its contents rather than replace it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// *アライアンスランキング情報取得応答*
  /// </summary>
  public sealed class ResAllianceRankingInfo : pb::IMessage<ResAllianceRankingInfo>,
      pb::IDeepCloneable<ResAllianceRankingInfo>, pb::IMessage {
    /// <summary>Field number for the "rankingType" field.</summary>
    public const int RankingTypeFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value for this enum and is never written.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RankingType rankingType_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceRankingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceRankingInfo(ResAllianceRankingInfo other) : this() {
      rankingType_ = other.rankingType_;
      // RepeatedField.Clone also clones each message element, so the copy shares no
      // AllianceRankingInfo objects with the source.
      allianceRankingInfo_ = other.allianceRankingInfo_.Clone();
      myAllianceRank_ = other.myAllianceRank_;
      myAllianceScore_ = other.myAllianceScore_;
    }

    /// <summary>
    /// The factory returns an empty instance; parsing then merges wire data into it.
    /// </summary>
    private static readonly pb::MessageParser<ResAllianceRankingInfo> _parser = new pb::MessageParser<ResAllianceRankingInfo>(() => new ResAllianceRankingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAllianceRankingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Slot 144 in the generated descriptor's message list must match this type's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[144]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceRankingInfo Clone() {
      return new ResAllianceRankingInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RankingType RankingType {
      get { return rankingType_; }
      set {
        rankingType_ = value;
      }
    }

    /// <summary>Field number for the "allianceRankingInfo" field.</summary>
    public const int AllianceRankingInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type, (2 &lt;&lt; 3) | 2; each element is
    /// written as tag, byte length, then the element's own bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceRankingInfo> _repeated_allianceRankingInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.AllianceRankingInfo.Parser);
    /// <summary>
    /// Readonly and created at construction, so the list is never null; callers add to it or clear
    /// it through the AllianceRankingInfo getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceRankingInfo> allianceRankingInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceRankingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceRankingInfo> AllianceRankingInfo {
      get { return allianceRankingInfo_; }
    }

    /// <summary>Field number for the "myAllianceRank" field.</summary>
    public const int MyAllianceRankFieldNumber = 3;
    private int myAllianceRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MyAllianceRank {
      get { return myAllianceRank_; }
      set {
        myAllianceRank_ = value;
      }
    }

    /// <summary>Field number for the "myAllianceScore" field.</summary>
    public const int MyAllianceScoreFieldNumber = 4;
    private long myAllianceScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MyAllianceScore {
      get { return myAllianceScore_; }
      set {
        myAllianceScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAllianceRankingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAllianceRankingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankingType != other.RankingType) return false;
      // RepeatedField.Equals compares the count and then each element in order, so the same
      // entries in a different order are not equal.
      if(!allianceRankingInfo_.Equals(other.allianceRankingInfo_)) return false;
      if (MyAllianceRank != other.MyAllianceRank) return false;
      if (MyAllianceScore != other.MyAllianceScore) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankingType != 0) hash ^= RankingType.GetHashCode();
      // The list hash is always mixed in, even when it is empty, while the scalars are mixed in
      // only when non-zero.
      hash ^= allianceRankingInfo_.GetHashCode();
      if (MyAllianceRank != 0) hash ^= MyAllianceRank.GetHashCode();
      // A score whose hash is 0 leaves the running hash unchanged, just as the zero check skips
      // it.
      if (MyAllianceScore != 0L) hash ^= MyAllianceScore.GetHashCode();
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
      // Writes one tag-18 record per element and nothing for an empty list.
      allianceRankingInfo_.WriteTo(output, _repeated_allianceRankingInfo_codec);
      if (MyAllianceRank != 0) {
        // Tag 24 is field 3, varint; a negative rank is sign-extended to a 10-byte varint.
        output.WriteRawTag(24);
        output.WriteInt32(MyAllianceRank);
      }
      if (MyAllianceScore != 0L) {
        // Tag 32 is field 4, varint, written as int64.
        output.WriteRawTag(32);
        output.WriteInt64(MyAllianceScore);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankingType);
      }
      // Each element costs 1 tag byte + length varint + its size; for example, two elements of 5
      // bytes each add 2 × (1 + 1 + 5) = 14.
      size += allianceRankingInfo_.CalculateSize(_repeated_allianceRankingInfo_codec);
      if (MyAllianceRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyAllianceRank);
      }
      if (MyAllianceScore != 0L) {
        // For example, a score of 300 needs a 2-byte varint, so it adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MyAllianceScore);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAllianceRankingInfo other) {
      if (other == null) {
        return;
      }
      if (other.RankingType != 0) {
        // Non-zero scalars in other overwrite, while zeros leave this instance's values in place.
        RankingType = other.RankingType;
      }
      // Elements are appended after the existing ones, not replaced.
      allianceRankingInfo_.Add(other.allianceRankingInfo_);
      if (other.MyAllianceRank != 0) {
        MyAllianceRank = other.MyAllianceRank;
      }
      if (other.MyAllianceScore != 0L) {
        MyAllianceScore = other.MyAllianceScore;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input; for scalar tags the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are discarded rather than kept for a later write.
            input.SkipLastField();
            break;
          case 8: {
            rankingType_ = (global::Com.Albetro.Cod.Protocol.RankingType) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence reads one length-delimited element and appends it.
            allianceRankingInfo_.AddEntriesFrom(input, _repeated_allianceRankingInfo_codec);
            break;
          }
          case 24: {
            // Written through the property here, whereas case 8 writes the field directly; both
            // setters are plain assignments, so the result is the same.
            MyAllianceRank = input.ReadInt32();
            break;
          }
          case 32: {
            // Read as int64, which matches the 64-bit type WriteTo uses for field 4.
            MyAllianceScore = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
