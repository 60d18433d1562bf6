/*
 * Protocol Buffers message type carrying one enum, RankingType, at field number 1, with the same
 * shape as the alliance variant but a different descriptor slot. An instance comes from Parser or
 * a constructor and is read with MergeFrom(CodedInputStream). It is written with WriteTo, and
 * CalculateSize must agree with WriteTo byte for byte. The enum's zero value counts as unset and
 * is never put on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// *ランキング情報取得要求*
  /// </summary>
  public sealed class ReqRankingInfo : pb::IMessage<ReqRankingInfo>,
      pb::IDeepCloneable<ReqRankingInfo>, pb::IMessage {
    /// <summary>Field number for the "rankingType" field.</summary>
    public const int RankingTypeFieldNumber = 1;
    /// <summary>
    /// Default is the enum's zero member, which is omitted on the wire.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RankingType rankingType_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRankingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRankingInfo(ReqRankingInfo other) : this() {
      rankingType_ = other.rankingType_;
    }

    /// <summary>
    /// Static parser whose factory creates an empty instance before each parse.
    /// </summary>
    private static readonly pb::MessageParser<ReqRankingInfo> _parser = new pb::MessageParser<ReqRankingInfo>(() => new ReqRankingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqRankingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in the generated descriptor's message list; an index that does
      // not match would attach the wrong metadata to the type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[141]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRankingInfo Clone() {
      return new ReqRankingInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RankingType RankingType {
      get { return rankingType_; }
      set {
        rankingType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqRankingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqRankingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankingType != other.RankingType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero enum changes the starting hash of 1, which keeps GetHashCode consistent
      // with Equals.
      if (RankingType != 0) hash ^= RankingType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RankingType != 0) {
        // Tag 8 encodes field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteEnum((int) RankingType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankingType != 0) {
        // Tag byte plus varint; for example, a value of 200 needs two varint bytes, so the total
        // is 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankingType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqRankingInfo other) {
      if (other == null) {
        return;
      }
      // Zero in the source is read as unset, so it leaves the current value in place.
      if (other.RankingType != 0) {
        RankingType = other.RankingType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag reports 0 at the end of the stream; the last occurrence of tag
      // 8 decides the value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other field is skipped and lost, not stored for a later write.
            input.SkipLastField();
            break;
          case 8: {
            // The enum cast does not validate, so numbers with no defined member survive as raw
            // values.
            rankingType_ = (global::Com.Albetro.Cod.Protocol.RankingType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
