/*
 * Carries a response holding one optional nested WeaponBuildQueue and converts it to and from the
 * protobuf wire format. A null WeaponQueue means the field is absent: nothing is written or
 * counted, the hash stays 1, and Equals treats two such messages as equal. When data arrives
 * through either MergeFrom, the nested queue is created on demand and merged into rather than
 * replaced, so repeated occurrences of field 1 accumulate into one object.
 */
using pb = global::Google.Protobuf;

namespace Com.Albetro.Cod.Protocol {

  public sealed class ResWeaponCreateSpeed : global::Google.Protobuf.IMessage<ResWeaponCreateSpeed>, global::Google.Protobuf.IMessage, System.IEquatable<ResWeaponCreateSpeed>, global::Google.Protobuf.IDeepCloneable<ResWeaponCreateSpeed> {
    private static readonly global::Google.Protobuf.MessageParser<ResWeaponCreateSpeed> _parser = new global::Google.Protobuf.MessageParser<ResWeaponCreateSpeed>(() => new ResWeaponCreateSpeed());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ResWeaponCreateSpeed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 170 must match this message's position in the shared descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[170]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponCreateSpeed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponCreateSpeed(ResWeaponCreateSpeed other) : this() {
      // The queue is copied with its Clone so the new message and the source do not share the
      // nested object.
      WeaponQueue = other.weaponQueue_ != null ? other.WeaponQueue.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWeaponCreateSpeed Clone() {
      return new ResWeaponCreateSpeed(this);
    }

    public const int WeaponQueueFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.WeaponBuildQueue weaponQueue_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WeaponBuildQueue WeaponQueue {
      get { return weaponQueue_; }
      set {
        weaponQueue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWeaponCreateSpeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWeaponCreateSpeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both queues are null and false when only one is, before
      // falling back to WeaponBuildQueue's Equals.
      if (!object.Equals(WeaponQueue, other.WeaponQueue)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (weaponQueue_ != null) hash ^= WeaponQueue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (weaponQueue_ != null) {
        // Tag 10 is field 1 with length-delimited wire type; WriteMessage prefixes the nested
        // bytes with their length.
        output.WriteRawTag(10);
        output.WriteMessage(WeaponQueue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (weaponQueue_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the nested
        // message; a nested size of 20 gives 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponQueue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWeaponCreateSpeed other) {
      if (other == null) {
        return;
      }
      if (other.weaponQueue_ != null) {
        // A new instance keeps this message from holding other's queue; WeaponBuildQueue.MergeFrom
        // then copies other's values into it.
        if (weaponQueue_ == null) {
          weaponQueue_ = new global::Com.Albetro.Cod.Protocol.WeaponBuildQueue();
        }
        WeaponQueue.MergeFrom(other.WeaponQueue);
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
            if (weaponQueue_ == null) {
              weaponQueue_ = new global::Com.Albetro.Cod.Protocol.WeaponBuildQueue();
            }
            // ReadMessage reads the length prefix and fills the existing queue, so a second field
            // 1 merges into the first.
            input.ReadMessage(weaponQueue_);
            break;
          }
        }
      }
    }

  }
}
