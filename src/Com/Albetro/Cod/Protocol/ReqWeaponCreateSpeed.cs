/*
 * Carries a request with a queue id and an optional nested SpeedInfo, and converts it to and from
 * the protobuf wire format. WriteTo and CalculateSize must agree field by field: each writes or
 * counts a one-byte tag plus the value only when the field differs from its default. A zero
 * QueueId or a null Speed therefore produces no bytes. Both MergeFrom methods reuse an existing
 * Speed and merge into it rather than replacing it.
 */
using pb = global::Google.Protobuf;

namespace Com.Albetro.Cod.Protocol {

  public sealed class ReqWeaponCreateSpeed : global::Google.Protobuf.IMessage<ReqWeaponCreateSpeed>, global::Google.Protobuf.IMessage, System.IEquatable<ReqWeaponCreateSpeed>, global::Google.Protobuf.IDeepCloneable<ReqWeaponCreateSpeed> {
    private static readonly global::Google.Protobuf.MessageParser<ReqWeaponCreateSpeed> _parser = new global::Google.Protobuf.MessageParser<ReqWeaponCreateSpeed>(() => new ReqWeaponCreateSpeed());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ReqWeaponCreateSpeed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 169 must match this message's position in the shared descriptor's message list, or
      // reflection and JSON formatting would describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[169]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponCreateSpeed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponCreateSpeed(ReqWeaponCreateSpeed other) : this() {
      queueId_ = other.queueId_;
      // The nested message is copied through its Clone rather than assigned, so changing the
      // copy's Speed does not touch the source.
      Speed = other.speed_ != null ? other.Speed.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponCreateSpeed Clone() {
      return new ReqWeaponCreateSpeed(this);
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

    public const int SpeedFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.SpeedInfo speed_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.SpeedInfo Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponCreateSpeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponCreateSpeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      // object.Equals handles a null Speed on either side: both null counts as equal, one null as
      // unequal, and otherwise SpeedInfo's own Equals decides.
      if (!object.Equals(Speed, other.Speed)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped so the hash agrees with Equals; QueueId 5 alone gives 1 ^ 5 =
      // 4.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      if (speed_ != null) hash ^= Speed.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (QueueId != 0L) {
        // Tag 8 is field 1 as a varint; tag 18 below is field 2 as a length-delimited nested
        // message.
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
      if (speed_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Speed);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // The 1 is the tag byte; QueueId 300 needs 2 varint bytes, so 3 in all, and any negative
        // value needs 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      if (speed_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Speed);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponCreateSpeed other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset QueueId to 0.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      if (other.speed_ != null) {
        // When this Speed is null a new SpeedInfo is created, so this message never holds other's
        // nested object; SpeedInfo.MergeFrom then folds other's values into it.
        if (speed_ == null) {
          speed_ = new global::Com.Albetro.Cod.Protocol.SpeedInfo();
        }
        Speed.MergeFrom(other.Speed);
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
            QueueId = input.ReadInt64();
            break;
          }
          case 18: {
            if (speed_ == null) {
              speed_ = new global::Com.Albetro.Cod.Protocol.SpeedInfo();
            }
            // A second field 2 on the wire merges into the SpeedInfo already read instead of
            // replacing it.
            input.ReadMessage(speed_);
            break;
          }
        }
      }
    }

  }
}
