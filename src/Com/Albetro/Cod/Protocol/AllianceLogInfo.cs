/*
 * Holds one alliance log entry as a protobuf message and converts it to and from the protobuf
 * binary wire format. The entry has an alliance id, an acting and a target player id and name, a
 * LogOperationType, a result string and a creation time. All eight fields are scalars, strings or
 * an enum, so there is no nested message or list to clone or merge recursively. Fields equal to
 * their default, 0 or an empty string, are skipped when writing and sizing and never overwrite
 * anything when merging. WriteTo and CalculateSize must stay in step, because an enclosing message
 * uses the size as a length prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceLogInfo : pb::IMessage<AllianceLogInfo> {
    /// <summary>
    /// Each parse starts from a new instance with every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<AllianceLogInfo> _parser = new pb::MessageParser<AllianceLogInfo>(() => new AllianceLogInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceLogInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this type's metadata from the ModelsReflection descriptor by position.
      // Reflection-based output such as ToString relies on that index.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceLogInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceLogInfo(AllianceLogInfo other) : this() {
      // Strings are immutable, so copying the references is enough to keep the clone independent.
      allianceId_ = other.allianceId_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      targetPlayerId_ = other.targetPlayerId_;
      targetPlayerName_ = other.targetPlayerName_;
      logType_ = other.logType_;
      result_ = other.result_;
      createTime_ = other.createTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceLogInfo Clone() {
      return new AllianceLogInfo(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 3;
    /// <summary>
    /// String fields start as empty and can't become null. The setter rejects null through
    /// CheckNotNull, which throws, so the Length checks below never meet a null.
    /// </summary>
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "targetPlayerId" field.</summary>
    public const int TargetPlayerIdFieldNumber = 4;
    private long targetPlayerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetPlayerId {
      get { return targetPlayerId_; }
      set {
        targetPlayerId_ = value;
      }
    }

    /// <summary>Field number for the "targetPlayerName" field.</summary>
    public const int TargetPlayerNameFieldNumber = 5;
    private string targetPlayerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetPlayerName {
      get { return targetPlayerName_; }
      set {
        targetPlayerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "logType" field.</summary>
    public const int LogTypeFieldNumber = 6;
    /// <summary>
    /// Stored as a cast integer, so values with no named member still round-trip.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.LogOperationType logType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.LogOperationType LogType {
      get { return logType_; }
      set {
        logType_ = value;
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 7;
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 8;
    private long createTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or any other type fails the cast and compares as unequal.
      return Equals(other as AllianceLogInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceLogInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      if (PlayerId != other.PlayerId) return false;
      // String != compares ordinally, character by character. Names that differ only in case are
      // therefore unequal.
      if (PlayerName != other.PlayerName) return false;
      if (TargetPlayerId != other.TargetPlayerId) return false;
      if (TargetPlayerName != other.TargetPlayerName) return false;
      if (LogType != other.LogType) return false;
      if (Result != other.Result) return false;
      if (CreateTime != other.CreateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields feed the hash. An empty string contributes nothing, matching how
      // it is omitted on the wire.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (TargetPlayerId != 0L) hash ^= TargetPlayerId.GetHashCode();
      if (TargetPlayerName.Length != 0) hash ^= TargetPlayerName.GetHashCode();
      if (LogType != 0) hash ^= LogType.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        // Tag 8 is field 1 as a varint. Every field's tag is its number times 8 plus its wire
        // type.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // Tag 26 is field 3, length-delimited. The string goes out as its UTF-8 byte count
        // followed by those bytes.
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
      }
      if (TargetPlayerId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(TargetPlayerId);
      }
      if (TargetPlayerName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TargetPlayerName);
      }
      if (LogType != 0) {
        output.WriteRawTag(48);
        // The enum goes out as its integer value in varint form.
        output.WriteEnum((int) LogType);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Result);
      }
      if (CreateTime != 0L) {
        // Tag 64 is field 8 as a varint, the last field this type writes.
        output.WriteRawTag(64);
        output.WriteInt64(CreateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // One tag byte plus the varint size. AllianceId = 1 costs 2 bytes, while any negative
        // value costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // Counts the tag, the length varint and the UTF-8 bytes. For "abc" that is 1 + 1 + 3 = 5,
        // and multi-byte characters raise the byte count above Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (TargetPlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetPlayerId);
      }
      if (TargetPlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetPlayerName);
      }
      if (LogType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LogType);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceLogInfo other) {
      // A null source leaves this object unchanged.
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      // An empty name in the source never clears a name already present here.
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.TargetPlayerId != 0L) {
        TargetPlayerId = other.TargetPlayerId;
      }
      if (other.TargetPlayerName.Length != 0) {
        TargetPlayerName = other.TargetPlayerName;
      }
      if (other.LogType != 0) {
        LogType = other.LogType;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag by tag until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips the value of any tag not listed. Unknown fields are discarded.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 26: {
            // Assigning through the property keeps the non-null rule, and ReadString never yields
            // null.
            PlayerName = input.ReadString();
            break;
          }
          case 32: {
            TargetPlayerId = input.ReadInt64();
            break;
          }
          case 42: {
            TargetPlayerName = input.ReadString();
            break;
          }
          case 48: {
            // Writes the backing field directly and keeps any integer the stream holds, even one
            // without a named member.
            logType_ = (global::Com.Albetro.Cod.Protocol.LogOperationType) input.ReadEnum();
            break;
          }
          case 58: {
            Result = input.ReadString();
            break;
          }
          case 64: {
            // When a field appears more than once, the last value read wins for every scalar and
            // string field here.
            CreateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
