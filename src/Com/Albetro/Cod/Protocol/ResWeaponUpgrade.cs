/*
 * Holds one optional WeaponInfo sub-message and converts it to and from the protobuf wire format.
 * Parsing goes through Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). Writing uses CalculateSize for the length and then WriteTo. Both
 * directions key on tag 10, and a null WeaponInfo counts as absent, so nothing is written, sized,
 * hashed or merged for it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResWeaponUpgrade : pb::IMessage<ResWeaponUpgrade> {
    private static readonly pb::MessageParser<ResWeaponUpgrade> _parser = new pb::MessageParser<ResWeaponUpgrade>(() => new ResWeaponUpgrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWeaponUpgrade> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the CommandsReflection descriptor's message list,
      // so this index has to stay in step with the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[419]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponUpgrade() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponUpgrade(ResWeaponUpgrade other) : this() {
      // The sub-message is deep-copied with Clone, so edits to the copy's WeaponInfo do not reach
      // the original; a null stays null.
      WeaponInfo = other.weaponInfo_ != null ? other.WeaponInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponUpgrade Clone() {
      return new ResWeaponUpgrade(this);
    }

    /// <summary>Field number for the "weaponInfo" field.</summary>
    public const int WeaponInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.WeaponInfo weaponInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WeaponInfo WeaponInfo {
      get { return weaponInfo_; }
      set {
        weaponInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponUpgrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponUpgrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal before it falls through to
      // WeaponInfo's own Equals.
      if (!object.Equals(WeaponInfo, other.WeaponInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and folds in the sub-message only when present, so every empty
      // instance hashes to 1, matching Equals treating them as equal.
      if (weaponInfo_ != null) hash ^= WeaponInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (weaponInfo_ != null) {
        // Tag 10 is (1 << 3) | 2, meaning field 1 with wire type 2 (length-delimited).
        output.WriteRawTag(10);
        output.WriteMessage(WeaponInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (weaponInfo_ != null) {
        // One byte for tag 10 plus the sub-message's length prefix and body; this has to equal
        // what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponUpgrade other) {
      if (other == null) {
        return;
      }
      // A present sub-message is merged field by field into the existing one rather than replacing
      // it, and an empty target is created first when this side has none.
      if (other.weaponInfo_ != null) {
        if (weaponInfo_ == null) {
          weaponInfo_ = new global::Com.Albetro.Cod.Protocol.WeaponInfo();
        }
        WeaponInfo.MergeFrom(other.WeaponInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; unknown tags are skipped and so dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (weaponInfo_ == null) {
              weaponInfo_ = new global::Com.Albetro.Cod.Protocol.WeaponInfo();
            }
            // Repeated occurrences of tag 10 merge into the same instance instead of replacing it.
            input.ReadMessage(weaponInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
