/*
 * Carries a response with an optional nested WeaponInfo and a queue id, and converts it to and
 * from the protobuf wire format. Fields are written in field-number order, each only when set:
 * WeaponInfo when non-null, QueueId when non-zero. CalculateSize counts exactly those bytes. Both
 * MergeFrom methods create the WeaponInfo on demand and merge into it. QueueId takes the last
 * non-zero value from the object merge or the last value read from the stream.
 */
using pb = global::Google.Protobuf;

namespace Com.Albetro.Cod.Protocol {

  public sealed class ResWeaponGet : global::Google.Protobuf.IMessage<ResWeaponGet>, global::Google.Protobuf.IMessage, System.IEquatable<ResWeaponGet>, global::Google.Protobuf.IDeepCloneable<ResWeaponGet> {
    private static readonly global::Google.Protobuf.MessageParser<ResWeaponGet> _parser = new global::Google.Protobuf.MessageParser<ResWeaponGet>(() => new ResWeaponGet());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ResWeaponGet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 172 must match this message's position in the shared descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[172]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponGet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponGet(ResWeaponGet other) : this() {
      // WeaponInfo is copied through its Clone so the copy does not share the nested object with
      // the source.
      WeaponInfo = other.weaponInfo_ != null ? other.WeaponInfo.Clone() : null;
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponGet Clone() {
      return new ResWeaponGet(this);
    }

    public const int WeaponInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.WeaponInfo weaponInfo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WeaponInfo WeaponInfo {
      get { return weaponInfo_; }
      set {
        weaponInfo_ = value;
      }
    }

    public const int QueueIdFieldNumber = 2;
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
      return Equals(other as ResWeaponGet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponGet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match; a null WeaponInfo equals only another null one.
      if (!object.Equals(WeaponInfo, other.WeaponInfo)) return false;
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unset fields add nothing, so a message with no WeaponInfo and QueueId 7 hashes to 1 ^ 7 =
      // 6.
      if (weaponInfo_ != null) hash ^= WeaponInfo.GetHashCode();
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (weaponInfo_ != null) {
        // Tag 10 is field 1, length-delimited; tag 16 below is field 2, varint.
        output.WriteRawTag(10);
        output.WriteMessage(WeaponInfo);
      }
      if (QueueId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (weaponInfo_ != null) {
        // For example a 30-byte WeaponInfo costs 1 + 1 + 30 = 32 bytes, and QueueId 7 adds 1 + 1 =
        // 2, for 34 in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponInfo);
      }
      if (QueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponGet other) {
      if (other == null) {
        return;
      }
      if (other.weaponInfo_ != null) {
        // Creating a new WeaponInfo instead of assigning other's keeps the two messages from
        // sharing it.
        if (weaponInfo_ == null) {
          weaponInfo_ = new global::Com.Albetro.Cod.Protocol.WeaponInfo();
        }
        WeaponInfo.MergeFrom(other.WeaponInfo);
      }
      // A QueueId of 0 in other leaves the current value in place.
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
            // Unknown tags are skipped rather than failing the parse.
            input.SkipLastField();
            break;
          case 10: {
            if (weaponInfo_ == null) {
              weaponInfo_ = new global::Com.Albetro.Cod.Protocol.WeaponInfo();
            }
            // A second field 1 on the wire merges into the WeaponInfo already read.
            input.ReadMessage(weaponInfo_);
            break;
          }
          case 16: {
            QueueId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
}
