/*
 * Carries one signed 32-bit PondId and converts it to and from the protobuf wire format. Parser
 * builds a fresh instance and passes the bytes to MergeFrom(CodedInputStream). WriteTo emits the
 * field only when PondId is non-zero, and CalculateSize mirrors that rule. Zero is the unset state
 * throughout: it is skipped in the hash, on the wire and in merges, so an incoming zero never
 * overwrites a value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqOpenRecruitPanel : pb::IMessage<ReqOpenRecruitPanel> {
    private static readonly pb::MessageParser<ReqOpenRecruitPanel> _parser = new pb::MessageParser<ReqOpenRecruitPanel>(() => new ReqOpenRecruitPanel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqOpenRecruitPanel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[293]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqOpenRecruitPanel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqOpenRecruitPanel(ReqOpenRecruitPanel other) : this() {
      pondId_ = other.pondId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqOpenRecruitPanel Clone() {
      return new ReqOpenRecruitPanel(this);
    }

    /// <summary>Field number for the "pondId" field.</summary>
    public const int PondIdFieldNumber = 1;
    private int pondId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PondId {
      get { return pondId_; }
      set {
        pondId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqOpenRecruitPanel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqOpenRecruitPanel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // PondId is the only field, so it alone decides equality, and the hash below follows the
      // same rule to stay consistent.
      if (PondId != other.PondId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PondId != 0) hash ^= PondId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PondId != 0) {
        output.WriteRawTag(8);
        // Tag 8 marks field 1 as a varint, so a PondId of 5 goes out as the two bytes 8 and 5.
        output.WriteInt32(PondId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PondId != 0) {
        // ComputeInt32Size sign-extends negative values, so a PondId of -1 takes ten bytes and the
        // whole field eleven.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PondId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqOpenRecruitPanel other) {
      if (other == null) {
        return;
      }
      // A zero PondId in other is treated as absent, so it cannot clear a PondId that is already
      // set.
      if (other.PondId != 0) {
        PondId = other.PondId;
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
            // If tag 8 occurs more than once in the input, the last value read wins.
            PondId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
