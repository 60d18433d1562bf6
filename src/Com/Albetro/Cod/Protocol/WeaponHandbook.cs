/*
 * Carries one weapon handbook unlock record as a protobuf message made of an int config id and two
 * bool flags. Writing, sizing, merging and parsing all follow one rule: a zero id or a false flag
 * is left out of the bytes, adds nothing to the hash and does not overwrite a target during a
 * merge. A clone copies all three value fields and compares equal to its source.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>普通武器图鉴解锁信息数据结构，用于保存玩家解锁的普通武器</summary>
  public sealed class WeaponHandbook : pb::IMessage<WeaponHandbook> {
    private static readonly pb::MessageParser<WeaponHandbook> _parser = new pb::MessageParser<WeaponHandbook>(() => new WeaponHandbook());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public WeaponHandbook() {
    }

      /// <summary>
      /// All three fields are value types, so the copy shares nothing with other.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public WeaponHandbook(WeaponHandbook other) : this() {
      weaponConfigId_ = other.weaponConfigId_;
      superWeapon_ = other.superWeapon_;
      strengWeapon_ = other.strengWeapon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponHandbook> Parser { get { return _parser; } }

    /// <summary>
    /// Index 50 must match this message's place in the models file descriptor, or reflection and
    /// ToString would describe another message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponHandbook Clone() {
      return new WeaponHandbook(this);
    }

    /// <summary>武器配置表Id</summary>
    public const int WeaponConfigIdFieldNumber = 1;
    private int weaponConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponConfigId {
      get { return weaponConfigId_; }
      set {
        weaponConfigId_ = value;
      }
    }

    /// <summary>是否进阶武器，即超级武器：true：超级武器，false：非超级武器</summary>
    public const int SuperWeaponFieldNumber = 2;
    private bool superWeapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SuperWeapon {
      get { return superWeapon_; }
      set {
        superWeapon_ = value;
      }
    }

    /// <summary>是否解锁强力武器，true：是，false：否</summary>
    public const int StrengWeaponFieldNumber = 3;
    private bool strengWeapon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StrengWeapon {
      get { return strengWeapon_; }
      set {
        strengWeapon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeaponHandbook);
    }

    /// <summary>
    /// Equality takes all three fields into account, so two records with the same config id but
    /// different flags are unequal; null is never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponHandbook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeaponConfigId != other.WeaponConfigId) return false;
      if (SuperWeapon != other.SuperWeapon) return false;
      if (StrengWeapon != other.StrengWeapon) return false;
      return true;
    }

    /// <summary>
    /// True flags are mixed in through bool hashing, where true gives 1. With WeaponConfigId = 7
    /// and only SuperWeapon true, the result is 1 ^ 7 ^ 1 = 7. A false flag adds nothing, just like
    /// an absent one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WeaponConfigId != 0) hash ^= WeaponConfigId.GetHashCode();
      if (SuperWeapon != false) hash ^= SuperWeapon.GetHashCode();
      if (StrengWeapon != false) hash ^= StrengWeapon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 shifted left three bits with wire type 0. False flags
    /// are skipped, so a flag only appears in the bytes when it is true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WeaponConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WeaponConfigId);
      }
      if (SuperWeapon != false) {
        output.WriteRawTag(16);
        output.WriteBool(SuperWeapon);
      }
      if (StrengWeapon != false) {
        output.WriteRawTag(24);
        output.WriteBool(StrengWeapon);
      }
    }

    /// <summary>
    /// A true bool always takes one byte on the wire, so each set flag costs a tag byte plus a
    /// value byte. Id 5 with both flags set totals 2 + 2 + 2 = 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeaponConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponConfigId);
      }
      if (SuperWeapon != false) {
        size += 1 + 1;
      }
      if (StrengWeapon != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A false flag in other never clears a true flag here, so a merge can only turn flags on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponHandbook other) {
      if (other == null) {
        return;
      }
      if (other.WeaponConfigId != 0) {
        WeaponConfigId = other.WeaponConfigId;
      }
      if (other.SuperWeapon != false) {
        SuperWeapon = other.SuperWeapon;
      }
      if (other.StrengWeapon != false) {
        StrengWeapon = other.StrengWeapon;
      }
    }

    /// <summary>
    /// ReadBool treats any non-zero varint as true. Tags other than the three listed are skipped,
    /// and a repeated field keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WeaponConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            SuperWeapon = input.ReadBool();
            break;
          }
          case 24: {
            StrengWeapon = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
