/*
 * Wraps one optional ArmyInfo message in field 1 and reads and writes it in the protobuf binary
 * form, with the same field layout as ReqWoundedSoldierDimissed. Whether the field is present
 * depends on armyInfo_ being non-null. The sizing, writing, hashing and merging methods check that
 * first, and decoding creates the ArmyInfo only when tag 10 arrives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 遣散伤员
  /// </summary>
  public sealed class ResWoundedSoldierDimissed : pb::IMessage<ResWoundedSoldierDimissed> {
    private static readonly pb::MessageParser<ResWoundedSoldierDimissed> _parser = new pb::MessageParser<ResWoundedSoldierDimissed>(() => new ResWoundedSoldierDimissed());
    /// <summary>
    /// A null value marks the field as absent on the wire. Assigning null through the setter clears
    /// it.
    /// </summary>
    private ArmyInfo armyInfo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWoundedSoldierDimissed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWoundedSoldierDimissed(ResWoundedSoldierDimissed other) : this() {
      // The source's ArmyInfo is cloned rather than shared, so later edits to either instance stay
      // separate.
      ArmyInfo = other.armyInfo_ != null ? other.ArmyInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWoundedSoldierDimissed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWoundedSoldierDimissed Clone() {
      return new ResWoundedSoldierDimissed(this);
    }

    /// <summary>Field number for the "armyInfo" field.</summary>
    public const int ArmyInfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyInfo ArmyInfo {
      get { return armyInfo_; }
      set {
        armyInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWoundedSoldierDimissed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWoundedSoldierDimissed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests entirely on the ArmyInfo values, and two instances that both lack it
      // compare equal.
      if (!object.Equals(ArmyInfo, other.ArmyInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With no ArmyInfo the hash stays 1, matching every other empty instance.
      if (armyInfo_ != null) hash ^= ArmyInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (armyInfo_ != null) {
        // The field is written only when present. An empty instance produces zero bytes, and a
        // present but empty ArmyInfo still writes the tag and a length of 0.
        output.WriteRawTag(10);
        output.WriteMessage(ArmyInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyInfo_ != null) {
        // One byte covers tag 10, and ComputeMessageSize covers the length varint and the body. An
        // empty ArmyInfo therefore adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmyInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWoundedSoldierDimissed other) {
      if (other == null) {
        return;
      }
      if (other.armyInfo_ != null) {
        // When other holds an ArmyInfo, its fields are merged into this one, which is created
        // first if missing. If other's ArmyInfo is null, nothing changes.
        if (armyInfo_ == null) {
          armyInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
        }
        ArmyInfo.MergeFrom(other.ArmyInfo);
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
            // The ArmyInfo is created lazily on the first tag 10, and every later tag 10 merges
            // into it. Unrecognized tags are skipped and not kept.
            if (armyInfo_ == null) {
              armyInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
            }
            input.ReadMessage(armyInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
