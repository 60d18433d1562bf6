/*
 * Carries a request holding a single queue id and converts it to and from the protobuf wire
 * format. A QueueId of 0 is the default: it is neither written nor counted, so such a message
 * serializes to zero bytes, and it adds nothing to the hash. Parsing through Parser or MergeFrom
 * reads tags until the stream is exhausted and keeps the last QueueId seen.
 */
using pb = global::Google.Protobuf;

namespace Com.Albetro.Cod.Protocol {

  public sealed class ReqWeaponGet : global::Google.Protobuf.IMessage<ReqWeaponGet>, global::Google.Protobuf.IMessage, System.IEquatable<ReqWeaponGet>, global::Google.Protobuf.IDeepCloneable<ReqWeaponGet> {
    private static readonly global::Google.Protobuf.MessageParser<ReqWeaponGet> _parser = new global::Google.Protobuf.MessageParser<ReqWeaponGet>(() => new ReqWeaponGet());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ReqWeaponGet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 171 must match this message's position in the shared descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[171]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponGet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponGet(ReqWeaponGet other) : this() {
      // QueueId is the only field, so the copy is a plain value copy.
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponGet Clone() {
      return new ReqWeaponGet(this);
    }

    public const int QueueIdFieldNumber = 1;
    private long queueId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponGet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponGet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With QueueId 0 the hash stays 1; with QueueId 5 it is 1 ^ 5 = 4.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (QueueId != 0L) {
        // Tag 8 is field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // One tag byte plus the varint: QueueId 1 gives 2 bytes, 300 gives 3, and a negative value
        // gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponGet other) {
      if (other == null) {
        return;
      }
      // Merging an instance whose QueueId is 0 leaves this QueueId unchanged.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 is skipped, so unknown fields are dropped without error.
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
}
