/*
 * Models one alliance treasure help entry: ids for the entry, the treasure config, the owning
 * player and the helping player, name and icon strings, and three 64-bit time-related values. It
 * converts the entry to and from the protobuf wire format, writing fields 1 to 9 in order and
 * omitting any field that is 0 or the empty string. The two string properties refuse null, so
 * every method reads their Length without a null check. Equality, hashing and the object merge
 * share the rule that defaults count as unset, and parsing keeps the last value seen for each tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceTreasureHelpInfo : pb::IMessage<AllianceTreasureHelpInfo> {
    private static readonly pb::MessageParser<AllianceTreasureHelpInfo> _parser = new pb::MessageParser<AllianceTreasureHelpInfo>(() => new AllianceTreasureHelpInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTreasureHelpInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor lookup by position in the models message list; the index must match this
      // message's place in that schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[112]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTreasureHelpInfo() {
    }

    /// <summary>
    /// Strings are immutable and the rest are value types, so copying the references still gives a
    /// fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTreasureHelpInfo(AllianceTreasureHelpInfo other) : this() {
      id_ = other.id_;
      treasureConfigId_ = other.treasureConfigId_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      icon_ = other.icon_;
      remainTime_ = other.remainTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      helpPlayerId_ = other.helpPlayerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTreasureHelpInfo Clone() {
      return new AllianceTreasureHelpInfo(this);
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

    /// <summary>Field number for the "treasureConfigId" field.</summary>
    public const int TreasureConfigIdFieldNumber = 2;
    private int treasureConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TreasureConfigId {
      get { return treasureConfigId_; }
      set {
        treasureConfigId_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 3;
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 4;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign the empty string instead,
        // which is then omitted on the wire.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        // Same null rule as PlayerName, so Icon is never null.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "remainTime" field.</summary>
    public const int RemainTimeFieldNumber = 6;
    /// <summary>
    /// Stored as a plain long like StartTime and EndTime. Nothing here derives it from the other
    /// two or checks how they relate.
    /// </summary>
    private long remainTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 7;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 8;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "helpPlayerId" field.</summary>
    public const int HelpPlayerIdFieldNumber = 9;
    private long helpPlayerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HelpPlayerId {
      get { return helpPlayerId_; }
      set {
        helpPlayerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTreasureHelpInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTreasureHelpInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TreasureConfigId != other.TreasureConfigId) return false;
      if (PlayerId != other.PlayerId) return false;
      // String inequality is ordinal and case-sensitive.
      if (PlayerName != other.PlayerName) return false;
      if (Icon != other.Icon) return false;
      if (RemainTime != other.RemainTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (HelpPlayerId != other.HelpPlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields are skipped so the hash matches what is written, and equal instances always
      // hash the same. Because fields are combined with XOR, two fields holding the same value
      // cancel each other out.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (TreasureConfigId != 0) hash ^= TreasureConfigId.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (RemainTime != 0L) hash ^= RemainTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (HelpPlayerId != 0L) hash ^= HelpPlayerId.GetHashCode();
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
        // Id, PlayerId and the time values go out as 64-bit varints; any negative value takes 10
        // bytes.
        output.WriteInt64(Id);
      }
      if (TreasureConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TreasureConfigId);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // Tag 34 is (4 << 3) | 2, length-delimited. A PlayerName of "abc" is written as the tag, a
        // length byte of 3 and three UTF-8 bytes, 5 bytes in all.
        output.WriteRawTag(34);
        output.WriteString(PlayerName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (RemainTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(RemainTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(EndTime);
      }
      if (HelpPlayerId != 0L) {
        output.WriteRawTag(72);
        // Tag 72 is (9 << 3) | 0, the last field.
        output.WriteInt64(HelpPlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The leading 1 is the tag byte; fields 1 to 9 all have tags below 128, so each fits in one
      // byte.
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (TreasureConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TreasureConfigId);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, which exceeds the
        // character count for non-ASCII names.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (RemainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (HelpPlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HelpPlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTreasureHelpInfo other) {
      // A null other is ignored.
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.TreasureConfigId != 0) {
        TreasureConfigId = other.TreasureConfigId;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      // An empty PlayerName or Icon in other leaves this entry's value unchanged, so a merge
      // cannot clear a string.
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      // Zero is treated as unset, so a merge cannot reset RemainTime, StartTime or EndTime to 0.
      if (other.RemainTime != 0L) {
        RemainTime = other.RemainTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.HelpPlayerId != 0L) {
        HelpPlayerId = other.HelpPlayerId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            TreasureConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 34: {
            // Goes through the setter, so parsed strings pass the same null check as assignments
            // by callers.
            PlayerName = input.ReadString();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 48: {
            RemainTime = input.ReadInt64();
            break;
          }
          case 56: {
            StartTime = input.ReadInt64();
            break;
          }
          case 64: {
            EndTime = input.ReadInt64();
            break;
          }
          case 72: {
            // Tag 72 is field 9 as a varint; as with every case, a repeated tag overwrites the
            // earlier value.
            HelpPlayerId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
