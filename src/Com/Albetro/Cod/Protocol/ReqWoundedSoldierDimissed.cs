/*
 * Carries at most one ArmyInfo message as field 1 and converts it to and from the protobuf binary
 * form. A null armyInfo_ means the field is absent, and it is then left out of WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(other). Parsing creates the ArmyInfo the first time tag
 * 10 is seen and fills it from the stream.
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
  public sealed class ReqWoundedSoldierDimissed : pb::IMessage<ReqWoundedSoldierDimissed> {
    private static readonly pb::MessageParser<ReqWoundedSoldierDimissed> _parser = new pb::MessageParser<ReqWoundedSoldierDimissed>(() => new ReqWoundedSoldierDimissed());
    /// <summary>
    /// Stays null until it is set or parsed. The setter accepts null and does no checking.
    /// </summary>
    private ArmyInfo armyInfo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWoundedSoldierDimissed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWoundedSoldierDimissed(ReqWoundedSoldierDimissed other) : this() {
      // This is a deep copy: the nested ArmyInfo is cloned, so the two instances never share it. A
      // null source stays null.
      ArmyInfo = other.armyInfo_ != null ? other.ArmyInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqWoundedSoldierDimissed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWoundedSoldierDimissed Clone() {
      return new ReqWoundedSoldierDimissed(this);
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
      return Equals(other as ReqWoundedSoldierDimissed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWoundedSoldierDimissed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, so two instances with no ArmyInfo are equal.
      // Otherwise ArmyInfo.Equals decides.
      if (!object.Equals(ArmyInfo, other.ArmyInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
        // Tag 10 is (1 << 3) | 2, field 1 as a length-delimited value. WriteMessage then writes
        // the length followed by the ArmyInfo bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ArmyInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyInfo_ != null) {
        // The leading 1 counts the tag byte, because 10 is below 128 and fits in one varint byte.
        // ComputeMessageSize adds the length prefix and the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmyInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWoundedSoldierDimissed other) {
      if (other == null) {
        return;
      }
      if (other.armyInfo_ != null) {
        // Merges into the existing ArmyInfo field by field instead of replacing it. If no ArmyInfo
        // is held yet, an empty one is created first.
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
            // If tag 10 appears more than once, later occurrences merge into the same ArmyInfo
            // instead of replacing it. Any other tag is skipped and discarded.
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
