/*
 * Builds a protobuf request with three fields: a 64-bit Id (field 1), an Onekey flag (field 2) and
 * a 32-bit Type (field 3). Every path follows the same default rule: 0 and false count as unset
 * and are left out of the bytes, the size, the hash and merges. WriteTo emits fields in ascending
 * field order. MergeFrom(CodedInputStream) accepts them in any order, matching each tag to its
 * field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSatelliteTrain : pb::IMessage<ReqSatelliteTrain> {
    private static readonly pb::MessageParser<ReqSatelliteTrain> _parser = new pb::MessageParser<ReqSatelliteTrain>(() => new ReqSatelliteTrain());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSatelliteTrain> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 316 into the shared descriptor's MessageTypes list must stay in step with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[316]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSatelliteTrain() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSatelliteTrain(ReqSatelliteTrain other) : this() {
      id_ = other.id_;
      // All three fields are value types, so the copy shares nothing with other.
      onekey_ = other.onekey_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSatelliteTrain Clone() {
      return new ReqSatelliteTrain(this);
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

    /// <summary>Field number for the "onekey" field.</summary>
    public const int OnekeyFieldNumber = 2;
    private bool onekey_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Onekey {
      get { return onekey_; }
      set {
        onekey_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    private int type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqSatelliteTrain);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSatelliteTrain other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Onekey != other.Onekey) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      // For Id = 2, Onekey = true, Type = 0 the hash is 1 ^ 2 ^ true.GetHashCode(). Since true
      // hashes to 1 in .NET, the result is 1 ^ 2 ^ 1 = 2.
      if (Onekey != false) hash ^= Onekey.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Each tag is the field number << 3 with wire type 0: 8 for Id, 16 for Onekey and 24 for
        // Type. The bool and both integers are all written as varints.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Onekey != false) {
        output.WriteRawTag(16);
        output.WriteBool(Onekey);
      }
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Onekey != false) {
        // A true bool is the single varint byte 1, so this field costs exactly one tag byte plus
        // one value byte.
        size += 1 + 1;
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSatelliteTrain other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      // False cannot be told apart from unset, so merging can set Onekey to true but never back to
      // false.
      if (other.Onekey != false) {
        Onekey = other.Onekey;
      }
      if (other.Type != 0) {
        Type = other.Type;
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
            Id = input.ReadInt64();
            break;
          }
          // Case 16 reads the varint as a bool. Any unknown tag, including one whose field number
          // this type lacks, is skipped by SkipLastField and not kept.
          case 16: {
            Onekey = input.ReadBool();
            break;
          }
          case 24: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
