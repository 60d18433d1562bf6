/*
 * Carries two 32-bit integers in a request message: configId as field 1 and count as field 2. Each
 * field is written only when non-zero, in field-number order. CalculateSize tests the same
 * conditions, so the size it reports matches what WriteTo emits. Parsing dispatches on tags 8 and
 * 16 and drops anything else. Merging another instance copies each field on its own, and only when
 * that field is non-zero. No range is enforced, so a negative Count is accepted and encoded like
 * any other number.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqReplenishAllianceStore : pb::IMessage<ReqReplenishAllianceStore> {
    private static readonly pb::MessageParser<ReqReplenishAllianceStore> _parser = new pb::MessageParser<ReqReplenishAllianceStore>(() => new ReqReplenishAllianceStore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqReplenishAllianceStore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[311]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReplenishAllianceStore() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReplenishAllianceStore(ReqReplenishAllianceStore other) : this() {
      // Both fields are value types, so these two copies fully separate the clone from other.
      configId_ = other.configId_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReplenishAllianceStore Clone() {
      return new ReqReplenishAllianceStore(this);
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

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqReplenishAllianceStore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqReplenishAllianceStore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfigId != other.ConfigId) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      // XOR does not depend on field order. ConfigId 3 with Count 5 and ConfigId 5 with Count 3
      // both hash to 1 ^ 3 ^ 5, yet Equals still tells them apart.
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfigId != 0) {
        // Field 1 as a varint gives the tag (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(ConfigId);
      }
      if (Count != 0) {
        // Field 2 as a varint gives the tag (2 << 3) | 0 = 16. It is written after field 1, but
        // MergeFrom accepts the fields in any order.
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Count != 0) {
        // ComputeInt32Size sign-extends negative values. So Count -1 costs 1 + 10 = 11 bytes,
        // while Count 100 costs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqReplenishAllianceStore other) {
      if (other == null) {
        return;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      // Fields merge separately. For example, merging {ConfigId 0, Count 4} into {ConfigId 7,
      // Count 1} yields {7, 4}.
      if (other.Count != 0) {
        Count = other.Count;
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
            ConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites the earlier Count, so the last value read is kept.
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
