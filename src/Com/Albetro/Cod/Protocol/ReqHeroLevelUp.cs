/*
 * Describes a request naming a hero by a 64-bit key, an item by a 64-bit id and a 32-bit count,
 * and carries it over the protobuf binary wire format. Incoming bytes become an instance through
 * Parser, which calls MergeFrom(CodedInputStream) on a new object. Outgoing bytes come from
 * WriteTo, sized in advance by CalculateSize. The three fields follow one rule throughout: zero
 * means absent, so zero values are never written, never copied by a merge and never mixed into the
 * hash.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqHeroLevelUp : pb::IMessage<ReqHeroLevelUp> {
    private static readonly pb::MessageParser<ReqHeroLevelUp> _parser = new pb::MessageParser<ReqHeroLevelUp>(() => new ReqHeroLevelUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqHeroLevelUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The number is this message's slot in the CommandsReflection descriptor; both must list
      // messages in the same order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[270]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroLevelUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroLevelUp(ReqHeroLevelUp other) : this() {
      // Copies all three value fields, so the clone and the source can be changed independently.
      heroKeyId_ = other.heroKeyId_;
      itemUUid_ = other.itemUUid_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroLevelUp Clone() {
      return new ReqHeroLevelUp(this);
    }

    /// <summary>Field number for the "heroKeyId" field.</summary>
    public const int HeroKeyIdFieldNumber = 1;
    private long heroKeyId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroKeyId {
      get { return heroKeyId_; }
      set {
        heroKeyId_ = value;
      }
    }

    /// <summary>Field number for the "itemUUid" field.</summary>
    public const int ItemUUidFieldNumber = 2;
    private long itemUUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemUUid {
      get { return itemUUid_; }
      set {
        itemUUid_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqHeroLevelUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqHeroLevelUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares HeroKeyId, ItemUUid and Num in turn and stops at the first difference.
      if (HeroKeyId != other.HeroKeyId) return false;
      if (ItemUUid != other.ItemUUid) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-zero fields into a seed of 1; with all fields zero the hash is
      // 1.
      int hash = 1;
      if (HeroKeyId != 0L) hash ^= HeroKeyId.GetHashCode();
      if (ItemUUid != 0L) hash ^= ItemUUid.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type, that is the field number
      // times 8; a field is written only when it is non-zero.
      if (HeroKeyId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(HeroKeyId);
      }
      if (ItemUUid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ItemUUid);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // HeroKeyId 1, ItemUUid 0 and Num 3 give (1 + 1) + 0 + (1 + 1) = 4 bytes, the same count
      // that WriteTo writes.
      int size = 0;
      if (HeroKeyId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroKeyId);
      }
      if (ItemUUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUUid);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqHeroLevelUp other) {
      // A null source is ignored. Each non-zero source field overwrites its counterpart, so Num
      // cannot be cleared to 0 by a merge.
      if (other == null) {
        return;
      }
      if (other.HeroKeyId != 0L) {
        HeroKeyId = other.HeroKeyId;
      }
      if (other.ItemUUid != 0L) {
        ItemUUid = other.ItemUUid;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass reads one tag and dispatches on it until ReadTag returns 0 at the end of the
      // input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16 and 24 are passed over, and their data is not kept anywhere in
            // this object.
            input.SkipLastField();
            break;
          case 8: {
            HeroKeyId = input.ReadInt64();
            break;
          }
          case 16: {
            ItemUUid = input.ReadInt64();
            break;
          }
          case 24: {
            // Num is read as a varint int32, so a sign-extended 10-byte negative value decodes
            // back to the same negative int.
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
