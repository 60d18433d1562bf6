/*
 * Carries four int32 values as a protobuf message on field numbers 1, 2, 4 and 5: chapter id,
 * campaign id, attack count and star count. No field 3 is declared, so a field 3 arriving on the
 * wire falls to the default case and is skipped. All four fields default to 0, and WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(CampaignProto) all treat 0 as absent. As a result, a 0
 * can neither be sent explicitly nor used to clear another message's value by merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class CampaignProto : pb::IMessage<CampaignProto> {
    private static readonly pb::MessageParser<CampaignProto> _parser = new pb::MessageParser<CampaignProto>(() => new CampaignProto());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignProto> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 90 in the models descriptor set, so this index must
      // follow that set's message order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[90]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignProto() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignProto(CampaignProto other) : this() {
      // All four fields are ints, so assigning them one by one is a full, independent copy.
      chapterId_ = other.chapterId_;
      campaignId_ = other.campaignId_;
      attackNum_ = other.attackNum_;
      star_ = other.star_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignProto Clone() {
      return new CampaignProto(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "campaignId" field.</summary>
    public const int CampaignIdFieldNumber = 2;
    private int campaignId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignId {
      get { return campaignId_; }
      set {
        campaignId_ = value;
      }
    }

    /// <summary>Field number for the "attackNum" field.</summary>
    public const int AttackNumFieldNumber = 4;
    private int attackNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackNum {
      get { return attackNum_; }
      set {
        attackNum_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 5;
    private int star_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignProto);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignProto other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false. Two
      // messages that differ only in a value that is 0 on one side are unequal.
      if (ChapterId != other.ChapterId) return false;
      if (CampaignId != other.CampaignId) return false;
      if (AttackNum != other.AttackNum) return false;
      if (Star != other.Star) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Equal values in different fields cancel out under XOR. For example, ChapterId 3 and Star 3
      // with the rest zero give 1 ^ 3 ^ 3 = 1, the same hash as an empty message. That collision
      // is allowed, since only equal messages must share a hash.
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (CampaignId != 0) hash ^= CampaignId.GetHashCode();
      if (AttackNum != 0) hash ^= AttackNum.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. Tags 8, 16, 32 and 40 are fields 1, 2,
      // 4 and 5, each (number << 3) with wire type 0.
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      if (CampaignId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CampaignId);
      }
      if (AttackNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AttackNum);
      }
      if (Star != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Star);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, ChapterId 1, CampaignId 200, AttackNum 0 and Star 3 give (1 + 1) + (1 + 2) +
      // 0 + (1 + 1) = 7 bytes. Any negative value takes ten varint bytes plus its tag.
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (CampaignId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignId);
      }
      if (AttackNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackNum);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignProto other) {
      if (other == null) {
        return;
      }
      // Only non-zero fields of other overwrite this message, so merging a message with Star 0
      // leaves the current Star in place.
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.CampaignId != 0) {
        CampaignId = other.CampaignId;
      }
      if (other.AttackNum != 0) {
        AttackNum = other.AttackNum;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order, and each case overwrites its property. Tag 24 (field 3)
      // and any other tag not listed go to the default branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChapterId = input.ReadInt32();
            break;
          }
          case 16: {
            CampaignId = input.ReadInt32();
            break;
          }
          case 32: {
            AttackNum = input.ReadInt32();
            break;
          }
          case 40: {
            Star = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
