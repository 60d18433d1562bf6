/*
 * Carries an activity config id, an Int32 ConfigId and a list of RewardInfo entries, and converts
 * them to and from protobuf binary. The two scalars come first as fields 1 and 2 and the list last
 * as field 3, and writing, sizing and parsing all follow that order. Zero-valued scalars are
 * neither written nor merged, and rewards are always appended. Equality, hashing and Clone cover
 * exactly these three fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResAwardCirculationActivityStar : pb::IMessage<ResAwardCirculationActivityStar> {
    /// <summary>
    /// Every parse starts from a new empty instance produced by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ResAwardCirculationActivityStar> _parser = new pb::MessageParser<ResAwardCirculationActivityStar>(() => new ResAwardCirculationActivityStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAwardCirculationActivityStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes by position from CommandsReflection.Descriptor.MessageTypes.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[348]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardCirculationActivityStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardCirculationActivityStar(ResAwardCirculationActivityStar other) : this() {
      // The scalars are copied by value, and the reward list is cloned so the copy has its own
      // list.
      activityConfigId_ = other.activityConfigId_;
      configId_ = other.configId_;
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardCirculationActivityStar Clone() {
      return new ResAwardCirculationActivityStar(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    /// <summary>
    /// Holds 0 until set; a 0 is never written and never overwrites a value during a merge.
    /// </summary>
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
    /// <summary>
    /// This is an Int32, unlike the Int64 ActivityConfigId, so a negative ConfigId still costs 10
    /// varint bytes on the wire because it is sign-extended.
    /// </summary>
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is 3 &lt;&lt; 3 | 2, meaning field 3 as a length-delimited message, and it must agree
    /// with case 26 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    /// <summary>
    /// A readonly list that is only ever changed in place, never swapped for another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // For an argument of any other type, the as cast returns null and the result is false.
      return Equals(other as ResAwardCirculationActivityStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAwardCirculationActivityStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if (ConfigId != other.ConfigId) return false;
      // Rewards compare entry by entry in order, so a reordered list makes the messages unequal.
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only non-zero scalars plus the list hash, matching the fields
      // that Equals checks.
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tag 8 and ActivityConfigId, then tag 16 and ConfigId, each only when non-zero,
      // followed by the rewards.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      // Each reward becomes tag 26, a length prefix and its bytes, and nothing is written when the
      // list is empty.
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must equal the bytes WriteTo produces; for example, ActivityConfigId = 5 and ConfigId =
      // 200 give (1 + 1) + (1 + 2) = 5 bytes before the rewards.
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAwardCirculationActivityStar other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values from other replace the values here, so a merge cannot clear a field
      // back to 0.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      // Rewards are appended after the existing entries, so merging the same source twice
      // duplicates them.
      rewards_.Add(other.rewards_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so input with extra fields still parses.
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
          case 26: {
            // Each tag-26 record adds rewards, so records spread through the stream all
            // accumulate.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
