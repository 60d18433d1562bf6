/*
 * Holds one achievement record as a protobuf message with six scalar fields and carries it to and
 * from the wire. WriteTo and CalculateSize skip every field that is at its default of zero or
 * false, so an all-default record takes no bytes. The stream MergeFrom reads tags until the input
 * ends. Equals, GetHashCode, Clone and MergeFrom(AchievementInfo) all work field by field over the
 * same six values, so a new field has to be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AchievementInfo : pb::IMessage<AchievementInfo> {
    /// <summary>
    /// Parser builds each message from a fresh empty instance, which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<AchievementInfo> _parser = new pb::MessageParser<AchievementInfo>(() => new AchievementInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[105]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementInfo(AchievementInfo other) : this() {
      // All six fields are value types, so the copy shares nothing with other.
      id_ = other.id_;
      configId_ = other.configId_;
      amount_ = other.amount_;
      reward_ = other.reward_;
      time_ = other.time_;
      isNew_ = other.isNew_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementInfo Clone() {
      return new AchievementInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Each field starts at its proto3 default, which is the value that is never written.
    /// </summary>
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

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 3;
    private long amount_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 4;
    private int reward_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 5;
    private long time_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 6;
    private bool isNew_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementInfo other) {
      // Null is never equal, and the same reference is equal without any field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false.
      if (Id != other.Id) return false;
      if (ConfigId != other.ConfigId) return false;
      if (Amount != other.Amount) return false;
      if (Reward != other.Reward) return false;
      if (Time != other.Time) return false;
      if (IsNew != other.IsNew) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed into the starting 1. An empty message therefore hashes
      // to 1, and equal messages hash alike.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (Amount != 0L) hash ^= Amount.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (IsNew != false) hash ^= IsNew.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // A tag is the field number shifted left three bits with wire type 0 (varint). Id, field
        // 1, gives 8; IsNew, field 6, gives 48.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (Amount != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Amount);
      }
      if (Reward != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Reward);
      }
      if (Time != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Time);
      }
      if (IsNew != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsNew);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Each field costs one tag byte plus its varint length. For example, an Id of 300 needs
        // two varint bytes, so 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Amount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Amount);
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (IsNew != false) {
        // A true bool always takes one byte after its tag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementInfo other) {
      if (other == null) {
        return;
      }
      // Merging null changes nothing, and zero values in other are skipped. This merge can set
      // fields but never reset one to 0 or false.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.Amount != 0L) {
        Amount = other.Amount;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.IsNew != false) {
        IsNew = other.IsNew;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The value of an unknown tag is skipped and dropped, not kept on the message.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once, the last value read wins.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            Amount = input.ReadInt64();
            break;
          }
          case 32: {
            Reward = input.ReadInt32();
            break;
          }
          case 40: {
            Time = input.ReadInt64();
            break;
          }
          case 48: {
            IsNew = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
