/*
 * Defines a protobuf request message holding one 64-bit QueueId in field 1, with the IMessage
 * members Google.Protobuf uses to parse, size, write, merge, compare and clone it. The static
 * Parser creates an empty instance and fills it by MergeFrom(CodedInputStream). CalculateSize and
 * WriteTo both leave the field out when QueueId is 0, so the wire cannot tell 0 from absent. The
 * parser and descriptor are the only shared state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCommonQueueCancle : pb::IMessage<ReqCommonQueueCancle> {
    private static readonly pb::MessageParser<ReqCommonQueueCancle> _parser = new pb::MessageParser<ReqCommonQueueCancle>(() => new ReqCommonQueueCancle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCommonQueueCancle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 237 in CommandsReflection's descriptor list as this type's descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[237]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCommonQueueCancle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCommonQueueCancle(ReqCommonQueueCancle other) : this() {
      // A long is a value type, so the clone is independent of the original.
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCommonQueueCancle Clone() {
      return new ReqCommonQueueCancle(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which also stands for "not sent".
    /// </summary>
    private long queueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCommonQueueCancle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCommonQueueCancle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on QueueId alone.
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero QueueId is skipped, so an empty instance hashes to 1.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (QueueId != 0L) {
        // 8 = (field 1 << 3) | wire type 0, the varint encoding used for int64.
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // Examples: QueueId 1 gives 1 + 1 = 2 bytes, 128 gives 1 + 2 = 3, and any negative value
        // gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCommonQueueCancle other) {
      if (other == null) {
        return;
      }
      // Copies only a non-zero QueueId, leaving this one untouched otherwise.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the data; if tag 8 appears twice, the later
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and not preserved.
            input.SkipLastField();
            break;
          case 8: {
            QueueId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
