/*
 * Protocol Buffers message type with a single enum field, RankingType, at field number 1. Parser
 * builds an empty instance and fills it through MergeFrom(CodedInputStream), and WriteTo writes it
 * back out. CalculateSize returns the exact number of bytes WriteTo will emit. A zero enum value
 * is never written, so an instance left at its default serializes to zero bytes and parses back to
 * the same default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// *アライアンスランキング情報取得要求*
  /// </summary>
  public sealed class ReqAllianceRankingInfo : pb::IMessage<ReqAllianceRankingInfo>,
      pb::IDeepCloneable<ReqAllianceRankingInfo>, pb::IMessage {
    /// <summary>Field number for the "rankingType" field.</summary>
    public const int RankingTypeFieldNumber = 1;
    /// <summary>
    /// Starts at the enum's zero value, which WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// treat as unset.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RankingType rankingType_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAllianceRankingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAllianceRankingInfo(ReqAllianceRankingInfo other) : this() {
      rankingType_ = other.rankingType_;
    }

    /// <summary>
    /// Shared across threads; its factory yields a fresh empty instance that parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ReqAllianceRankingInfo> _parser = new pb::MessageParser<ReqAllianceRankingInfo>(() => new ReqAllianceRankingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAllianceRankingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message list of the generated file descriptor; it must match this type's
      // position there, or reflection and JSON formatting describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[143]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAllianceRankingInfo Clone() {
      return new ReqAllianceRankingInfo(this);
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
      return Equals(other as ReqAllianceRankingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAllianceRankingInfo other) {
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
      // The hash starts at 1 and mixes in the enum only when it is non-zero, so a default instance
      // hashes to 1; instances that Equals calls equal always hash alike.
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
        // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) RankingType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankingType != 0) {
        // One tag byte plus the varint length of the value; for example, RankingType 3 gives 1 + 1
        // = 2 bytes, and a negative value would give 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankingType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAllianceRankingInfo other) {
      if (other == null) {
        return;
      }
      // A zero value in other cannot clear this instance; only non-zero values overwrite.
      if (other.RankingType != 0) {
        RankingType = other.RankingType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if tag 8 appears twice, the
      // later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so serializing the instance again drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast without a check, so a number that matches no named enum member
            // is still stored unchanged.
            rankingType_ = (global::Com.Albetro.Cod.Protocol.RankingType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
