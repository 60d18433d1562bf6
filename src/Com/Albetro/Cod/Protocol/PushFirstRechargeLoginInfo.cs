/*
 * Carries two booleans, IsNotifyPlayer in field 1 and IsReceivedReward in field 2, and encodes
 * them in protobuf wire format. False is the default for both and is never written, so the message
 * is 0, 2 or 4 bytes long depending on how many flags are true. The two fields are independent.
 * Every method handles them one after the other with the same false check, and parsing accepts
 * them in either order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushFirstRechargeLoginInfo : pb::IMessage<PushFirstRechargeLoginInfo> {
    private static readonly pb::MessageParser<PushFirstRechargeLoginInfo> _parser = new pb::MessageParser<PushFirstRechargeLoginInfo>(() => new PushFirstRechargeLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushFirstRechargeLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 109 into the message types that CommandsReflection registers; it must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[109]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFirstRechargeLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFirstRechargeLoginInfo(PushFirstRechargeLoginInfo other) : this() {
      isNotifyPlayer_ = other.isNotifyPlayer_;
      isReceivedReward_ = other.isReceivedReward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFirstRechargeLoginInfo Clone() {
      return new PushFirstRechargeLoginInfo(this);
    }

    /// <summary>Field number for the "isNotifyPlayer" field.</summary>
    public const int IsNotifyPlayerFieldNumber = 1;
    /// <summary>
    /// False doubles as unset; nothing records whether the sender set the flag at all.
    /// </summary>
    private bool isNotifyPlayer_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNotifyPlayer {
      get { return isNotifyPlayer_; }
      set {
        isNotifyPlayer_ = value;
      }
    }

    /// <summary>Field number for the "isReceivedReward" field.</summary>
    public const int IsReceivedRewardFieldNumber = 2;
    private bool isReceivedReward_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReceivedReward {
      get { return isReceivedReward_; }
      set {
        isReceivedReward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushFirstRechargeLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushFirstRechargeLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsNotifyPlayer != other.IsNotifyPlayer) return false;
      if (IsReceivedReward != other.IsReceivedReward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true flags contribute, so a message with both flags false hashes to 1 and equals a
      // fresh instance.
      if (IsNotifyPlayer != false) hash ^= IsNotifyPlayer.GetHashCode();
      if (IsReceivedReward != false) hash ^= IsReceivedReward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsNotifyPlayer != false) {
        // Tag 8 is field 1 as a varint; tag 16 below is field 2 as a varint.
        output.WriteRawTag(8);
        output.WriteBool(IsNotifyPlayer);
      }
      if (IsReceivedReward != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsReceivedReward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsNotifyPlayer != false) {
        // A true bool costs one tag byte and one value byte; with both flags true the total is 4.
        size += 1 + 1;
      }
      if (IsReceivedReward != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushFirstRechargeLoginInfo other) {
      if (other == null) {
        return;
      }
      // A merge can only turn flags on: a false in other never overwrites a true here, so merging
      // cannot clear a flag.
      if (other.IsNotifyPlayer != false) {
        IsNotifyPlayer = other.IsNotifyPlayer;
      }
      if (other.IsReceivedReward != false) {
        IsReceivedReward = other.IsReceivedReward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags are matched independently, so the fields parse the same in either order. A repeated
        // tag overwrites with its last value, and unknown fields are skipped and dropped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // ReadBool treats any nonzero varint as true.
            IsNotifyPlayer = input.ReadBool();
            break;
          }
          case 16: {
            IsReceivedReward = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
