/*
 * Holds a month card record of four numeric fields (Id, ConfigId, LastRewardTime, ExpiredTime) and
 * converts it to and from protobuf binary form. The static Parser creates empty instances, and
 * MergeFrom(CodedInputStream) fills them tag by tag. WriteTo and CalculateSize walk the same
 * fields in field-number order and skip every zero value, so the two must stay in step. Equals,
 * GetHashCode and MergeFrom(MonthCardInfo) use the same zero-means-unset rule. A field set to 0 is
 * therefore never sent and looks exactly like one never set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class MonthCardInfo : pb::IMessage<MonthCardInfo> {
    private static readonly pb::MessageParser<MonthCardInfo> _parser = new pb::MessageParser<MonthCardInfo>(() => new MonthCardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MonthCardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 81 in the message list of ModelsReflection.Descriptor. The index must match
      // this message's position there, or reflection and ToString would describe a different
      // message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[81]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonthCardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonthCardInfo(MonthCardInfo other) : this() {
      // All four fields are value types, so the copy, and Clone built on it, shares no state with
      // the source.
      id_ = other.id_;
      configId_ = other.configId_;
      lastRewardTime_ = other.lastRewardTime_;
      expiredTime_ = other.expiredTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonthCardInfo Clone() {
      return new MonthCardInfo(this);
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

    /// <summary>Field number for the "lastRewardTime" field.</summary>
    public const int LastRewardTimeFieldNumber = 3;
    private long lastRewardTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRewardTime {
      get { return lastRewardTime_; }
      set {
        lastRewardTime_ = value;
      }
    }

    /// <summary>Field number for the "expiredTime" field.</summary>
    public const int ExpiredTimeFieldNumber = 4;
    private long expiredTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExpiredTime {
      get { return expiredTime_; }
      set {
        expiredTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MonthCardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MonthCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (Id != other.Id) return false;
      if (ConfigId != other.ConfigId) return false;
      if (LastRewardTime != other.LastRewardTime) return false;
      if (ExpiredTime != other.ExpiredTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field. Zero fields add nothing, so equal
      // messages always hash alike. Example: only Id = 5 gives 1 ^ 5 = 4.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (LastRewardTime != 0L) hash ^= LastRewardTime.GetHashCode();
      if (ExpiredTime != 0L) hash ^= ExpiredTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tag 8 is field number 1 shifted left by three with varint wire type 0. Likewise 16, 24
        // and 32 are fields 2, 3 and 4.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (LastRewardTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(LastRewardTime);
      }
      if (ExpiredTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ExpiredTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Each set field costs one tag byte plus its varint length, and a negative value takes ten
        // bytes. Example: Id = 300 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (LastRewardTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRewardTime);
      }
      if (ExpiredTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpiredTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MonthCardInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero source fields overwrite, so merging can never reset a field back to 0.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.LastRewardTime != 0L) {
        LastRewardTime = other.LastRewardTime;
      }
      if (other.ExpiredTime != 0L) {
        ExpiredTime = other.ExpiredTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag appears twice,
      // the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected. This includes a known field number
            // sent with another wire type, since its tag then matches no case.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            LastRewardTime = input.ReadInt64();
            break;
          }
          case 32: {
            ExpiredTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
