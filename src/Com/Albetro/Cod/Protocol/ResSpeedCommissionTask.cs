/*
 * Holds a response message with one optional nested CommissionTaskInfo and converts it to and from
 * the protobuf wire format. Reading through Parser or MergeFrom(CodedInputStream) fills the field
 * in place, and CalculateSize and WriteTo serialize it only when it is not null. A message with no
 * task info is zero bytes long. Unknown fields are skipped and dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResSpeedCommissionTask : pb::IMessage<ResSpeedCommissionTask> {
    private static readonly pb::MessageParser<ResSpeedCommissionTask> _parser = new pb::MessageParser<ResSpeedCommissionTask>(() => new ResSpeedCommissionTask());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResSpeedCommissionTask> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 391 in the command descriptor's message list; it must match this message's position
      // there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[391]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedCommissionTask() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedCommissionTask(ResSpeedCommissionTask other) : this() {
      // The task info is cloned so the copy does not share the nested instance with the source.
      CommissionInfo = other.commissionInfo_ != null ? other.CommissionInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedCommissionTask Clone() {
      return new ResSpeedCommissionTask(this);
    }

    /// <summary>Field number for the "commissionInfo" field.</summary>
    public const int CommissionInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CommissionTaskInfo commissionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CommissionTaskInfo CommissionInfo {
      get { return commissionInfo_; }
      set {
        commissionInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResSpeedCommissionTask);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResSpeedCommissionTask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles nulls on either side, then compares the nested messages by value.
      if (!object.Equals(CommissionInfo, other.CommissionInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With no task info the hash stays 1.
      if (commissionInfo_ != null) hash ^= CommissionInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (commissionInfo_ != null) {
        // 10 is field 1 with the length-delimited wire type; WriteMessage writes the length, then
        // the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(CommissionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (commissionInfo_ != null) {
        // One tag byte plus the length-prefixed nested size; a 3-byte task info costs 1 + 1 + 3 =
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommissionInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResSpeedCommissionTask other) {
      if (other == null) {
        return;
      }
      if (other.commissionInfo_ != null) {
        if (commissionInfo_ == null) {
          // An empty target is created first so the other's fields have somewhere to merge.
          commissionInfo_ = new global::Com.Albetro.Cod.Protocol.CommissionTaskInfo();
        }
        // This is a field-by-field merge, so values the other leaves unset survive.
        CommissionInfo.MergeFrom(other.CommissionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Several field-1 entries in one stream merge into a single instance rather than the
            // last one winning outright.
            if (commissionInfo_ == null) {
              commissionInfo_ = new global::Com.Albetro.Cod.Protocol.CommissionTaskInfo();
            }
            input.ReadMessage(commissionInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
