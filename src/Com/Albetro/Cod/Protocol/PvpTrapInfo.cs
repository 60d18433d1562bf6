/*
 * Describes one trap entry as a protocol buffers message of three int32 fields: ConfigId, Num and
 * Attack. Attack is an int here, while PvpCityTowerInfo carries its Attack as a float. Bytes come
 * in through the static Parser and MergeFrom(CodedInputStream) and go out through CalculateSize
 * and WriteTo. MergeFrom(PvpTrapInfo) overlays another instance. Zero means unset for every field,
 * so a zero is not sent, not merged and not hashed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PvpTrapInfo : pb::IMessage<PvpTrapInfo> {
    /// <summary>
    /// Shared parser; the factory yields an all-zero instance that the parse fills in.
    /// </summary>
    private static readonly pb::MessageParser<PvpTrapInfo> _parser = new pb::MessageParser<PvpTrapInfo>(() => new PvpTrapInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpTrapInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in ModelsReflection's message list, so the index
      // has to follow the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpTrapInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpTrapInfo(PvpTrapInfo other) : this() {
      // Three ints are copied, which leaves the clone independent of the source.
      configId_ = other.configId_;
      num_ = other.num_;
      attack_ = other.attack_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpTrapInfo Clone() {
      return new PvpTrapInfo(this);
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 1;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "attack" field.</summary>
    public const int AttackFieldNumber = 3;
    private int attack_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Attack {
      get { return attack_; }
      set {
        attack_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpTrapInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpTrapInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match. The check stops at the first difference.
      if (ConfigId != other.ConfigId) return false;
      if (Num != other.Num) return false;
      if (Attack != other.Attack) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the XOR over the starting value 1, so equal instances,
      // including the default one, hash alike.
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Attack != 0) hash ^= Attack.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints. Zero values are not written, and a
      // reader restores them as its default.
      if (ConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConfigId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (Attack != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Attack);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // One tag byte plus the varint length for each nonzero field. Example: ConfigId 1001 (2
      // bytes), Num 3 (1 byte) and Attack 0 give 3 + 2 + 0 = 5. A negative value costs 10 varint
      // bytes.
      int size = 0;
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Attack != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attack);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpTrapInfo other) {
      // Null is ignored, and zeros in other leave the current values untouched.
      if (other == null) {
        return;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Attack != 0) {
        Attack = other.Attack;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input. A repeated field keeps its last value,
      // and unknown tags are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            Attack = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
