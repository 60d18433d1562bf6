/*
 * Holds one alliance member's record as a Protocol Buffers message: the player's ids, title,
 * several time values, contribution counters, online state, a nested player-data message, a tile
 * coordinate and an invite count. Bytes come in through Parser, which creates an empty instance
 * and fills it with MergeFrom(CodedInputStream). Bytes go out through WriteTo, and CalculateSize
 * must give the same byte count WriteTo emits so that an enclosing message's length prefix is
 * right. Clone and the copy constructor copy the nested messages, and Equals and GetHashCode look
 * at every field, so instances can be compared and used as keys.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class AllianceMemberInfo : pb::IMessage<AllianceMemberInfo>, pb::IMessage, global::System.IEquatable<AllianceMemberInfo>, pb::IDeepCloneable<AllianceMemberInfo> {
    /// <summary>
    /// The factory gives each parse a fresh empty instance, so parsed values never mix with an
    /// earlier message's state.
    /// </summary>
    private static readonly pb::MessageParser<AllianceMemberInfo> _parser = new pb::MessageParser<AllianceMemberInfo>(() => new AllianceMemberInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceMemberInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in the shared file descriptor's message list. It is
      // read only by reflection-based code such as JSON formatting, not by the binary read and
      // write paths below.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceMemberInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceMemberInfo(AllianceMemberInfo other) : this() {
      playerId_ = other.playerId_;
      allianceId_ = other.allianceId_;
      title_ = other.title_;
      joinTime_ = other.joinTime_;
      availableTechResourceContribution_ = other.availableTechResourceContribution_;
      techGoldContribution_ = other.techGoldContribution_;
      joinCDOverTime_ = other.joinCDOverTime_;
      isOnline_ = other.isOnline_;
      offonlineTime_ = other.offonlineTime_;
      // Tests the backing field first, so Clone is called only on a present sub-message.
      PlayerExposeData = other.playerExposeData_ != null ? other.PlayerExposeData.Clone() : null;
      Position = other.position_ != null ? other.Position.Clone() : null;
      nextTechResourceContributionRecoverTime_ = other.nextTechResourceContributionRecoverTime_;
      score_ = other.score_;
      lastTechGoldContributionTime_ = other.lastTechGoldContributionTime_;
      inviteCount_ = other.inviteCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceMemberInfo Clone() {
      // Gives a deep copy through the copy constructor, with no sub-message shared with this
      // instance.
      return new AllianceMemberInfo(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Like every scalar field here, the setter accepts any value, zero included. Zero counts as
    /// unset: WriteTo leaves it out, and MergeFrom will not copy it over an existing value.
    /// </summary>
    private long playerId_;
    /// <summary>
    /// 玩家id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 2;
    private long allianceId_;
    /// <summary>
    /// 联盟id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 3;
    /// <summary>
    /// The enum's zero value is the unset state. The stream reader casts the raw number straight
    /// in, so numbers outside the declared members are kept as they are.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceTitleType title_;
    /// <summary>
    /// 称呼
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTitleType Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "joinTime" field.</summary>
    public const int JoinTimeFieldNumber = 4;
    private long joinTime_;
    /// <summary>
    /// 加入时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long JoinTime {
      get { return joinTime_; }
      set {
        joinTime_ = value;
      }
    }

    /// <summary>Field number for the "availableTechResourceContribution" field.</summary>
    public const int AvailableTechResourceContributionFieldNumber = 5;
    private int availableTechResourceContribution_;
    /// <summary>
    /// 科技QP贡献(每周携带资源)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvailableTechResourceContribution {
      get { return availableTechResourceContribution_; }
      set {
        availableTechResourceContribution_ = value;
      }
    }

    /// <summary>Field number for the "techGoldContribution" field.</summary>
    public const int TechGoldContributionFieldNumber = 6;
    private int techGoldContribution_;
    /// <summary>
    /// 科技金币贡献
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechGoldContribution {
      get { return techGoldContribution_; }
      set {
        techGoldContribution_ = value;
      }
    }

    /// <summary>Field number for the "joinCDOverTime" field.</summary>
    public const int JoinCDOverTimeFieldNumber = 7;
    /// <summary>
    /// Held as a plain long with no unit checks. Code that compares it with a clock must use the
    /// same unit and epoch as the peer that sent it.
    /// </summary>
    private long joinCDOverTime_;
    /// <summary>
    /// 离开联盟(冷却时间结束时间点)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long JoinCDOverTime {
      get { return joinCDOverTime_; }
      set {
        joinCDOverTime_ = value;
      }
    }

    /// <summary>Field number for the "isOnline" field.</summary>
    public const int IsOnlineFieldNumber = 8;
    private bool isOnline_;
    /// <summary>
    /// 是否在线
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnline {
      get { return isOnline_; }
      set {
        isOnline_ = value;
      }
    }

    /// <summary>Field number for the "offonlineTime" field.</summary>
    public const int OffonlineTimeFieldNumber = 9;
    private long offonlineTime_;
    /// <summary>
    /// 上次下线时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OffonlineTime {
      get { return offonlineTime_; }
      set {
        offonlineTime_ = value;
      }
    }

    /// <summary>Field number for the "playerExposeData" field.</summary>
    public const int PlayerExposeDataFieldNumber = 10;
    /// <summary>
    /// Null means absent. The setter stores the given reference without copying, so the caller and
    /// this message then share one mutable object.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData playerExposeData_;
    /// <summary>
    /// 玩家信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData PlayerExposeData {
      get { return playerExposeData_; }
      set {
        playerExposeData_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 11;
    /// <summary>
    /// Same rules as PlayerExposeData: null is absent and the reference is stored as given.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    /// <summary>
    /// 坐标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "nextTechResourceContributionRecoverTime" field.</summary>
    public const int NextTechResourceContributionRecoverTimeFieldNumber = 12;
    private long nextTechResourceContributionRecoverTime_;
    /// <summary>
    /// 下次额外貢獻值刷新時間
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextTechResourceContributionRecoverTime {
      get { return nextTechResourceContributionRecoverTime_; }
      set {
        nextTechResourceContributionRecoverTime_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 13;
    private long score_;
    /// <summary>
    /// 积分
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "lastTechGoldContributionTime" field.</summary>
    public const int LastTechGoldContributionTimeFieldNumber = 14;
    private long lastTechGoldContributionTime_;
    /// <summary>
    /// 上次科技金币贡献冷却时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastTechGoldContributionTime {
      get { return lastTechGoldContributionTime_; }
      set {
        lastTechGoldContributionTime_ = value;
      }
    }

    /// <summary>Field number for the "inviteCount" field.</summary>
    public const int InviteCountFieldNumber = 15;
    private int inviteCount_;
    /// <summary>
    /// 邀请次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InviteCount {
      get { return inviteCount_; }
      set {
        inviteCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceMemberInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceMemberInfo other) {
      // A null argument, including one from the object overload when the type does not match, is
      // never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself without any field checks.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (AllianceId != other.AllianceId) return false;
      if (Title != other.Title) return false;
      if (JoinTime != other.JoinTime) return false;
      if (AvailableTechResourceContribution != other.AvailableTechResourceContribution) return false;
      if (TechGoldContribution != other.TechGoldContribution) return false;
      if (JoinCDOverTime != other.JoinCDOverTime) return false;
      if (IsOnline != other.IsOnline) return false;
      if (OffonlineTime != other.OffonlineTime) return false;
      // object.Equals treats two nulls as equal, one null as unequal, and otherwise defers to the
      // nested message's own Equals, so sub-messages compare by content.
      if (!object.Equals(PlayerExposeData, other.PlayerExposeData)) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (NextTechResourceContributionRecoverTime != other.NextTechResourceContributionRecoverTime) return false;
      if (Score != other.Score) return false;
      if (LastTechGoldContributionTime != other.LastTechGoldContributionTime) return false;
      if (InviteCount != other.InviteCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with every field at its
      // default hashes to 1. Equal instances have the same non-default fields, so their hashes
      // match, as Equals requires.
      int hash = 1;
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (Title != 0) hash ^= Title.GetHashCode();
      if (JoinTime != 0L) hash ^= JoinTime.GetHashCode();
      if (AvailableTechResourceContribution != 0) hash ^= AvailableTechResourceContribution.GetHashCode();
      if (TechGoldContribution != 0) hash ^= TechGoldContribution.GetHashCode();
      if (JoinCDOverTime != 0L) hash ^= JoinCDOverTime.GetHashCode();
      if (IsOnline != false) hash ^= IsOnline.GetHashCode();
      if (OffonlineTime != 0L) hash ^= OffonlineTime.GetHashCode();
      if (playerExposeData_ != null) hash ^= PlayerExposeData.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (NextTechResourceContributionRecoverTime != 0L) hash ^= NextTechResourceContributionRecoverTime.GetHashCode();
      if (Score != 0L) hash ^= Score.GetHashCode();
      if (LastTechGoldContributionTime != 0L) hash ^= LastTechGoldContributionTime.GetHashCode();
      if (InviteCount != 0) hash ^= InviteCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the message as JSON for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields equal to their default are not written, and fields go out in ascending field-number
      // order.
      if (PlayerId != 0L) {
        // A tag byte is (field number << 3) | wire type. Here 8 = (1 << 3) | 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (AllianceId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(AllianceId);
      }
      if (Title != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Title);
      }
      if (JoinTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(JoinTime);
      }
      if (AvailableTechResourceContribution != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AvailableTechResourceContribution);
      }
      if (TechGoldContribution != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TechGoldContribution);
      }
      if (JoinCDOverTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(JoinCDOverTime);
      }
      if (IsOnline != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsOnline);
      }
      if (OffonlineTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(OffonlineTime);
      }
      if (playerExposeData_ != null) {
        // 82 = (10 << 3) | 2, the length-delimited wire type. WriteMessage writes the
        // sub-message's length, then its bytes.
        output.WriteRawTag(82);
        output.WriteMessage(PlayerExposeData);
      }
      if (position_ != null) {
        // 90 = (11 << 3) | 2, again length-delimited for the nested coordinate.
        output.WriteRawTag(90);
        output.WriteMessage(Position);
      }
      if (NextTechResourceContributionRecoverTime != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(NextTechResourceContributionRecoverTime);
      }
      if (Score != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(Score);
      }
      if (LastTechGoldContributionTime != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(LastTechGoldContributionTime);
      }
      if (InviteCount != 0) {
        // 120 = (15 << 3) | 0. Field 15 is the highest field number whose tag still fits in one
        // byte.
        output.WriteRawTag(120);
        output.WriteInt32(InviteCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field. Every field number here is 15 or less, so each tag
      // costs exactly 1 byte, which is the leading 1 in every sum.
      int size = 0;
      if (PlayerId != 0L) {
        // Varint size grows with magnitude. For example, PlayerId 300 needs 2 bytes, so with the
        // tag this adds 3. A negative int64 always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (Title != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Title);
      }
      if (JoinTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(JoinTime);
      }
      if (AvailableTechResourceContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvailableTechResourceContribution);
      }
      if (TechGoldContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechGoldContribution);
      }
      if (JoinCDOverTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(JoinCDOverTime);
      }
      if (IsOnline != false) {
        // A true bool is the tag byte plus a single varint byte holding 1.
        size += 1 + 1;
      }
      if (OffonlineTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OffonlineTime);
      }
      if (playerExposeData_ != null) {
        // ComputeMessageSize counts the nested message's bytes plus the varint length prefix that
        // WriteMessage writes before them.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerExposeData);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (NextTechResourceContributionRecoverTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextTechResourceContributionRecoverTime);
      }
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      if (LastTechGoldContributionTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastTechGoldContributionTime);
      }
      if (InviteCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InviteCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceMemberInfo other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A scalar is copied only when the other side is non-default. So merging can set or change a
      // value but can never clear one back to zero or false.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.Title != 0) {
        Title = other.Title;
      }
      if (other.JoinTime != 0L) {
        JoinTime = other.JoinTime;
      }
      if (other.AvailableTechResourceContribution != 0) {
        AvailableTechResourceContribution = other.AvailableTechResourceContribution;
      }
      if (other.TechGoldContribution != 0) {
        TechGoldContribution = other.TechGoldContribution;
      }
      if (other.JoinCDOverTime != 0L) {
        JoinCDOverTime = other.JoinCDOverTime;
      }
      if (other.IsOnline != false) {
        IsOnline = other.IsOnline;
      }
      if (other.OffonlineTime != 0L) {
        OffonlineTime = other.OffonlineTime;
      }
      // Nested messages are merged field by field into this instance's own object, created first
      // if it is missing. The other message's reference is never taken over.
      if (other.playerExposeData_ != null) {
        if (playerExposeData_ == null) {
          playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        PlayerExposeData.MergeFrom(other.PlayerExposeData);
      }
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.NextTechResourceContributionRecoverTime != 0L) {
        NextTechResourceContributionRecoverTime = other.NextTechResourceContributionRecoverTime;
      }
      if (other.Score != 0L) {
        Score = other.Score;
      }
      if (other.LastTechGoldContributionTime != 0L) {
        LastTechGoldContributionTime = other.LastTechGoldContributionTime;
      }
      if (other.InviteCount != 0) {
        InviteCount = other.InviteCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is being read as a nested one. That ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags not listed, including a known field number sent with an unexpected wire type, are
          // skipped and dropped. They are not kept for re-serialization.
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 16: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 24: {
            // Stores the cast value directly, with no check that it names a declared
            // AllianceTitleType member.
            title_ = (global::Com.Albetro.Cod.Protocol.AllianceTitleType) input.ReadEnum();
            break;
          }
          case 32: {
            JoinTime = input.ReadInt64();
            break;
          }
          case 40: {
            AvailableTechResourceContribution = input.ReadInt32();
            break;
          }
          case 48: {
            TechGoldContribution = input.ReadInt32();
            break;
          }
          case 56: {
            JoinCDOverTime = input.ReadInt64();
            break;
          }
          case 64: {
            // ReadBool treats any non-zero varint as true.
            IsOnline = input.ReadBool();
            break;
          }
          case 72: {
            OffonlineTime = input.ReadInt64();
            break;
          }
          case 82: {
            // If field 10 appears more than once in the stream, each occurrence is merged into the
            // same object instead of replacing it.
            if (playerExposeData_ == null) {
              playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(playerExposeData_);
            break;
          }
          case 90: {
            // Field 11 follows the same rule: repeated occurrences merge into one TileCoordinate.
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(position_);
            break;
          }
          case 96: {
            NextTechResourceContributionRecoverTime = input.ReadInt64();
            break;
          }
          case 104: {
            Score = input.ReadInt64();
            break;
          }
          case 112: {
            LastTechGoldContributionTime = input.ReadInt64();
            break;
          }
          case 120: {
            // When a scalar field repeats in the stream, the last value read wins.
            InviteCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}

#endregion
