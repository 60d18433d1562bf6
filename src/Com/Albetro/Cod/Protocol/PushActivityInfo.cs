/*
 * Defines ten protocol buffer message classes. Each one pairs a shared parser, and a descriptor
 * looked up by position in CommandsReflection, with fields that move to and from bytes by field
 * tag. Bytes enter through Parser or MergeFrom(CodedInputStream), which loops over tags until
 * input ends, and leave through WriteTo. WriteTo's byte count must equal what CalculateSize
 * predicts, because a nested message is preceded by a length taken from CalculateSize. Scalars
 * equal to zero and null message fields are never written, counted or hashed. Merging two
 * instances overwrites only non-zero scalars, merges nested messages recursively and appends list
 * entries; Clone copies field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Carries one list of ActivityInfo entries under field number 1. That list is its only state, so
  /// equality, hashing, sizing and serialization all defer to the repeated field.
  /// </summary>
  public sealed class PushActivityInfo : pb::IMessage<PushActivityInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes a fresh empty instance for every
    /// parse, and the parse then fills that instance through MergeFrom(CodedInputStream), so no
    /// parsed data is kept on the parser.
    /// </summary>
    private static readonly pb::MessageParser<PushActivityInfo> _parser = new pb::MessageParser<PushActivityInfo>(() => new PushActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message's descriptor by its position, 451, in the message list of
      // CommandsReflection.Descriptor. If that list were reordered, this index would point at a
      // different message type, and descriptor-driven formatting such as ToString would describe
      // the wrong fields.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[451]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface member returns the same static descriptor, so code working through IMessage
      // sees the same description as code using the type directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushActivityInfo(PushActivityInfo other) : this() {
      // RepeatedField.Clone builds a new list and clones each message element, so later edits to
      // entries in the copy do not show up in the source. Assigning the readonly field is allowed
      // here only because this runs inside a constructor, replacing the empty list from the field
      // initializer.
      activityInfos_ = other.activityInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushActivityInfo Clone() {
      return new PushActivityInfo(this);
    }

    /// <summary>Field number for the "activityInfos" field.</summary>
    public const int ActivityInfosFieldNumber = 1;
    /// <summary>
    /// Codec for the list entries. Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with wire type 2, meaning
    /// length-delimited. Each element is decoded with ActivityInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ActivityInfo> _repeated_activityInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ActivityInfo.Parser);
    /// <summary>
    /// Readonly and never null, with no setter on ActivityInfos. Callers change the contents
    /// through the property instead of swapping the list, so an empty message still has a usable
    /// empty list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ActivityInfo> activityInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ActivityInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ActivityInfo> ActivityInfos {
      get { return activityInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, and the typed Equals returns false for null,
      // so comparing with a different message type answers false instead of throwing.
      return Equals(other as PushActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // When both sides are the same object, the answer is true at once without walking the list.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then each pair of elements in order. The same
      // entries in a different order therefore make the messages unequal.
      if(!activityInfos_.Equals(other.activityInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The seed of 1 is XORed with the list's hash. The list always contributes, even when empty,
      // which keeps equal instances at equal hash codes.
      hash ^= activityInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging. It relies on the descriptor, so it is only as
      // right as the index in Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry goes out as tag 10, its length, then its bytes. An empty list writes nothing at
      // all, so an empty PushActivityInfo serializes to zero bytes.
      activityInfos_.WriteTo(output, _repeated_activityInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must match WriteTo exactly. For example, two entries that each encode to 4 bytes cost 1
      // tag byte, 1 length byte and 4 data bytes apiece, giving 12.
      size += activityInfos_.CalculateSize(_repeated_activityInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushActivityInfo other) {
      // A null source leaves this instance untouched instead of raising an error.
      if (other == null) {
        return;
      }
      // Appends instead of replacing. Merging a source holding [A] into a target holding [B]
      // leaves [B, A], and merging an instance into itself duplicates every entry.
      activityInfos_.Add(other.activityInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 only when input is exhausted, which ends the loop. When this message is
      // nested inside another, the length limit set by the outer ReadMessage makes the end of the
      // nested bytes look like end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not handled below is skipped and its data dropped, so unknown fields are not
            // kept. That includes field 1 arriving with another wire type, for example tag 8.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one entry. Entries split across several places in the
            // stream still collect in arrival order.
            activityInfos_.AddEntriesFrom(input, _repeated_activityInfos_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single int32, LoginTogTab, under field number 1, with no nested messages or lists.
  /// </summary>
  public sealed class PushLoginTogTab : pb::IMessage<PushLoginTogTab> {
    private static readonly pb::MessageParser<PushLoginTogTab> _parser = new pb::MessageParser<PushLoginTogTab>(() => new PushLoginTogTab());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushLoginTogTab> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[452]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushLoginTogTab() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushLoginTogTab(PushLoginTogTab other) : this() {
      // A plain value copy is the whole clone, since the only field is an int.
      loginTogTab_ = other.loginTogTab_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushLoginTogTab Clone() {
      return new PushLoginTogTab(this);
    }

    /// <summary>Field number for the "loginTogTab" field.</summary>
    public const int LoginTogTabFieldNumber = 1;
    /// <summary>
    /// Zero is both the starting value and the value treated as absent. A received 0 cannot be told
    /// apart from a missing field.
    /// </summary>
    private int loginTogTab_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginTogTab {
      get { return loginTogTab_; }
      set {
        loginTogTab_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushLoginTogTab);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushLoginTogTab other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the property. There is no list or nested message to consult.
      if (LoginTogTab != other.LoginTogTab) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out of the hash, so a default instance always hashes to 1.
      if (LoginTogTab != 0) hash ^= LoginTogTab.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written when the value is 0. Otherwise tag 8, which is (1 << 3) | 0 for field 1
      // as a varint, comes first.
      if (LoginTogTab != 0) {
        output.WriteRawTag(8);
        // Negative values are sign-extended to 64 bits before varint encoding, so any negative
        // int32 takes 10 bytes on the wire.
        output.WriteInt32(LoginTogTab);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LoginTogTab != 0) {
        // Adds one tag byte plus the varint length. For example, 5 costs 1 + 1 = 2 bytes, 300
        // costs 1 + 2 = 3, and -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginTogTab);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushLoginTogTab other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset. Merging can therefore never bring a non-zero
      // LoginTogTab back to 0; assign the property directly for that.
      if (other.LoginTogTab != 0) {
        LoginTogTab = other.LoginTogTab;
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
            // When tag 8 appears more than once, each read overwrites the last. For example, the
            // values 1 then 2 leave LoginTogTab at 2.
            LoginTogTab = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int64 ActivityConfigId (field 1) with a list of RewardInfo entries (field 2).
  /// </summary>
  public sealed class ResAwardLoginActivity : pb::IMessage<ResAwardLoginActivity> {
    private static readonly pb::MessageParser<ResAwardLoginActivity> _parser = new pb::MessageParser<ResAwardLoginActivity>(() => new ResAwardLoginActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAwardLoginActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[453]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardLoginActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardLoginActivity(ResAwardLoginActivity other) : this() {
      activityConfigId_ = other.activityConfigId_;
      // The id is copied by value, and the rewards list is cloned element by element, so the two
      // instances share no list.
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAwardLoginActivity Clone() {
      return new ResAwardLoginActivity(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    /// <summary>
    /// Zero doubles as the absent value, so an id of 0 is never sent.
    /// </summary>
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited, decoded with RewardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAwardLoginActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAwardLoginActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The scalar is checked first because it is cheap. The list then has to match in both count
      // and order.
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The id is XORed into the hash only when non-zero; the rewards list hash is always added.
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order: the id only when non-zero, then every
      // reward. Readers accept any order, since MergeFrom dispatches on each tag as it arrives.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // For example, an id of 1000 needs a 2-byte varint and so adds 3 bytes. A negative id adds
        // 11, since the varint takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAwardLoginActivity other) {
      if (other == null) {
        return;
      }
      // The id is overwritten only by a non-zero source value, while rewards are appended. Merging
      // twice from the same source therefore doubles the rewards but leaves the id unchanged.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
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
          case 8: {
            // For a repeated tag 8 the last value read wins.
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each tag 18 appends one RewardInfo, read through the codec's parser.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an int64 ActivityConfigId (field 1), an int32 IndexId (field 2) and a list of
  /// RewardInfo (field 3).
  /// </summary>
  public sealed class ResStrongestLordActivityReward : pb::IMessage<ResStrongestLordActivityReward> {
    private static readonly pb::MessageParser<ResStrongestLordActivityReward> _parser = new pb::MessageParser<ResStrongestLordActivityReward>(() => new ResStrongestLordActivityReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResStrongestLordActivityReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[454]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordActivityReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordActivityReward(ResStrongestLordActivityReward other) : this() {
      activityConfigId_ = other.activityConfigId_;
      indexId_ = other.indexId_;
      // Scalars are copied by value, and the rewards list gets its own cloned entries.
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordActivityReward Clone() {
      return new ResStrongestLordActivityReward(this);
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

    /// <summary>Field number for the "indexId" field.</summary>
    public const int IndexIdFieldNumber = 2;
    /// <summary>
    /// As with the other scalars, 0 means absent: an IndexId of 0 is neither written nor merged.
    /// </summary>
    private int indexId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IndexId {
      get { return indexId_; }
      set {
        indexId_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: field 3, length-delimited. It differs from the tag 18 used for
    /// rewards elsewhere, because here rewards sits at field 3.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResStrongestLordActivityReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResStrongestLordActivityReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      // All three fields must match, and the rewards must also match in order.
      if (IndexId != other.IndexId) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero scalar is XORed into the seed of 1, followed by the list hash. Zero values
      // leave the hash unchanged, which is consistent with their being skipped on the wire.
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      if (IndexId != 0) hash ^= IndexId.GetHashCode();
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The write order is field 1, then field 2, then field 3. Each scalar is skipped when zero,
      // and the list writes nothing when empty.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (IndexId != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 encoded as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(IndexId);
      }
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (IndexId != 0) {
        // For example, an IndexId of 7 adds 2 bytes and an IndexId of 200 adds 3, because 200
        // needs a 2-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IndexId);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResStrongestLordActivityReward other) {
      if (other == null) {
        return;
      }
      // Each scalar is taken from the source only when the source's value is non-zero, so fields
      // set in the target survive a merge from a partly empty source.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      if (other.IndexId != 0) {
        IndexId = other.IndexId;
      }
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
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 16: {
            // Reads IndexId as int32. A repeated tag 16 overwrites the earlier value.
            IndexId = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 adds one reward in arrival order.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only an int64 ActivityConfigId under field number 1.
  /// </summary>
  public sealed class ResShareFacebookActReward : pb::IMessage<ResShareFacebookActReward> {
    private static readonly pb::MessageParser<ResShareFacebookActReward> _parser = new pb::MessageParser<ResShareFacebookActReward>(() => new ResShareFacebookActReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResShareFacebookActReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[455]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResShareFacebookActReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResShareFacebookActReward(ResShareFacebookActReward other) : this() {
      // A single value copy covers the whole state.
      activityConfigId_ = other.activityConfigId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResShareFacebookActReward Clone() {
      return new ResShareFacebookActReward(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResShareFacebookActReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResShareFacebookActReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With id 0 the hash stays 1, the same as for a new instance.
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        // Tag 8 marks field 1 as a varint. It is emitted only for a non-zero id.
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // For example, id 1 gives 2 bytes, and id 2^35 needs a 6-byte varint, giving 7.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResShareFacebookActReward other) {
      if (other == null) {
        return;
      }
      // A zero source id does not clear the target's id.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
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
            // The last tag 8 in the stream determines the id.
            ActivityConfigId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines an optional nested CumulateLoginInfo message (field 1) with a RewardInfo list (field
  /// 2).
  /// </summary>
  public sealed class ResCumulateRec : pb::IMessage<ResCumulateRec> {
    private static readonly pb::MessageParser<ResCumulateRec> _parser = new pb::MessageParser<ResCumulateRec>(() => new ResCumulateRec());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCumulateRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[456]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulateRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulateRec(ResCumulateRec other) : this() {
      // Null stays null. Otherwise the nested value is copied with CumulateLoginInfo.Clone, so the
      // clone does not hold the source's nested object. The rewards list is cloned separately.
      CumulateLoginInfo = other.cumulateLoginInfo_ != null ? other.CumulateLoginInfo.Clone() : null;
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulateRec Clone() {
      return new ResCumulateRec(this);
    }

    /// <summary>Field number for the "cumulateLoginInfo" field.</summary>
    public const int CumulateLoginInfoFieldNumber = 1;
    /// <summary>
    /// For this message-typed field, null means absent. A non-null but empty instance still counts
    /// as present and is written as tag 10 followed by a zero length.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.CumulateLoginInfo cumulateLoginInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CumulateLoginInfo CumulateLoginInfo {
      get { return cumulateLoginInfo_; }
      set {
        cumulateLoginInfo_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCumulateRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCumulateRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it calls CumulateLoginInfo's own Equals.
      if (!object.Equals(CumulateLoginInfo, other.CumulateLoginInfo)) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The nested message's hash is added only when it is present.
      if (cumulateLoginInfo_ != null) hash ^= CumulateLoginInfo.GetHashCode();
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cumulateLoginInfo_ != null) {
        // Tag 10 marks field 1 as length-delimited. WriteMessage then writes the nested message's
        // size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(CumulateLoginInfo);
      }
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cumulateLoginInfo_ != null) {
        // ComputeMessageSize includes the nested length prefix. For example, a nested body of 20
        // bytes costs 1 tag byte, 1 length byte and 20, giving 22; a body of 200 bytes needs a
        // 2-byte length and gives 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CumulateLoginInfo);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCumulateRec other) {
      if (other == null) {
        return;
      }
      // Merges field by field instead of sharing the source object. When the target has no nested
      // value, an empty one is created first, so the source's instance is never stored here.
      if (other.cumulateLoginInfo_ != null) {
        if (cumulateLoginInfo_ == null) {
          cumulateLoginInfo_ = new global::Com.Albetro.Cod.Protocol.CumulateLoginInfo();
        }
        CumulateLoginInfo.MergeFrom(other.CumulateLoginInfo);
      }
      // The rewards are appended after the nested merge, following the same rule as the other
      // lists.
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
            // Reuses an existing nested instance, so a second tag 10 merges into the first value
            // instead of replacing it. Present fields from later occurrences override earlier
            // ones.
            if (cumulateLoginInfo_ == null) {
              cumulateLoginInfo_ = new global::Com.Albetro.Cod.Protocol.CumulateLoginInfo();
            }
            // ReadMessage reads the length, limits input to that many bytes and fills the nested
            // instance.
            input.ReadMessage(cumulateLoginInfo_);
            break;
          }
          case 18: {
            // Tag 18 entries append to rewards regardless of where they fall relative to field 1.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional CumulativeLoginActivityInfo message under field number 1.
  /// </summary>
  public sealed class ResCumulativeLoginActivityInfo : pb::IMessage<ResCumulativeLoginActivityInfo> {
    private static readonly pb::MessageParser<ResCumulativeLoginActivityInfo> _parser = new pb::MessageParser<ResCumulativeLoginActivityInfo>(() => new ResCumulativeLoginActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCumulativeLoginActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[457]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulativeLoginActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulativeLoginActivityInfo(ResCumulativeLoginActivityInfo other) : this() {
      // Keeps null as null, and otherwise stores the copy made by
      // CumulativeLoginActivityInfo.Clone.
      ActivityInfo = other.activityInfo_ != null ? other.ActivityInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulativeLoginActivityInfo Clone() {
      return new ResCumulativeLoginActivityInfo(this);
    }

    /// <summary>Field number for the "activityInfo" field.</summary>
    public const int ActivityInfoFieldNumber = 1;
    /// <summary>
    /// Null marks the field as absent. Reading or writing the property does not copy the value, so
    /// the object assigned is the one this instance holds.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.CumulativeLoginActivityInfo activityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CumulativeLoginActivityInfo ActivityInfo {
      get { return activityInfo_; }
      set {
        activityInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCumulativeLoginActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCumulativeLoginActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances that both lack ActivityInfo are equal; one null and one present are not.
      if (!object.Equals(ActivityInfo, other.ActivityInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent ActivityInfo leaves the hash at 1.
      if (activityInfo_ != null) hash ^= ActivityInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (activityInfo_ != null) {
        output.WriteRawTag(10);
        // The nested value is written with its length prefix after tag 10.
        output.WriteMessage(ActivityInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (activityInfo_ != null) {
        // Adds 1 for the tag plus the prefixed nested size. Zero is counted only when ActivityInfo
        // is null.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCumulativeLoginActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.activityInfo_ != null) {
        if (activityInfo_ == null) {
          // Creates the nested target on demand so that merging copies the source's fields into an
          // object owned by this instance.
          activityInfo_ = new global::Com.Albetro.Cod.Protocol.CumulativeLoginActivityInfo();
        }
        // Fields set in the source's nested message override those in this one, following that
        // type's own MergeFrom rules.
        ActivityInfo.MergeFrom(other.ActivityInfo);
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
          case 10: {
            if (activityInfo_ == null) {
              // Allocates the nested message on the first tag 10, and later occurrences merge into
              // it.
              activityInfo_ = new global::Com.Albetro.Cod.Protocol.CumulativeLoginActivityInfo();
            }
            input.ReadMessage(activityInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a RewardInfo list, which here uses field number 1.
  /// </summary>
  public sealed class ResCumulativeLoginActReward : pb::IMessage<ResCumulativeLoginActReward> {
    private static readonly pb::MessageParser<ResCumulativeLoginActReward> _parser = new pb::MessageParser<ResCumulativeLoginActReward>(() => new ResCumulativeLoginActReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCumulativeLoginActReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[458]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulativeLoginActReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulativeLoginActReward(ResCumulativeLoginActReward other) : this() {
      // The new instance gets its own list with cloned entries.
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCumulativeLoginActReward Clone() {
      return new ResCumulativeLoginActReward(this);
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Because rewards is field 1 in this message, the codec tag is 10 ((1 &lt;&lt; 3) | 2), not
    /// the 18 used where rewards is field 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCumulativeLoginActReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCumulativeLoginActReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists match element by element in the same order.
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash always contributes, even for an empty list.
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list, which gives a zero-length message.
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The sum of 1 tag byte, the length varint and the body for each reward.
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCumulativeLoginActReward other) {
      if (other == null) {
        return;
      }
      // Appends the source's rewards to the end of this list.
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
            // Each tag 10 adds one reward; other tags are skipped above.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional ThanksgivingActivityInfo message under field number 1.
  /// </summary>
  public sealed class ResThanksgivingActivityInfo : pb::IMessage<ResThanksgivingActivityInfo> {
    private static readonly pb::MessageParser<ResThanksgivingActivityInfo> _parser = new pb::MessageParser<ResThanksgivingActivityInfo>(() => new ResThanksgivingActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResThanksgivingActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[459]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResThanksgivingActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResThanksgivingActivityInfo(ResThanksgivingActivityInfo other) : this() {
      // Preserves null, and otherwise stores the copy from ThanksgivingActivityInfo.Clone.
      ActivityInfo = other.activityInfo_ != null ? other.ActivityInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResThanksgivingActivityInfo Clone() {
      return new ResThanksgivingActivityInfo(this);
    }

    /// <summary>Field number for the "activityInfo" field.</summary>
    public const int ActivityInfoFieldNumber = 1;
    /// <summary>
    /// Absent when null. An empty non-null value is still serialized as tag 10 with zero length.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ThanksgivingActivityInfo activityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ThanksgivingActivityInfo ActivityInfo {
      get { return activityInfo_; }
      set {
        activityInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResThanksgivingActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResThanksgivingActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-aware comparison through object.Equals, which defers to
      // ThanksgivingActivityInfo.Equals when both sides are present.
      if (!object.Equals(ActivityInfo, other.ActivityInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The nested hash is added only when ActivityInfo is present.
      if (activityInfo_ != null) hash ^= ActivityInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (activityInfo_ != null) {
        output.WriteRawTag(10);
        // Writes the length prefix and then the nested bytes, after tag 10.
        output.WriteMessage(ActivityInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (activityInfo_ != null) {
        // For example, a nested body of 5 bytes gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResThanksgivingActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.activityInfo_ != null) {
        if (activityInfo_ == null) {
          // An empty target is created when missing, so the source's nested object is never
          // shared.
          activityInfo_ = new global::Com.Albetro.Cod.Protocol.ThanksgivingActivityInfo();
        }
        // Defers to ThanksgivingActivityInfo.MergeFrom for the per-field rules.
        ActivityInfo.MergeFrom(other.ActivityInfo);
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
          case 10: {
            if (activityInfo_ == null) {
              // Repeated tag 10 occurrences accumulate into the same nested instance.
              activityInfo_ = new global::Com.Albetro.Cod.Protocol.ThanksgivingActivityInfo();
            }
            input.ReadMessage(activityInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional ExchangeItemInfo message under field number 1.
  /// </summary>
  public sealed class ResThanksgivingExchangeItem : pb::IMessage<ResThanksgivingExchangeItem> {
    private static readonly pb::MessageParser<ResThanksgivingExchangeItem> _parser = new pb::MessageParser<ResThanksgivingExchangeItem>(() => new ResThanksgivingExchangeItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResThanksgivingExchangeItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[460]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResThanksgivingExchangeItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResThanksgivingExchangeItem(ResThanksgivingExchangeItem other) : this() {
      // Null is carried over as null; otherwise the value is copied through
      // ExchangeItemInfo.Clone.
      ExchangeItemInfo = other.exchangeItemInfo_ != null ? other.ExchangeItemInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResThanksgivingExchangeItem Clone() {
      return new ResThanksgivingExchangeItem(this);
    }

    /// <summary>Field number for the "exchangeItemInfo" field.</summary>
    public const int ExchangeItemInfoFieldNumber = 1;
    /// <summary>
    /// Null means no exchange item was sent or set.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ExchangeItemInfo exchangeItemInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ExchangeItemInfo ExchangeItemInfo {
      get { return exchangeItemInfo_; }
      set {
        exchangeItemInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResThanksgivingExchangeItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResThanksgivingExchangeItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both absent counts as equal; otherwise ExchangeItemInfo.Equals decides.
      if (!object.Equals(ExchangeItemInfo, other.ExchangeItemInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With no ExchangeItemInfo the hash stays at the seed of 1.
      if (exchangeItemInfo_ != null) hash ^= ExchangeItemInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (exchangeItemInfo_ != null) {
        output.WriteRawTag(10);
        // Emitted only when present: tag 10, the length, then the nested bytes.
        output.WriteMessage(ExchangeItemInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (exchangeItemInfo_ != null) {
        // The tag byte plus the nested size including its length prefix. This must equal what
        // WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExchangeItemInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResThanksgivingExchangeItem other) {
      if (other == null) {
        return;
      }
      if (other.exchangeItemInfo_ != null) {
        if (exchangeItemInfo_ == null) {
          // Lazily creates the nested target so the merge copies fields into an object this
          // instance owns.
          exchangeItemInfo_ = new global::Com.Albetro.Cod.Protocol.ExchangeItemInfo();
        }
        // The source's non-default nested fields override the target's.
        ExchangeItemInfo.MergeFrom(other.ExchangeItemInfo);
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
          case 10: {
            if (exchangeItemInfo_ == null) {
              // The first tag 10 allocates the instance, and later ones merge into it.
              exchangeItemInfo_ = new global::Com.Albetro.Cod.Protocol.ExchangeItemInfo();
            }
            // Reads exactly the prefixed number of bytes into the nested message before the outer
            // loop resumes.
            input.ReadMessage(exchangeItemInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
