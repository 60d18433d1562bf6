/*
 * Defines ResReplyApplyAlliance, a Protocol Buffers message with a single string field, TargetId
 * (field 1). The empty string is the default and the setter rejects null, so the Length checks in
 * hashing, writing, sizing and merging never meet null. An empty TargetId is not written, so it
 * reads back as empty. Copying, merging and parsing all go through plain string assignment, and
 * parsing keeps the last value seen.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResReplyApplyAlliance : pb::IMessage<ResReplyApplyAlliance> {
    private static readonly pb::MessageParser<ResReplyApplyAlliance> _parser = new pb::MessageParser<ResReplyApplyAlliance>(() => new ResReplyApplyAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResReplyApplyAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[386]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReplyApplyAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReplyApplyAlliance(ResReplyApplyAlliance other) : this() {
      targetId_ = other.targetId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReplyApplyAlliance Clone() {
      return new ResReplyApplyAlliance(this);
    }

    /// <summary>Field number for the "targetId" field.</summary>
    public const int TargetIdFieldNumber = 1;
    /// <summary>
    /// Starts as empty rather than null, which the Length checks below rely on.
    /// </summary>
    private string targetId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetId {
      get { return targetId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so TargetId can never become null.
        targetId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResReplyApplyAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResReplyApplyAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares content ordinally, so messages with equal text are equal even when the
      // string objects differ.
      if (TargetId != other.TargetId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty TargetId is left out of the hash, matching how it is left off the wire.
      if (TargetId.Length != 0) hash ^= TargetId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetId.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 is field 1, length-delimited; WriteString emits the UTF-8 byte length and then
        // the bytes.
        output.WriteString(TargetId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetId.Length != 0) {
        // For "abc", ComputeStringSize gives 1 length byte plus 3 UTF-8 bytes, so with the tag the
        // field adds 5. Non-ASCII characters take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResReplyApplyAlliance other) {
      if (other == null) {
        return;
      }
      // An empty string in the other message never clears the current TargetId.
      if (other.TargetId.Length != 0) {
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
          case 10: {
            // A later tag 10 replaces the earlier string, so the last occurrence on the wire wins.
            TargetId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
