/*
 * Carries a request naming a weapon part config id and a count, and converts it to and from the
 * protobuf wire format. Both fields are int32 varints. Each is written, counted in CalculateSize,
 * hashed and merged only when non-zero, so those four methods have to stay in step if a field is
 * added. The stream MergeFrom keeps the last value seen for each field and skips tags it does not
 * know, while the object MergeFrom copies only the other message's non-zero fields.
 */
using pb = global::Google.Protobuf;

namespace Com.Albetro.Cod.Protocol {

  public sealed class ReqWeaponPartCompose : global::Google.Protobuf.IMessage<ReqWeaponPartCompose>, global::Google.Protobuf.IMessage, System.IEquatable<ReqWeaponPartCompose>, global::Google.Protobuf.IDeepCloneable<ReqWeaponPartCompose> {
    private static readonly global::Google.Protobuf.MessageParser<ReqWeaponPartCompose> _parser = new global::Google.Protobuf.MessageParser<ReqWeaponPartCompose>(() => new ReqWeaponPartCompose());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ReqWeaponPartCompose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 173 must match this message's position in the shared descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[173]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponPartCompose() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponPartCompose(ReqWeaponPartCompose other) : this() {
      weaponPartConfigId_ = other.weaponPartConfigId_;
      // Both fields are value types, so the copy shares nothing with the source.
      weaponPartNum_ = other.weaponPartNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponPartCompose Clone() {
      return new ReqWeaponPartCompose(this);
    }

    public const int WeaponPartConfigIdFieldNumber = 1;
    private int weaponPartConfigId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponPartConfigId {
      get { return weaponPartConfigId_; }
      set {
        weaponPartConfigId_ = value;
      }
    }

    public const int WeaponPartNumFieldNumber = 2;
    private int weaponPartNum_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponPartNum {
      get { return weaponPartNum_; }
      set {
        weaponPartNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponPartCompose);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponPartCompose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeaponPartConfigId != other.WeaponPartConfigId) return false;
      if (WeaponPartNum != other.WeaponPartNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The two field hashes are XORed into the seed, an int's hash being its value: config id 3
      // and count 5 give 1 ^ 3 ^ 5 = 7.
      if (WeaponPartConfigId != 0) hash ^= WeaponPartConfigId.GetHashCode();
      if (WeaponPartNum != 0) hash ^= WeaponPartNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (WeaponPartConfigId != 0) {
        // Tag 8 is field 1 and tag 16 below is field 2, both with varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(WeaponPartConfigId);
      }
      if (WeaponPartNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeaponPartNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeaponPartConfigId != 0) {
        // Each field costs one tag byte plus its varint: config id 100 gives 1 + 1 = 2, 200 gives
        // 1 + 2 = 3, and a negative int32 is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponPartConfigId);
      }
      if (WeaponPartNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponPartNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponPartCompose other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot clear a value already set here.
      if (other.WeaponPartConfigId != 0) {
        WeaponPartConfigId = other.WeaponPartConfigId;
      }
      if (other.WeaponPartNum != 0) {
        WeaponPartNum = other.WeaponPartNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, including a field 1 or 2 sent with another wire type,
            // since its tag then differs from 8 or 16.
            input.SkipLastField();
            break;
          case 8: {
            WeaponPartConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            WeaponPartNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
