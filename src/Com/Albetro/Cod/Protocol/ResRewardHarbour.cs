/*
 * Defines ResRewardHarbour, a Protocol Buffers message pairing an optional nested PlayerHarbour,
 * HarbourInfo (field 1), with an int32 RewardDropId (field 2). HarbourInfo is marked absent by
 * null. RewardDropId uses zero as its default and is skipped when zero. Both merge paths create an
 * empty PlayerHarbour when needed and merge into it, so nested fields combine instead of being
 * replaced. WriteTo and CalculateSize check the same conditions, keeping the size equal to the
 * encoded length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResRewardHarbour : pb::IMessage<ResRewardHarbour> {
    private static readonly pb::MessageParser<ResRewardHarbour> _parser = new pb::MessageParser<ResRewardHarbour>(() => new ResRewardHarbour());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResRewardHarbour> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[387]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRewardHarbour() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRewardHarbour(ResRewardHarbour other) : this() {
      // Clones HarbourInfo, so the copy never shares the nested object with the source; null stays
      // null.
      HarbourInfo = other.harbourInfo_ != null ? other.HarbourInfo.Clone() : null;
      rewardDropId_ = other.rewardDropId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRewardHarbour Clone() {
      return new ResRewardHarbour(this);
    }

    /// <summary>Field number for the "harbourInfo" field.</summary>
    public const int HarbourInfoFieldNumber = 1;
    /// <summary>
    /// Null means no harbour info. The field is written and hashed only when it is present.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerHarbour harbourInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerHarbour HarbourInfo {
      get { return harbourInfo_; }
      set {
        // Keeps the caller's object itself with no copy or null check, so later changes to that
        // object show through this message.
        harbourInfo_ = value;
      }
    }

    /// <summary>Field number for the "rewardDropId" field.</summary>
    public const int RewardDropIdFieldNumber = 2;
    private int rewardDropId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardDropId {
      get { return rewardDropId_; }
      set {
        rewardDropId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResRewardHarbour);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResRewardHarbour other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, then uses PlayerHarbour's own equality for two
      // present values.
      if (!object.Equals(HarbourInfo, other.HarbourInfo)) return false;
      if (RewardDropId != other.RewardDropId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Absent or zero fields add nothing to the hash, so a message with defaults only hashes to
      // 1.
      if (harbourInfo_ != null) hash ^= HarbourInfo.GetHashCode();
      if (RewardDropId != 0) hash ^= RewardDropId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (harbourInfo_ != null) {
        // Tag 10 is field 1, length-delimited. WriteMessage writes the nested message's size as a
        // varint and then its body.
        output.WriteRawTag(10);
        output.WriteMessage(HarbourInfo);
      }
      if (RewardDropId != 0) {
        // Tag 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(RewardDropId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (harbourInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the body. For example, a 20-byte
        // PlayerHarbour needs a 1-byte prefix, giving 21, and the tag makes the field 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HarbourInfo);
      }
      if (RewardDropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardDropId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResRewardHarbour other) {
      if (other == null) {
        return;
      }
      if (other.harbourInfo_ != null) {
        // Creates an empty harbour first so the other message's fields merge into it; the other
        // message's object is not stored here.
        if (harbourInfo_ == null) {
          harbourInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerHarbour();
        }
        HarbourInfo.MergeFrom(other.HarbourInfo);
      }
      if (other.RewardDropId != 0) {
        RewardDropId = other.RewardDropId;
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
          case 10: {
            // A repeated tag 10 merges into the harbour already read, so a later occurrence
            // overrides only the fields it carries.
            if (harbourInfo_ == null) {
              harbourInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerHarbour();
            }
            input.ReadMessage(harbourInfo_);
            break;
          }
          case 16: {
            // A later tag 16 replaces the earlier value, so the last occurrence wins.
            RewardDropId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
