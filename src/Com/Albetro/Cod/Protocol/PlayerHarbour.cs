/*
 * Carries two scalar values, a 64-bit RewardTime as field 1 and a 32-bit DropId as field 2, and
 * converts them to and from the protobuf wire format. WriteTo and CalculateSize must agree byte
 * for byte, and both leave out any field that equals zero. MergeFrom(CodedInputStream) is the
 * parse path that Parser drives. MergeFrom(PlayerHarbour) lays another instance's non-zero values
 * over this one. Equals, GetHashCode and the copy constructor all cover the same two fields, so a
 * new field must be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PlayerHarbour : pb::IMessage<PlayerHarbour> {
    /// <summary>
    /// One shared parser whose factory makes an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<PlayerHarbour> _parser = new pb::MessageParser<PlayerHarbour>(() => new PlayerHarbour());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerHarbour> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position, 104, in the descriptor's message list. Reflection and the
      // JSON output of ToString both work from that descriptor.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[104]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerHarbour() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerHarbour(PlayerHarbour other) : this() {
      rewardTime_ = other.rewardTime_;
      dropId_ = other.dropId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerHarbour Clone() {
      return new PlayerHarbour(this);
    }

    /// <summary>Field number for the "rewardTime" field.</summary>
    public const int RewardTimeFieldNumber = 1;
    private long rewardTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RewardTime {
      get { return rewardTime_; }
      set {
        rewardTime_ = value;
      }
    }

    /// <summary>Field number for the "dropId" field.</summary>
    public const int DropIdFieldNumber = 2;
    private int dropId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerHarbour);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerHarbour other) {
      // A null argument, or an object of another type turned to null by the as cast above, is
      // never equal. The same reference returns true at once.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RewardTime != other.RewardTime) return false;
      if (DropId != other.DropId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, as they are left out of WriteTo, so an instance with
      // RewardTime 0 and DropId 0 hashes to 1.
      if (RewardTime != 0L) hash ^= RewardTime.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RewardTime != 0L) {
        // Tag 8 is (field 1 << 3) with wire type 0, a varint. Tag 16 below is field 2 built the
        // same way.
        output.WriteRawTag(8);
        output.WriteInt64(RewardTime);
      }
      if (DropId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DropId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RewardTime != 0L) {
        // Counts one byte for the tag plus the varint length. For example, RewardTime 300 needs 2
        // varint bytes, so 3 in all. A negative DropId costs 10 varint bytes because int32 values
        // are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RewardTime);
      }
      if (DropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerHarbour other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to 0. Assign the
      // property directly to do that.
      if (other.RewardTime != 0L) {
        RewardTime = other.RewardTime;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field seen twice keeps
      // its last value, and tags of unknown fields are skipped so that input with extra fields
      // still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RewardTime = input.ReadInt64();
            break;
          }
          case 16: {
            DropId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
