/*
 * Carries an int32 count as field 1 and an optional AllianceTreasureHelpInfo sub-message as field
 * 2, and converts both to and from the protocol buffer wire format. Parser feeds new instances
 * through MergeFrom(CodedInputStream), and WriteTo and CalculateSize must agree byte for byte. A
 * zero count and a null sub-message both mean "absent". Neither is written or hashed, and
 * MergeFrom never lets either overwrite a value already held. The copy paths deep-copy the
 * sub-message, but the property setter keeps whatever reference it receives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResHelpAllianceTreasure : pb::IMessage<ResHelpAllianceTreasure> {
    private static readonly pb::MessageParser<ResHelpAllianceTreasure> _parser = new pb::MessageParser<ResHelpAllianceTreasure>(() => new ResHelpAllianceTreasure());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResHelpAllianceTreasure> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[372]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHelpAllianceTreasure() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHelpAllianceTreasure(ResHelpAllianceTreasure other) : this() {
      remainHelpTimes_ = other.remainHelpTimes_;
      // The sub-message is cloned so that the copy shares no mutable state with other. A null
      // sub-message stays null.
      TreasureHelpInfo = other.treasureHelpInfo_ != null ? other.TreasureHelpInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResHelpAllianceTreasure Clone() {
      return new ResHelpAllianceTreasure(this);
    }

    /// <summary>Field number for the "remainHelpTimes" field.</summary>
    public const int RemainHelpTimesFieldNumber = 1;
    private int remainHelpTimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainHelpTimes {
      get { return remainHelpTimes_; }
      set {
        remainHelpTimes_ = value;
      }
    }

    /// <summary>Field number for the "treasureHelpInfo" field.</summary>
    public const int TreasureHelpInfoFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo treasureHelpInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo TreasureHelpInfo {
      get { return treasureHelpInfo_; }
      set {
        // The setter neither copies nor checks for null. The instance stays shared with the
        // caller, and assigning null marks field 2 as absent.
        treasureHelpInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResHelpAllianceTreasure);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResHelpAllianceTreasure other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainHelpTimes != other.RemainHelpTimes) return false;
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // compares the sub-messages through their own Equals.
      if (!object.Equals(TreasureHelpInfo, other.TreasureHelpInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RemainHelpTimes != 0) hash ^= RemainHelpTimes.GetHashCode();
      // The hash XORs the field hashes. With RemainHelpTimes 3 and no sub-message the hash is 1 ^
      // 3 = 2.
      if (treasureHelpInfo_ != null) hash ^= TreasureHelpInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainHelpTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RemainHelpTimes);
      }
      if (treasureHelpInfo_ != null) {
        // 18 is (2 << 3) | 2, meaning field 2 with the length-delimited wire type. A varint length
        // and then the sub-message's bytes follow.
        output.WriteRawTag(18);
        output.WriteMessage(TreasureHelpInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RemainHelpTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainHelpTimes);
      }
      if (treasureHelpInfo_ != null) {
        // ComputeMessageSize includes the length prefix. An empty sub-message still costs 1 tag
        // byte plus 1 length byte, giving 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TreasureHelpInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResHelpAllianceTreasure other) {
      if (other == null) {
        return;
      }
      if (other.RemainHelpTimes != 0) {
        RemainHelpTimes = other.RemainHelpTimes;
      }
      if (other.treasureHelpInfo_ != null) {
        // An empty instance is created first so that other's fields merge into a separate object
        // owned by this message, not by other.
        if (treasureHelpInfo_ == null) {
          treasureHelpInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo();
        }
        // Merging works field by field inside the sub-message, so values this side already has and
        // other leaves unset are kept.
        TreasureHelpInfo.MergeFrom(other.TreasureHelpInfo);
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
          case 8: {
            // If field 1 occurs more than once in the input, each read overwrites the last, so the
            // final value wins.
            RemainHelpTimes = input.ReadInt32();
            break;
          }
          case 18: {
            if (treasureHelpInfo_ == null) {
              treasureHelpInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo();
            }
            // ReadMessage reads the length prefix and merges into the existing instance. A
            // repeated field 2 therefore accumulates rather than replacing the earlier one.
            input.ReadMessage(treasureHelpInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
