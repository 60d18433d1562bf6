/*
 * Describes a single tower as a protocol buffers message with a long Id and a float Attack. The
 * static Parser reads an instance from bytes through MergeFrom(CodedInputStream), and
 * CalculateSize and WriteTo produce those bytes again. Both fields treat zero as unset, so a zero
 * is neither written, merged nor hashed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PvpCityTowerInfo : pb::IMessage<PvpCityTowerInfo> {
    /// <summary>
    /// A shared parser whose factory gives an instance with Id 0 and Attack 0F to be filled by the
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<PvpCityTowerInfo> _parser = new pb::MessageParser<PvpCityTowerInfo>(() => new PvpCityTowerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpCityTowerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor by position from ModelsReflection's message list, so the index must
      // follow the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpCityTowerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpCityTowerInfo(PvpCityTowerInfo other) : this() {
      id_ = other.id_;
      attack_ = other.attack_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpCityTowerInfo Clone() {
      return new PvpCityTowerInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "attack" field.</summary>
    public const int AttackFieldNumber = 2;
    private float attack_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Attack {
      get { return attack_; }
      set {
        attack_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpCityTowerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpCityTowerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Id is compared as a long and Attack with float ==, so 0F and -0F match.
      if (Id != other.Id) return false;
      if (Attack != other.Attack) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A default instance hashes to 1, because zero fields are left out of the XOR.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Attack != 0F) hash ^= Attack.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint holding the int64. Tag 21 is field 2 as a fixed 4-byte float.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Attack != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Attack);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Id costs one tag byte plus its varint length: up to 10 bytes, and a negative id always
      // takes 10. Attack costs 1 + 4. Example: Id 5 and Attack 2.5 give 2 + 5 = 7.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Attack != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpCityTowerInfo other) {
      // Null is ignored, and only nonzero values from other overwrite the ones here.
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Attack != 0F) {
        Attack = other.Attack;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until 0 marks the end of input. A later copy of a field wins, and unrecognised
      // tags are skipped without being stored.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 21: {
            Attack = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
