/*
 * Holds a store SKU id string, a status enum and a list of RewardInfo, and moves them to and from
 * the protobuf wire format. Every path handles the three fields in field-number order: copying,
 * equality, hashing, sizing, writing and both merges. Scalars at their default, an empty string or
 * status 0, count as unset and are left off the wire. The nested Types class holds the status
 * enum, whose zero member ResultValid is therefore never written and is what a reader gets when
 * the field is absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushPaySuccessResult : pb::IMessage<PushPaySuccessResult> {
    private static readonly pb::MessageParser<PushPaySuccessResult> _parser = new pb::MessageParser<PushPaySuccessResult>(() => new PushPaySuccessResult());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushPaySuccessResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from its position in the shared schema's message list, so this index
      // must match the message's place there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPaySuccessResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPaySuccessResult(PushPaySuccessResult other) : this() {
      // Strings cannot be changed in place, so sharing the string reference does not link the two
      // instances. The rewards list is cloned so the instances do not share it.
      storeSkuId_ = other.storeSkuId_;
      status_ = other.status_;
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPaySuccessResult Clone() {
      return new PushPaySuccessResult(this);
    }

    /// <summary>Field number for the "storeSkuId" field.</summary>
    public const int StoreSkuIdFieldNumber = 1;
    private string storeSkuId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StoreSkuId {
      get { return storeSkuId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so StoreSkuId is never null, and the
        // Length checks below need no null test.
        storeSkuId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.PushPaySuccessResult.Types.PaySuccessStatus status_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PushPaySuccessResult.Types.PaySuccessStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushPaySuccessResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushPaySuccessResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StoreSkuId != other.StoreSkuId) return false;
      if (Status != other.Status) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StoreSkuId.Length != 0) hash ^= StoreSkuId.GetHashCode();
      // Status and StoreSkuId at their defaults are skipped, so a default instance hashes to 1 XOR
      // the empty rewards hash, the same for every such instance.
      if (Status != 0) hash ^= Status.GetHashCode();
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StoreSkuId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StoreSkuId);
      }
      if (Status != 0) {
        // Tag 16 is field 2 as a varint. Because ResultValid is 0, a valid status is never
        // written.
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StoreSkuId.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. For example, a
        // 12-character ASCII SKU gives 1 + 1 + 12 = 14 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StoreSkuId);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushPaySuccessResult other) {
      if (other == null) {
        return;
      }
      // Only a non-empty SKU and a non-zero status overwrite, so merging never resets them to
      // their defaults.
      if (other.StoreSkuId.Length != 0) {
        StoreSkuId = other.StoreSkuId;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      // The incoming rewards are appended after the existing ones.
      rewards_.Add(other.rewards_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Assigning through the property rather than the field runs the null check in the
            // setter.
            StoreSkuId = input.ReadString();
            break;
          }
          case 16: {
            // The integer is cast straight to the enum, so a status number the enum does not name
            // is kept as that number.
            status_ = (global::Com.Albetro.Cod.Protocol.PushPaySuccessResult.Types.PaySuccessStatus) input.ReadEnum();
            break;
          }
          case 26: {
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PushPaySuccessResult message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// The zero member, ResultValid, also serves as the default status for new and parsed
      /// instances.
      /// </summary>
      public enum PaySuccessStatus {
        [pbr::OriginalName("RESULT_VALID")] ResultValid = 0,
        [pbr::OriginalName("RESULT_CHEAT")] ResultCheat = 1,
        [pbr::OriginalName("RESULT_DUPLICATE")] ResultDuplicate = 2,
        [pbr::OriginalName("RESULT_VALID_GIFT_EXPIRED")] ResultValidGiftExpired = 3,
      }

    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
