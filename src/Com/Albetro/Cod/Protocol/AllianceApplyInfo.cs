/*
 * Holds three int64 values (AllianceId, PlayerId, CreateTime) and an optional nested
 * PlayerExposeData message, and converts them to and from the protobuf wire format. The nested
 * field is a reference that stays null until it is set or read, and every member treats null as
 * absent. Equality compares it with object.Equals, hashing and writing skip it when null, and the
 * copy constructor stores a Clone of it. Merging, whether from another instance or from a stream,
 * merges into an existing nested instance instead of replacing it, and creates one first when
 * needed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceApplyInfo : pb::IMessage<AllianceApplyInfo> {
    private static readonly pb::MessageParser<AllianceApplyInfo> _parser = new pb::MessageParser<AllianceApplyInfo>(() => new AllianceApplyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceApplyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 79 in the models reflection file's message list, which must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceApplyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceApplyInfo(AllianceApplyInfo other) : this() {
      allianceId_ = other.allianceId_;
      playerId_ = other.playerId_;
      createTime_ = other.createTime_;
      // Assigns through the property, so the copy holds whatever PlayerExposeData.Clone returns
      // instead of the source's reference. A null source field stays null.
      PlayerExposeData = other.playerExposeData_ != null ? other.PlayerExposeData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceApplyInfo Clone() {
      return new AllianceApplyInfo(this);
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

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 3;
    private long createTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "playerExposeData" field.</summary>
    public const int PlayerExposeDataFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. A non-null but empty instance is still written and costs two
    /// bytes: tag 34 and a zero length.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData playerExposeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData PlayerExposeData {
      get { return playerExposeData_; }
      set {
        playerExposeData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceApplyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceApplyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      if (PlayerId != other.PlayerId) return false;
      if (CreateTime != other.CreateTime) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal.
      // Otherwise it defers to PlayerExposeData's own Equals.
      if (!object.Equals(PlayerExposeData, other.PlayerExposeData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      // Only a non-null nested message contributes to the hash, which matches how Equals and
      // WriteTo treat null.
      if (playerExposeData_ != null) hash ^= PlayerExposeData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Scalars use varint tags 8, 16 and 24. Tag 34 is field 4 with wire type 2 (length-delimited),
    /// so WriteMessage writes the nested message's size first and then its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(CreateTime);
      }
      if (playerExposeData_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(PlayerExposeData);
      }
    }

    /// <summary>
    /// ComputeMessageSize counts both the nested message's length prefix and its body. A nested
    /// body of 10 bytes therefore adds 1 + 1 + 10 = 12.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (playerExposeData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerExposeData);
      }
      return size;
    }

    /// <summary>
    /// Scalars overwrite only when non-zero in other. The nested message is merged into a local
    /// instance rather than assigned, so the two objects stay separate, and nested fields set here
    /// but at their defaults in other are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceApplyInfo other) {
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.playerExposeData_ != null) {
        // Creates the local instance first, so MergeFrom below has a target when this side was
        // still null.
        if (playerExposeData_ == null) {
          playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        PlayerExposeData.MergeFrom(other.PlayerExposeData);
      }
    }

    /// <summary>
    /// Tags 8, 16 and 24 overwrite the scalars, and unknown tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
          case 24: {
            CreateTime = input.ReadInt64();
            break;
          }
          // A repeated tag 34 merges into the same nested instance, so its fields accumulate
          // across occurrences rather than the last occurrence replacing the earlier ones.
          case 34: {
            if (playerExposeData_ == null) {
              playerExposeData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(playerExposeData_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
