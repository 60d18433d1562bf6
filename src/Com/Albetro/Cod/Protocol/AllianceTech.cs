/*
 * Defines three protobuf message types for an alliance technology record. AllianceTechInfo holds
 * two ids, a flag and two optional nested messages: AllianceTechLevelInfo, which carries level,
 * milestone and score, and AllianceTechUpgradeInfo, which carries elapsed and total upgrade time.
 * Each type is parsed through its shared Parser, which feeds MergeFrom(CodedInputStream). Each is
 * written by WriteTo, and CalculateSize must predict WriteTo's exact byte count. The parent writes
 * its nested messages as length-prefixed blocks and reads them back the same way.
 * AllianceTechUpgradeInfo also has an EndTime field that SetEndTime fills and that never reaches
 * the wire.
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
/// Carries one alliance technology. Both nested messages stay null when they are absent from the
/// input, so callers must null-check LevelInfo and Upgrading before reading through them.
/// </summary>
public sealed class AllianceTechInfo : pb::IMessage<AllianceTechInfo>, global::System.IEquatable<AllianceTechInfo>, pb::IDeepCloneable<AllianceTechInfo>
{
  /// <summary>
  /// One parser is shared by all callers, and its factory yields an empty instance. ParseFrom then
  /// fills that instance through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<AllianceTechInfo> _parser = new pb::MessageParser<AllianceTechInfo>(() => new AllianceTechInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechInfo(AllianceTechInfo other) : this() {
    techId_ = other.techId_;
    allianceId_ = other.allianceId_;
    isRecommended_ = other.isRecommended_;
    // Scalars above are copied by value, while the nested messages are cloned rather than shared.
    // Editing the copy's LevelInfo or Upgrading therefore leaves the source untouched, and a null
    // stays null.
    LevelInfo = other.levelInfo_ != null ? other.LevelInfo.Clone() : null;
    Upgrading = other.upgrading_ != null ? other.Upgrading.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AllianceTechInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks the reflection descriptor by its position in the models descriptor's message list, so
    // the index is tied to the order of messages declared there.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[71]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechInfo Clone() {
    // Makes a deep copy through the copy constructor.
    return new AllianceTechInfo(this);
  }

  /// <summary>Field number for the "techId" field.</summary>
  public const int TechIdFieldNumber = 1;
  private long techId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long TechId {
    get { return techId_; }
    set {
      techId_ = value;
    }
  }

  /// <summary>Field number for the "allianceId" field.</summary>
  public const int AllianceIdFieldNumber = 2;
  private long allianceId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long AllianceId {
    get { return allianceId_; }
    set {
      allianceId_ = value;
    }
  }

  /// <summary>Field number for the "isRecommended" field.</summary>
  public const int IsRecommendedFieldNumber = 3;
  private bool isRecommended_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsRecommended {
    get { return isRecommended_; }
    set {
      isRecommended_ = value;
    }
  }

  /// <summary>Field number for the "levelInfo" field.</summary>
  public const int LevelInfoFieldNumber = 4;
  private global::Com.Albetro.Cod.Protocol.AllianceTechLevelInfo levelInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.AllianceTechLevelInfo LevelInfo {
    get { return levelInfo_; }
    set {
      levelInfo_ = value;
    }
  }

  /// <summary>Field number for the "upgrading" field.</summary>
  public const int UpgradingFieldNumber = 5;
  private global::Com.Albetro.Cod.Protocol.AllianceTechUpgradeInfo upgrading_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.AllianceTechUpgradeInfo Upgrading {
    get { return upgrading_; }
    set {
      upgrading_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AllianceTechInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AllianceTechInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TechId != other.TechId) return false;
    if (AllianceId != other.AllianceId) return false;
    if (IsRecommended != other.IsRecommended) return false;
    if (!object.Equals(LevelInfo, other.LevelInfo)) return false;
    if (!object.Equals(Upgrading, other.Upgrading)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1.
    // Because Equals compares the same fields, equal messages produce equal hashes.
    int hash = 1;
    if (TechId != 0L) hash ^= TechId.GetHashCode();
    if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
    if (IsRecommended != false) hash ^= IsRecommended.GetHashCode();
    if (levelInfo_ != null) hash ^= LevelInfo.GetHashCode();
    if (upgrading_ != null) hash ^= Upgrading.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (TechId != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(TechId);
    }
    if (AllianceId != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(AllianceId);
    }
    if (IsRecommended != false) {
      output.WriteRawTag(24);
      output.WriteBool(IsRecommended);
    }
    if (levelInfo_ != null) {
      output.WriteRawTag(34);
      // WriteMessage writes the nested message's size as a length prefix and then its bytes. A
      // nested message that is present but empty still costs two bytes: the tag and a zero length.
      output.WriteMessage(LevelInfo);
    }
    if (upgrading_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Upgrading);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TechId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TechId);
    }
    if (AllianceId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
    }
    if (IsRecommended != false) {
      // A bool varint is always one byte, so the tag plus the value comes to 2.
      size += 1 + 1;
    }
    if (levelInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LevelInfo);
    }
    if (upgrading_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Upgrading);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AllianceTechInfo other) {
    if (other == null) {
      return;
    }
    if (other.TechId != 0L) {
      TechId = other.TechId;
    }
    if (other.AllianceId != 0L) {
      AllianceId = other.AllianceId;
    }
    if (other.IsRecommended != false) {
      IsRecommended = other.IsRecommended;
    }
    if (other.levelInfo_ != null) {
      if (levelInfo_ == null) {
        levelInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceTechLevelInfo();
      }
      LevelInfo.MergeFrom(other.LevelInfo);
    }
    if (other.upgrading_ != null) {
      if (upgrading_ == null) {
        upgrading_ = new global::Com.Albetro.Cod.Protocol.AllianceTechUpgradeInfo();
      }
      Upgrading.MergeFrom(other.Upgrading);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below is skipped and dropped, including a known field number with
          // an unexpected wire type, so re-serializing the message loses it.
          input.SkipLastField();
          break;
        case 8: {
          TechId = input.ReadInt64();
          break;
        }
        case 16: {
          AllianceId = input.ReadInt64();
          break;
        }
        case 24: {
          IsRecommended = input.ReadBool();
          break;
        }
        case 34: {
          if (levelInfo_ == null) {
            levelInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceTechLevelInfo();
          }
          // ReadMessage reads the length prefix and parses only that many bytes into the existing
          // object, so earlier values in it survive unless overwritten.
          input.ReadMessage(levelInfo_);
          break;
        }
        case 42: {
          if (upgrading_ == null) {
            upgrading_ = new global::Com.Albetro.Cod.Protocol.AllianceTechUpgradeInfo();
          }
          input.ReadMessage(upgrading_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Describes a technology's level progress using only scalar fields, so its copy constructor and
/// merges need no nested handling.
/// </summary>
public sealed class AllianceTechLevelInfo : pb::IMessage<AllianceTechLevelInfo>, global::System.IEquatable<AllianceTechLevelInfo>, pb::IDeepCloneable<AllianceTechLevelInfo>
{
  private static readonly pb::MessageParser<AllianceTechLevelInfo> _parser = new pb::MessageParser<AllianceTechLevelInfo>(() => new AllianceTechLevelInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechLevelInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechLevelInfo(AllianceTechLevelInfo other) : this() {
    // Plain field copy, because every field is a value type.
    id_ = other.id_;
    techId_ = other.techId_;
    level_ = other.level_;
    milestone_ = other.milestone_;
    score_ = other.score_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AllianceTechLevelInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Like the parent's descriptor lookup, the index is tied to the message order in the models
    // descriptor.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[72]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechLevelInfo Clone() {
    return new AllianceTechLevelInfo(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private long id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "techId" field.</summary>
  public const int TechIdFieldNumber = 2;
  private long techId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long TechId {
    get { return techId_; }
    set {
      techId_ = value;
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 3;
  private int level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "milestone" field.</summary>
  public const int MilestoneFieldNumber = 4;
  private int milestone_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Milestone {
    get { return milestone_; }
    set {
      milestone_ = value;
    }
  }

  /// <summary>Field number for the "score" field.</summary>
  public const int ScoreFieldNumber = 5;
  private long score_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Score {
    get { return score_; }
    set {
      score_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AllianceTechLevelInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AllianceTechLevelInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (TechId != other.TechId) return false;
    if (Level != other.Level) return false;
    if (Milestone != other.Milestone) return false;
    if (Score != other.Score) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Uses the same XOR-from-1 scheme as the parent, so an instance with all fields zero hashes to
    // 1.
    int hash = 1;
    if (Id != 0L) hash ^= Id.GetHashCode();
    if (TechId != 0L) hash ^= TechId.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (Milestone != 0) hash ^= Milestone.GetHashCode();
    if (Score != 0L) hash ^= Score.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(Id);
    }
    if (TechId != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(TechId);
    }
    if (Level != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Level);
    }
    if (Milestone != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Milestone);
    }
    if (Score != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(Score);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
    }
    if (TechId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TechId);
    }
    if (Level != 0) {
      // ComputeInt32Size returns 10 for a negative Level or Milestone, because negative int32
      // values are sign-extended to 64-bit varints. Small positive values take one byte.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (Milestone != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Milestone);
    }
    if (Score != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AllianceTechLevelInfo other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0L) {
      Id = other.Id;
    }
    if (other.TechId != 0L) {
      TechId = other.TechId;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.Milestone != 0) {
      Milestone = other.Milestone;
    }
    if (other.Score != 0L) {
      Score = other.Score;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Same read loop as the parent, with every field read as a varint. A repeated tag leaves its
    // last value in place.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt64();
          break;
        }
        case 16: {
          TechId = input.ReadInt64();
          break;
        }
        case 24: {
          Level = input.ReadInt32();
          break;
        }
        case 32: {
          Milestone = input.ReadInt32();
          break;
        }
        case 40: {
          Score = input.ReadInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds a technology's upgrade timing. PassTime and Duration are protobuf fields, while EndTime is
/// a plain public field outside the message schema.
/// </summary>
public sealed class AllianceTechUpgradeInfo : pb::IMessage<AllianceTechUpgradeInfo>, global::System.IEquatable<AllianceTechUpgradeInfo>, pb::IDeepCloneable<AllianceTechUpgradeInfo>
{
  private static readonly pb::MessageParser<AllianceTechUpgradeInfo> _parser = new pb::MessageParser<AllianceTechUpgradeInfo>(() => new AllianceTechUpgradeInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechUpgradeInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechUpgradeInfo(AllianceTechUpgradeInfo other) : this() {
    // EndTime is not copied, so a clone starts with EndTime 0 until SetEndTime is called on it.
    passTime_ = other.passTime_;
    duration_ = other.duration_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AllianceTechUpgradeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the models descriptor's message list, tied to the message order there.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[73]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllianceTechUpgradeInfo Clone() {
    return new AllianceTechUpgradeInfo(this);
  }

  /// <summary>Field number for the "passTime" field.</summary>
  public const int PassTimeFieldNumber = 1;
  private long passTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long PassTime {
    get { return passTime_; }
    set {
      passTime_ = value;
    }
  }

  /// <summary>Field number for the "duration" field.</summary>
  public const int DurationFieldNumber = 2;
  private long duration_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Duration {
    get { return duration_; }
    set {
      duration_ = value;
    }
  }

  public long EndTime;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AllianceTechUpgradeInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AllianceTechUpgradeInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // EndTime takes no part in the comparison, so two instances that differ only in EndTime are
    // equal.
    if (PassTime != other.PassTime) return false;
    if (Duration != other.Duration) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // EndTime is left out here as well, keeping the hash consistent with Equals.
    if (PassTime != 0L) hash ^= PassTime.GetHashCode();
    if (Duration != 0L) hash ^= Duration.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is PassTime and tag 16 is Duration, both varints. A zero value is not written.
    if (PassTime != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(PassTime);
    }
    if (Duration != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Duration);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (PassTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
    }
    if (Duration != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Duration);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AllianceTechUpgradeInfo other) {
    if (other == null) {
      return;
    }
    // A zero PassTime or Duration in other leaves the current value in place, and EndTime is not
    // recomputed after a merge.
    if (other.PassTime != 0L) {
      PassTime = other.PassTime;
    }
    if (other.Duration != 0L) {
      Duration = other.Duration;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // A Duration or PassTime read here does not update EndTime; the caller must call SetEndTime
    // afterwards.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          PassTime = input.ReadInt64();
          break;
        }
        case 16: {
          Duration = input.ReadInt64();
          break;
        }
      }
    }
  }

  public void SetEndTime(long nowtime)//  科技升级结束时间时间戳
  {
    // Adds the remaining time (Duration minus PassTime) to nowtime, which must use the same unit
    // as both fields. For example, nowtime 1000, Duration 600 and PassTime 150 give 1000 + 600 -
    // 150 = 1450. When PassTime exceeds Duration the result falls before nowtime, and when both
    // are 0 it equals nowtime.
    EndTime = nowtime + duration_ - passTime_;
  }
}

#endregion

}

#endregion Designer generated code
