/*
 * Carries two identifiers through protobuf encoding: a 64-bit ActivityConfigId as field 1 and a
 * 32-bit ConfigId as field 2. Writing, sizing, hashing and merging each handle a field only when
 * it is nonzero, so an instance with both values at zero encodes to zero bytes. Parsing starts
 * from an empty instance and applies fields in whatever order they arrive, while WriteTo always
 * writes field 1 before field 2. CalculateSize has to stay in step with WriteTo whenever a field
 * changes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCumulativeLoginActReward : pb::IMessage<ReqCumulativeLoginActReward> {
    private static readonly pb::MessageParser<ReqCumulativeLoginActReward> _parser = new pb::MessageParser<ReqCumulativeLoginActReward>(() => new ReqCumulativeLoginActReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCumulativeLoginActReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 242 in the CommandsReflection message list; if that list is reordered without
      // changing this index, the class gets the wrong descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[242]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCumulativeLoginActReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCumulativeLoginActReward(ReqCumulativeLoginActReward other) : this() {
      // Both fields are value types, so plain assignment gives the copy its own values.
      activityConfigId_ = other.activityConfigId_;
      configId_ = other.configId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCumulativeLoginActReward Clone() {
      return new ReqCumulativeLoginActReward(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCumulativeLoginActReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCumulativeLoginActReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, so two instances are equal exactly when both identifiers match,
      // including when both are zero.
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if (ConfigId != other.ConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      // XOR can cancel out: with ActivityConfigId = 7 and ConfigId = 7 the hash is 1 ^ 7 ^ 7 = 1,
      // the same as an empty message, though Equals still tells them apart.
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        // Tag 8 is field 1 as a varint; tag 16 below is field 2, computed as (2 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // A long varint takes one to ten bytes, so ActivityConfigId = 1000 adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCumulativeLoginActReward other) {
      if (other == null) {
        return;
      }
      // Fields merge one by one: merging {ActivityConfigId 5, ConfigId 0} into {0, 9} gives {5,
      // 9}.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order or more than once; each assignment overwrites, so the last
      // one read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not know are skipped and not kept, so encoding the message again
            // loses them.
            input.SkipLastField();
            break;
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
