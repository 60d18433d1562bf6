/*
 * Pairs an optional CommonQueueInfo sub-message (field 1) with a CommonQueueStateChangeReason enum
 * (field 2) and converts them to and from the protobuf wire format. The queue counts as unset when
 * null and the reason counts as unset when 0. WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(other) all skip a field in its unset state. When parsing through Parser and
 * MergeFrom(CodedInputStream), a repeated queue record merges into one instance and the last
 * reason read wins.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushCommonQueueInfo : pb::IMessage<PushCommonQueueInfo> {
    private static readonly pb::MessageParser<PushCommonQueueInfo> _parser = new pb::MessageParser<PushCommonQueueInfo>(() => new PushCommonQueueInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCommonQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[166]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommonQueueInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommonQueueInfo(PushCommonQueueInfo other) : this() {
      // Queue is copied through its own Clone instead of being shared by reference, and the enum
      // is copied by value.
      Queue = other.queue_ != null ? other.Queue.Clone() : null;
      reason_ = other.reason_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommonQueueInfo Clone() {
      return new PushCommonQueueInfo(this);
    }

    /// <summary>Field number for the "queue" field.</summary>
    public const int QueueFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CommonQueueInfo queue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CommonQueueInfo Queue {
      get { return queue_; }
      set {
        queue_ = value;
      }
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 2;
    /// <summary>
    /// Reason defaults to 0, and 0 is never written, so a receiver reads a missing reason as the
    /// enum's 0 value.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.CommonQueueStateChangeReason reason_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CommonQueueStateChangeReason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCommonQueueInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCommonQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Queue compares by content through object.Equals, which also treats two nulls as equal.
      // Reason compares by its numeric value.
      if (!object.Equals(Queue, other.Queue)) return false;
      if (Reason != other.Reason) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (queue_ != null) hash ^= Queue.GetHashCode();
      // Each field is mixed into the hash only when set, so a message with neither field set
      // hashes to 1.
      if (Reason != 0) hash ^= Reason.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (queue_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Queue);
      }
      if (Reason != 0) {
        // Tag 16 is field 2 as a varint. The enum travels as its int value, so a Reason of 3 is
        // written as the bytes 16, 3.
        output.WriteRawTag(16);
        output.WriteEnum((int) Reason);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (queue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Queue);
      }
      if (Reason != 0) {
        // Enum values 1 through 127 fit in one varint byte, so a reason in that range adds 2 bytes
        // including its tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCommonQueueInfo other) {
      if (other == null) {
        return;
      }
      if (other.queue_ != null) {
        // An empty queue is created first, so the fields of other merge into an instance this
        // message owns instead of replacing the reference.
        if (queue_ == null) {
          queue_ = new global::Com.Albetro.Cod.Protocol.CommonQueueInfo();
        }
        Queue.MergeFrom(other.Queue);
      }
      // A reason of 0 in other leaves the local reason unchanged.
      if (other.Reason != 0) {
        Reason = other.Reason;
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
            if (queue_ == null) {
              queue_ = new global::Com.Albetro.Cod.Protocol.CommonQueueInfo();
            }
            input.ReadMessage(queue_);
            break;
          }
          case 16: {
            // The cast keeps any int read from the wire, including numbers the enum does not name,
            // so Reason can hold an unnamed value.
            reason_ = (global::Com.Albetro.Cod.Protocol.CommonQueueStateChangeReason) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
