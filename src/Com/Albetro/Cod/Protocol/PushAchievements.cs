/*
 * Defines four message types: PushAchievements carries an achievement point total plus two lists
 * of AchievementInfo and AchievementMedalInfo, ResAchievementReward and
 * ResAchievementEveryDayReward each carry a list of RewardInfo, and ResOtherAchievementMedalShow
 * carries a list of OtherAchievementMedalInfo. Each list lives in a readonly RepeatedField and is
 * encoded through a static FieldCodec that fixes its tag and the element parser, so WriteTo,
 * CalculateSize and the stream MergeFrom all pass that same codec. Merging appends list entries
 * rather than replacing them, while the scalar point total is overwritten only when the source is
 * nonzero. The two reward classes share identical layout and wire tags, so bytes written by one
 * parse as the other; only the type and descriptor index tell them apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAchievements : pb::IMessage<PushAchievements> {
    /// <summary>
    /// Shared parser whose factory gives each parse an empty instance with empty lists.
    /// </summary>
    private static readonly pb::MessageParser<PushAchievements> _parser = new pb::MessageParser<PushAchievements>(() => new PushAchievements());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAchievements> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 447 is the position in the CommandsReflection message list; the three classes below
      // use 448 to 450, so the declaration order there has to stay in step.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[447]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAchievements() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAchievements(PushAchievements other) : this() {
      achievementPoint_ = other.achievementPoint_;
      // Both lists are replaced by Clone results instead of being shared, so changes to the copy's
      // lists do not reach the original.
      achievementInfo_ = other.achievementInfo_.Clone();
      achievementMedalInfo_ = other.achievementMedalInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAchievements Clone() {
      return new PushAchievements(this);
    }

    /// <summary>Field number for the "achievementPoint" field.</summary>
    public const int AchievementPointFieldNumber = 1;
    private int achievementPoint_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AchievementPoint {
      get { return achievementPoint_; }
      set {
        achievementPoint_ = value;
      }
    }

    /// <summary>Field number for the "achievementInfo" field.</summary>
    public const int AchievementInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2; each element is written as its own tag, length prefix
    /// and message body, and parsed with the AchievementInfo parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AchievementInfo> _repeated_achievementInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.AchievementInfo.Parser);
    /// <summary>
    /// The list is readonly and only exposed via a getter, so callers add and remove elements in
    /// place and can never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo> achievementInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo> AchievementInfo {
      get { return achievementInfo_; }
    }

    /// <summary>Field number for the "achievementMedalInfo" field.</summary>
    public const int AchievementMedalInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo> _repeated_achievementMedalInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.AchievementMedalInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo> achievementMedalInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo> AchievementMedalInfo {
      get { return achievementMedalInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAchievements);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAchievements other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AchievementPoint != other.AchievementPoint) return false;
      // The lists are compared element by element in order, so the same elements in a different
      // order make the messages unequal.
      if(!achievementInfo_.Equals(other.achievementInfo_)) return false;
      if(!achievementMedalInfo_.Equals(other.achievementMedalInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AchievementPoint != 0) hash ^= AchievementPoint.GetHashCode();
      // List hashes are always mixed in, even for empty lists, matching Equals, which always
      // compares them.
      hash ^= achievementInfo_.GetHashCode();
      hash ^= achievementMedalInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AchievementPoint != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AchievementPoint);
      }
      // An empty list writes nothing; otherwise elements go out in list order after
      // AchievementPoint.
      achievementInfo_.WriteTo(output, _repeated_achievementInfo_codec);
      achievementMedalInfo_.WriteTo(output, _repeated_achievementMedalInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AchievementPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AchievementPoint);
      }
      // Each element costs one tag byte, a length varint and its body: two elements of 3 bytes
      // each add (1 + 1 + 3) × 2 = 10.
      size += achievementInfo_.CalculateSize(_repeated_achievementInfo_codec);
      size += achievementMedalInfo_.CalculateSize(_repeated_achievementMedalInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAchievements other) {
      if (other == null) {
        return;
      }
      // The point total is copied only when nonzero, so a merge never resets it to 0.
      if (other.AchievementPoint != 0) {
        AchievementPoint = other.AchievementPoint;
      }
      // Lists are appended, not replaced: merging a source with 2 elements into a target with 3
      // leaves 5, with no removal of duplicates.
      achievementInfo_.Add(other.achievementInfo_);
      achievementMedalInfo_.Add(other.achievementMedalInfo_);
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
            AchievementPoint = input.ReadInt32();
            break;
          }
          case 18: {
            // Every tag-18 record appends one element, so elements accumulate in wire order even
            // when other fields are interleaved between them.
            achievementInfo_.AddEntriesFrom(input, _repeated_achievementInfo_codec);
            break;
          }
          case 26: {
            // Tag 26 records append to the medal list the same way.
            achievementMedalInfo_.AddEntriesFrom(input, _repeated_achievementMedalInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a list of RewardInfo elements under field 1.
  /// </summary>
  public sealed class ResAchievementReward : pb::IMessage<ResAchievementReward> {
    private static readonly pb::MessageParser<ResAchievementReward> _parser = new pb::MessageParser<ResAchievementReward>(() => new ResAchievementReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAchievementReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[448]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAchievementReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAchievementReward(ResAchievementReward other) : this() {
      // The copy gets its own list from Clone rather than sharing the source's list.
      rewardInfo_ = other.rewardInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAchievementReward Clone() {
      return new ResAchievementReward(this);
    }

    /// <summary>Field number for the "rewardInfo" field.</summary>
    public const int RewardInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, length-delimited; the codec pairs it with the RewardInfo
    /// parser for reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewardInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewardInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> RewardInfo {
      get { return rewardInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAchievementReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAchievementReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two responses are equal only when their reward lists hold equal elements in the same
      // order.
      if(!rewardInfo_.Equals(other.rewardInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With only one field, the hash is 1 XOR the list's hash, including when the list is empty.
      hash ^= rewardInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each reward under tag 10 in list order, and nothing for an empty list.
      rewardInfo_.WriteTo(output, _repeated_rewardInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An empty list sizes to 0, so an empty response serializes to zero bytes.
      size += rewardInfo_.CalculateSize(_repeated_rewardInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAchievementReward other) {
      if (other == null) {
        return;
      }
      // The source's rewards are appended after this message's existing ones.
      rewardInfo_.Add(other.rewardInfo_);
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
            // Each tag-10 record adds one RewardInfo; any other tag is skipped and lost.
            rewardInfo_.AddEntriesFrom(input, _repeated_rewardInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same single-list shape and the same tag 10 as ResAchievementReward, so the two are
  /// interchangeable on the wire and differ only in type and descriptor index 449.
  /// </summary>
  public sealed class ResAchievementEveryDayReward : pb::IMessage<ResAchievementEveryDayReward> {
    private static readonly pb::MessageParser<ResAchievementEveryDayReward> _parser = new pb::MessageParser<ResAchievementEveryDayReward>(() => new ResAchievementEveryDayReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAchievementEveryDayReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[449]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAchievementEveryDayReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAchievementEveryDayReward(ResAchievementEveryDayReward other) : this() {
      // As above, Clone gives the copy a list of its own.
      rewardInfo_ = other.rewardInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAchievementEveryDayReward Clone() {
      return new ResAchievementEveryDayReward(this);
    }

    /// <summary>Field number for the "rewardInfo" field.</summary>
    public const int RewardInfoFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewardInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewardInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> RewardInfo {
      get { return rewardInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAchievementEveryDayReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAchievementEveryDayReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!rewardInfo_.Equals(other.rewardInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= rewardInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Elements are written in list order, each under tag 10.
      rewardInfo_.WriteTo(output, _repeated_rewardInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Same sizing as ResAchievementReward: one tag byte, a length varint and the body per
      // element.
      size += rewardInfo_.CalculateSize(_repeated_rewardInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAchievementEveryDayReward other) {
      if (other == null) {
        return;
      }
      // Appends the source's rewards; nothing is removed or deduplicated.
      rewardInfo_.Add(other.rewardInfo_);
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
            // Each tag-10 record appends one RewardInfo in wire order.
            rewardInfo_.AddEntriesFrom(input, _repeated_rewardInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of OtherAchievementMedalInfo elements under field 1; its element type differs
  /// from the AchievementMedalInfo list in PushAchievements, although both use the property name
  /// AchievementMedalInfo.
  /// </summary>
  public sealed class ResOtherAchievementMedalShow : pb::IMessage<ResOtherAchievementMedalShow> {
    private static readonly pb::MessageParser<ResOtherAchievementMedalShow> _parser = new pb::MessageParser<ResOtherAchievementMedalShow>(() => new ResOtherAchievementMedalShow());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOtherAchievementMedalShow> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[450]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOtherAchievementMedalShow() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOtherAchievementMedalShow(ResOtherAchievementMedalShow other) : this() {
      // The copy's list is a Clone result, not the source's list.
      achievementMedalInfo_ = other.achievementMedalInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOtherAchievementMedalShow Clone() {
      return new ResOtherAchievementMedalShow(this);
    }

    /// <summary>Field number for the "achievementMedalInfo" field.</summary>
    public const int AchievementMedalInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 here, not 26: the field number is 1 in this message, so the same property name uses a
    /// different tag than in PushAchievements.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.OtherAchievementMedalInfo> _repeated_achievementMedalInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.OtherAchievementMedalInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.OtherAchievementMedalInfo> achievementMedalInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.OtherAchievementMedalInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.OtherAchievementMedalInfo> AchievementMedalInfo {
      get { return achievementMedalInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOtherAchievementMedalShow);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOtherAchievementMedalShow other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive, element-by-element comparison of the medal lists.
      if(!achievementMedalInfo_.Equals(other.achievementMedalInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is 1 XOR the list hash, so it is defined even when the list is empty.
      hash ^= achievementMedalInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      achievementMedalInfo_.WriteTo(output, _repeated_achievementMedalInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element adds a tag byte, a length varint and its body; an empty list adds nothing.
      size += achievementMedalInfo_.CalculateSize(_repeated_achievementMedalInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOtherAchievementMedalShow other) {
      if (other == null) {
        return;
      }
      // Source medals are appended after the existing ones.
      achievementMedalInfo_.Add(other.achievementMedalInfo_);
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
            // Tag-10 records append one element each; others are skipped.
            achievementMedalInfo_.AddEntriesFrom(input, _repeated_achievementMedalInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
