/*
 * Carries a hero id and a weapon id, both 64-bit, and converts them to and from protobuf wire
 * bytes through the Google.Protobuf message interface. Parsing goes through Parser, which makes an
 * empty instance and fills it with MergeFrom(CodedInputStream), and writing needs CalculateSize
 * and WriteTo to agree field by field. Each id treats 0 as unset, so a zero id is neither sent nor
 * merged, and a message with both ids at 0 serializes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqWeaponUp : pb::IMessage<ReqWeaponUp> {
    private static readonly pb::MessageParser<ReqWeaponUp> _parser = new pb::MessageParser<ReqWeaponUp>(() => new ReqWeaponUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqWeaponUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 339 in the Commands descriptor's message list must stay in step with this class.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[339]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponUp(ReqWeaponUp other) : this() {
      // Both fields are plain longs, so copying the two values leaves the clone with nothing
      // shared with the source.
      heroId_ = other.heroId_;
      weaponId_ = other.weaponId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponUp Clone() {
      return new ReqWeaponUp(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private long heroId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "weaponId" field.</summary>
    public const int WeaponIdFieldNumber = 2;
    private long weaponId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WeaponId {
      get { return weaponId_; }
      set {
        weaponId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      if (WeaponId != other.WeaponId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeroId != 0L) hash ^= HeroId.GetHashCode();
      // XORs in each id's hash only when that id is set. With HeroId 5 and WeaponId 5 the two
      // equal hashes cancel, giving 1 again, the same as an empty message, but Equals still tells
      // the two apart.
      if (WeaponId != 0L) hash ^= WeaponId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeroId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(HeroId);
      }
      if (WeaponId != 0L) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0), and fields go out in field-number order.
        output.WriteRawTag(16);
        output.WriteInt64(WeaponId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
      }
      if (WeaponId != 0L) {
        // Each present id adds one tag byte plus its varint, so HeroId 1 and WeaponId 200 give (1
        // + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeaponId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponUp other) {
      if (other == null) {
        return;
      }
      if (other.HeroId != 0L) {
        HeroId = other.HeroId;
      }
      // Only nonzero ids from other replace this message's values, so a merge cannot reset an id
      // to 0.
      if (other.WeaponId != 0L) {
        WeaponId = other.WeaponId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0 at the end of the input. Tags 8 and 16 may come in any order
      // or repeat, the last occurrence wins, and other tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HeroId = input.ReadInt64();
            break;
          }
          case 16: {
            WeaponId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
