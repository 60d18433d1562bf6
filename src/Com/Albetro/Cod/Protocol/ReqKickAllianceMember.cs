/*
 * Wraps a single 64-bit TargetId in a protobuf message for sending and receiving. Serialization,
 * sizing, merging and hashing all treat 0 as "not set": a zero TargetId produces an empty
 * encoding, and a stream without field 1 decodes to 0. Callers therefore cannot tell an explicit 0
 * from a missing id, and CalculateSize must stay in step with WriteTo for buffer sizing to work.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqKickAllianceMember : pb::IMessage<ReqKickAllianceMember> {
    /// <summary>
    /// Static parser shared by all threads and callers; each parse starts from a new default
    /// instance made by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<ReqKickAllianceMember> _parser = new pb::MessageParser<ReqKickAllianceMember>(() => new ReqKickAllianceMember());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqKickAllianceMember> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by index into the message list from CommandsReflection; a wrong
      // index would make reflection and diagnostic output describe another message type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[275]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqKickAllianceMember() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqKickAllianceMember(ReqKickAllianceMember other) : this() {
      // Copying the one long field is enough for a full, independent clone.
      targetId_ = other.targetId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqKickAllianceMember Clone() {
      return new ReqKickAllianceMember(this);
    }

    /// <summary>Field number for the "targetId" field.</summary>
    public const int TargetIdFieldNumber = 1;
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
      return Equals(other as ReqKickAllianceMember);
    }

    /// <summary>
    /// Value equality on TargetId; a null argument gives false, and the same reference
    /// short-circuits to true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqKickAllianceMember other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetId != other.TargetId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR into a seed of 1, skipping the default, so new instances and those with TargetId 0
      // hash alike.
      if (TargetId != 0L) hash ^= TargetId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetId != 0L) {
        // Field 1, varint: raw tag byte 8, then the id; e.g. TargetId 7 encodes as the two bytes
        // 8, 7.
        output.WriteRawTag(8);
        output.WriteInt64(TargetId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetId != 0L) {
        // Mirrors WriteTo: one byte for the tag plus the varint size, which is ten bytes for any
        // negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqKickAllianceMember other) {
      if (other == null) {
        return;
      }
      // Only a non-zero id overwrites; merging a default message leaves this one unchanged.
      if (other.TargetId != 0L) {
        TargetId = other.TargetId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0 at end of input; a later field-1 value overwrites an earlier
      // one, and other tags are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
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
