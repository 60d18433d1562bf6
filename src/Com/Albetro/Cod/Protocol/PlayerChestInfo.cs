/*
 * Carries one chest record for a player (ids, a tile position, a status code and four time values)
 * and converts it to and from the protobuf binary wire format. Scalar fields follow proto3 default
 * handling: a zero is never written, is left out of the hash and is never copied by
 * MergeFrom(PlayerChestInfo), so zero and unset look the same. The Position sub-message is null
 * when absent and is merged rather than replaced when it arrives again. GetLeftsSec adds a
 * game-side helper that combines EndTime with the global PlayerModel.PlayerData.UpdateTime for
 * chests in status 1.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using Assets.CustomAssets.Scripts.Model.Player;

namespace Com.Albetro.Cod.Protocol {

  public sealed class PlayerChestInfo : pb::IMessage<PlayerChestInfo> {
    /// <summary>
    /// A single shared parser whose factory creates an empty PlayerChestInfo for
    /// MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<PlayerChestInfo> _parser = new pb::MessageParser<PlayerChestInfo>(() => new PlayerChestInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerChestInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the ModelsReflection message list, so the index must match this
      // message's place in that descriptor.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[102]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChestInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChestInfo(PlayerChestInfo other) : this() {
      // Scalars are copied by value and Position is replaced by its own Clone, so the copy does
      // not hold the source's TileCoordinate object.
      id_ = other.id_;
      playerId_ = other.playerId_;
      chestId_ = other.chestId_;
      Position = other.position_ != null ? other.Position.Clone() : null;
      chestStatus_ = other.chestStatus_;
      passTime_ = other.passTime_;
      totalTime_ = other.totalTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChestInfo Clone() {
      return new PlayerChestInfo(this);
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

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private long playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "chestId" field.</summary>
    public const int ChestIdFieldNumber = 3;
    private int chestId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChestId {
      get { return chestId_; }
      set {
        chestId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    /// <summary>
    /// Null means no position; the setter accepts null, which stops the field from being written.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "chestStatus" field.</summary>
    public const int ChestStatusFieldNumber = 5;
    /// <summary>
    /// Stores the status codes listed on ChestStatus; within this class only the value 1 changes
    /// behaviour, in GetLeftsSec.
    /// </summary>
    private int chestStatus_;
    /// <summary>
    /// 宝箱状态：0未占领  1占领开始剩余时间（位置与宝箱怪人物静止时间）  2破宝箱时间（直接显示倒计时）  3拾取宝箱点击  4过度动画  5宝箱过期失效
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChestStatus {
      get { return chestStatus_; }
      set {
        chestStatus_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 6;
    private long passTime_;
    /// <summary>
    /// 已开始时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 7;
    private long totalTime_;
    /// <summary>
    /// 总时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 8;
    private long startTime_;
    /// <summary>
    /// 宝箱生成时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 9;
    private long endTime_;
    /// <summary>
    /// 宝箱消失时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-PlayerChestInfo argument becomes null through the as cast and so compares unequal.
      return Equals(other as PlayerChestInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerChestInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All nine fields must match; Position goes through object.Equals so two nulls count as
      // equal.
      if (Id != other.Id) return false;
      if (PlayerId != other.PlayerId) return false;
      if (ChestId != other.ChestId) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (ChestStatus != other.ChestStatus) return false;
      if (PassTime != other.PassTime) return false;
      if (TotalTime != other.TotalTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars and a null Position are skipped, matching the rule that WriteTo leaves them
      // out.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (ChestId != 0) hash ^= ChestId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (ChestStatus != 0) hash ^= ChestStatus.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalar tags use wire type 0 (varint): field 1 gives 1 << 3 = 8 and field 5 gives 40, while
      // Position, field 4, is length-delimited: 4 << 3 | 2 = 34.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (ChestId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ChestId);
      }
      if (position_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Position);
      }
      if (ChestStatus != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ChestStatus);
      }
      if (PassTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(PassTime);
      }
      if (TotalTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(TotalTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // One tag byte plus the varint length of the value. Example: Id = 300 takes two varint
        // bytes, so it adds 1 + 2 = 3; a negative long always takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (ChestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChestId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (ChestStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChestStatus);
      }
      if (PassTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
      }
      if (TotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerChestInfo other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a zero in other can never reset a value already held
      // here.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.ChestId != 0) {
        ChestId = other.ChestId;
      }
      // Position is merged into the existing TileCoordinate, or into a new empty one when this
      // side has none.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.ChestStatus != 0) {
        ChestStatus = other.ChestStatus;
      }
      if (other.PassTime != 0L) {
        PassTime = other.PassTime;
      }
      if (other.TotalTime != 0L) {
        TotalTime = other.TotalTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped and dropped; a scalar seen more than once keeps the last value
      // read, while Position merges.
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
            PlayerId = input.ReadInt64();
            break;
          }
          case 24: {
            ChestId = input.ReadInt32();
            break;
          }
          case 34: {
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(position_);
            break;
          }
          case 40: {
            ChestStatus = input.ReadInt32();
            break;
          }
          case 48: {
            PassTime = input.ReadInt64();
            break;
          }
          case 56: {
            TotalTime = input.ReadInt64();
            break;
          }
          case 64: {
            StartTime = input.ReadInt64();
            break;
          }
          case 72: {
            EndTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns 0 for every status other than 1. For status 1 it divides EndTime and
    /// PlayerModel.PlayerData.UpdateTime by 1000 separately, each with integer truncation, then
    /// subtracts: EndTime 125900 and UpdateTime 120100 give 125 - 120 = 5. The result goes negative
    /// once UpdateTime is past EndTime.
    /// </summary>
    public long GetLeftsSec()
    {
      if(ChestStatus == 1)
      {
        var restTime = EndTime/1000 - PlayerModel.PlayerData.UpdateTime/1000;
        return restTime;
      }
      return 0;
    }
  }
}

#endregion
