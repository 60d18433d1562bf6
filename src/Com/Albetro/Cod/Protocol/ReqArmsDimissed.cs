/*
 * Defines ReqArmsDimissed, a request message that carries one optional nested ArmyInfo as field 1,
 * and converts it to and from the protobuf wire format. A null armsInfo_ marks the field as
 * absent: WriteTo and CalculateSize skip it, and Equals and GetHashCode treat it as unset.
 * MergeFrom, whether from another instance or from a stream, creates the ArmyInfo only when it is
 * first needed. It then merges into that existing object instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqArmsDimissed : pb::IMessage<ReqArmsDimissed> {
    private static readonly pb::MessageParser<ReqArmsDimissed> _parser = new pb::MessageParser<ReqArmsDimissed>(() => new ReqArmsDimissed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqArmsDimissed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqArmsDimissed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqArmsDimissed(ReqArmsDimissed other) : this() {
      // Copies the nested message through ArmsInfo.Clone() rather than sharing the reference. A
      // null source field stays null.
      ArmsInfo = other.armsInfo_ != null ? other.ArmsInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqArmsDimissed Clone() {
      return new ReqArmsDimissed(this);
    }

    /// <summary>Field number for the "armsInfo" field.</summary>
    public const int ArmsInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ArmyInfo armsInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyInfo ArmsInfo {
      get { return armsInfo_; }
      set {
        // Accepts null, which clears the field so that it is neither written nor counted in the
        // size.
        armsInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqArmsDimissed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqArmsDimissed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it defers to ArmyInfo's own Equals.
      if (!object.Equals(ArmsInfo, other.ArmsInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent field adds nothing, so an instance without ArmsInfo hashes to 1.
      if (armsInfo_ != null) hash ^= ArmsInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (armsInfo_ != null) {
        // Tag 10 is field number 1 shifted left three bits (8) plus wire type 2, which means
        // length-delimited. WriteMessage then writes the nested message's length followed by its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ArmsInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armsInfo_ != null) {
        // The 1 is the single byte of tag 10. ComputeMessageSize adds the length prefix and the
        // nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmsInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqArmsDimissed other) {
      if (other == null) {
        return;
      }
      if (other.armsInfo_ != null) {
        if (armsInfo_ == null) {
          // The target is created only when the source has a value, so merging from an instance
          // without ArmsInfo leaves this one untouched.
          armsInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
        }
        ArmsInfo.MergeFrom(other.ArmsInfo);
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
            // If field 1 occurs more than once in the stream, each occurrence merges into the same
            // ArmyInfo.
            if (armsInfo_ == null) {
              armsInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
            }
            input.ReadMessage(armsInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
