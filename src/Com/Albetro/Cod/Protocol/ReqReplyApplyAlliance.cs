/*
 * Carries a yes/no flag as field 1 and a 64-bit target id as field 2 in a request message. False
 * and 0 are the defaults and are never written. So an instance with IsAgree false and TargetId 0
 * encodes to nothing and parses back to the same values. WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(other) all test these same default conditions. Parser reaches the fields through
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqReplyApplyAlliance : pb::IMessage<ReqReplyApplyAlliance> {
    private static readonly pb::MessageParser<ReqReplyApplyAlliance> _parser = new pb::MessageParser<ReqReplyApplyAlliance>(() => new ReqReplyApplyAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqReplyApplyAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[312]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReplyApplyAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReplyApplyAlliance(ReqReplyApplyAlliance other) : this() {
      isAgree_ = other.isAgree_;
      targetId_ = other.targetId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReplyApplyAlliance Clone() {
      return new ReqReplyApplyAlliance(this);
    }

    /// <summary>Field number for the "isAgree" field.</summary>
    public const int IsAgreeFieldNumber = 1;
    /// <summary>
    /// Defaults to false. Since false is never written, a receiver cannot tell an explicit false
    /// from an absent field.
    /// </summary>
    private bool isAgree_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAgree {
      get { return isAgree_; }
      set {
        isAgree_ = value;
      }
    }

    /// <summary>Field number for the "targetId" field.</summary>
    public const int TargetIdFieldNumber = 2;
    private long targetId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetId {
      get { return targetId_; }
      set {
        targetId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqReplyApplyAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqReplyApplyAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsAgree != other.IsAgree) return false;
      if (TargetId != other.TargetId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a true IsAgree adds to the hash, which matches the rule that false is the default.
      if (IsAgree != false) hash ^= IsAgree.GetHashCode();
      if (TargetId != 0L) hash ^= TargetId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsAgree != false) {
        output.WriteRawTag(8);
        // A bool is sent as a varint under tag 8, and its value always takes one byte.
        output.WriteBool(IsAgree);
      }
      if (TargetId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TargetId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsAgree != false) {
        // Counts one tag byte plus one value byte. A bool never needs more, so no size helper is
        // called here.
        size += 1 + 1;
      }
      if (TargetId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqReplyApplyAlliance other) {
      if (other == null) {
        return;
      }
      // This test means a merge cannot turn IsAgree from true back to false. For example, merging
      // {false, 9} into {true, 2} gives {true, 9}.
      if (other.IsAgree != false) {
        IsAgree = other.IsAgree;
      }
      if (other.TargetId != 0L) {
        TargetId = other.TargetId;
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
            // ReadBool treats any non-zero varint as true.
            IsAgree = input.ReadBool();
            break;
          }
          case 16: {
            // Tag 16 is field 2 with the varint wire type. If it occurs more than once, the last
            // occurrence wins.
            TargetId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
