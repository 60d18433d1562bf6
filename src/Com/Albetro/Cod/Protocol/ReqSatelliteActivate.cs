/*
 * Encodes a request with two 32-bit integers in the protobuf wire format: ConfigId as field 1 and
 * Type as field 2. A field is treated as absent when it is zero. In that case WriteTo omits it,
 * CalculateSize does not count it, GetHashCode does not mix it in and MergeFrom does not copy it.
 * MergeFrom(CodedInputStream) assigns fields as their tags arrive, so the field order on the wire
 * does not matter.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSatelliteActivate : pb::IMessage<ReqSatelliteActivate> {
    private static readonly pb::MessageParser<ReqSatelliteActivate> _parser = new pb::MessageParser<ReqSatelliteActivate>(() => new ReqSatelliteActivate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSatelliteActivate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 314 of the shared descriptor's MessageTypes list. Descriptor and reflection depend
      // on this index matching that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[314]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSatelliteActivate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSatelliteActivate(ReqSatelliteActivate other) : this() {
      // Both fields are value types, so copying the backing fields gives a fully independent copy.
      configId_ = other.configId_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSatelliteActivate Clone() {
      return new ReqSatelliteActivate(this);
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

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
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
      return Equals(other as ReqSatelliteActivate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSatelliteActivate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfigId != other.ConfigId) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      // XOR combines the field hashes. For ConfigId = 5, Type = 0 the hash starts at 1 and ends as
      // 1 ^ 5 = 4. Swapping the two values gives the same hash, but Equals still tells the
      // instances apart.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfigId != 0) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 = 8). Tag 16 below is field 2 (2 << 3
        // = 16).
        output.WriteRawTag(8);
        output.WriteInt32(ConfigId);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConfigId != 0) {
        // Negative int32 values are sign-extended to 64 bits on the wire, so ComputeInt32Size
        // returns 10 for them. ConfigId = 200 costs 1 tag byte plus 2 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSatelliteActivate other) {
      if (other == null) {
        return;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      // Zero fields in other are taken as unset, so they leave this message's values untouched.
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
          // These cases must mirror the tags WriteTo emits. Any tag not listed here is consumed by
          // SkipLastField and dropped.
          case 8: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 16: {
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
