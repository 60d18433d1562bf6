/*
 * Carries an int64 QueueId, two repeated PlayerExposeData lists (AtkPlayerExposeData and
 * DefPlayerExposeData), two optional TileCoordinate messages, an int32 WorldPointType, three int64
 * time values and two enums, and converts them to and from the protobuf wire format. Each list is
 * a readonly RepeatedField created with the object and never null. A static FieldCodec carries
 * each list's tag and element parser, while the list's own WriteTo, CalculateSize and
 * AddEntriesFrom do the per-element work. The coordinates stay null until set or read, and null
 * counts as absent. Scalars and enums are written only when non-zero. Merging appends the lists,
 * merges the coordinates in place and overwrites scalars only with non-default values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceBattleMovementInfo : pb::IMessage<AllianceBattleMovementInfo> {
    private static readonly pb::MessageParser<AllianceBattleMovementInfo> _parser = new pb::MessageParser<AllianceBattleMovementInfo>(() => new AllianceBattleMovementInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceBattleMovementInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 93 in the models reflection file's message list, which must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[93]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBattleMovementInfo() {
    }

    /// <summary>
    /// Lists, coordinates and scalars are copied in field-number order, and none of the copied
    /// state is shared by reference with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBattleMovementInfo(AllianceBattleMovementInfo other) : this() {
      queueId_ = other.queueId_;
      // The field initializer has already created an empty list, and it is replaced here. Because
      // PlayerExposeData is a message type, RepeatedField.Clone clones each element, so the copy's
      // list holds its own instances.
      atkPlayerExposeData_ = other.atkPlayerExposeData_.Clone();
      defPlayerExposeData_ = other.defPlayerExposeData_.Clone();
      // Goes through the setters and copies null as null. A non-null coordinate is replaced by its
      // Clone, so the two objects do not share it.
      AtkPosition = other.atkPosition_ != null ? other.AtkPosition.Clone() : null;
      DefPosition = other.defPosition_ != null ? other.DefPosition.Clone() : null;
      worldPointType_ = other.worldPointType_;
      remainTime_ = other.remainTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      marchAction_ = other.marchAction_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBattleMovementInfo Clone() {
      return new AllianceBattleMovementInfo(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    private long queueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    /// <summary>Field number for the "atkPlayerExposeData" field.</summary>
    public const int AtkPlayerExposeDataFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2. The codec writes every element as its own tag-and-length
    /// record, so a list of three entries produces three tag 18 records.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerExposeData> _repeated_atkPlayerExposeData_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PlayerExposeData.Parser);
    /// <summary>
    /// Has no setter, so callers change the list's contents rather than the list itself. The
    /// reference is only ever replaced in the copy constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> atkPlayerExposeData_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> AtkPlayerExposeData {
      get { return atkPlayerExposeData_; }
    }

    /// <summary>Field number for the "defPlayerExposeData" field.</summary>
    public const int DefPlayerExposeDataFieldNumber = 3;
    /// <summary>
    /// Same layout as the list above, using tag 26, which is field 3 with wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerExposeData> _repeated_defPlayerExposeData_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.PlayerExposeData.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> defPlayerExposeData_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> DefPlayerExposeData {
      get { return defPlayerExposeData_; }
    }

    /// <summary>Field number for the "atkPosition" field.</summary>
    public const int AtkPositionFieldNumber = 4;
    /// <summary>
    /// Null means absent. When set, it is written under tag 34 even if every coordinate field is at
    /// its default.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate atkPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate AtkPosition {
      get { return atkPosition_; }
      set {
        atkPosition_ = value;
      }
    }

    /// <summary>Field number for the "defPosition" field.</summary>
    public const int DefPositionFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate defPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate DefPosition {
      get { return defPosition_; }
      set {
        defPosition_ = value;
      }
    }

    /// <summary>Field number for the "worldPointType" field.</summary>
    public const int WorldPointTypeFieldNumber = 6;
    private int worldPointType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorldPointType {
      get { return worldPointType_; }
      set {
        worldPointType_ = value;
      }
    }

    /// <summary>Field number for the "remainTime" field.</summary>
    public const int RemainTimeFieldNumber = 7;
    private long remainTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 8;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 9;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "marchAction" field.</summary>
    public const int MarchActionFieldNumber = 10;
    /// <summary>
    /// Enum fields start at 0, which is also the value treated as absent by WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchAction marchAction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchAction MarchAction {
      get { return marchAction_; }
      set {
        marchAction_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 11;
    private global::Com.Albetro.Cod.Protocol.MarchState state_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceBattleMovementInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceBattleMovementInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      // RepeatedField.Equals compares counts and then the elements in order, so the same entries
      // in a different order are not equal.
      if(!atkPlayerExposeData_.Equals(other.atkPlayerExposeData_)) return false;
      if(!defPlayerExposeData_.Equals(other.defPlayerExposeData_)) return false;
      if (!object.Equals(AtkPosition, other.AtkPosition)) return false;
      if (!object.Equals(DefPosition, other.DefPosition)) return false;
      if (WorldPointType != other.WorldPointType) return false;
      if (RemainTime != other.RemainTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (MarchAction != other.MarchAction) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      // Each list is hashed even when empty, unlike the scalar fields, which are skipped at their
      // defaults.
      hash ^= atkPlayerExposeData_.GetHashCode();
      hash ^= defPlayerExposeData_.GetHashCode();
      if (atkPosition_ != null) hash ^= AtkPosition.GetHashCode();
      if (defPosition_ != null) hash ^= DefPosition.GetHashCode();
      if (WorldPointType != 0) hash ^= WorldPointType.GetHashCode();
      if (RemainTime != 0L) hash ^= RemainTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (MarchAction != 0) hash ^= MarchAction.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order. The length-delimited tags are 18, 26, 34 and 42,
    /// and fields 6 to 11 use varint tags from 48 to 88 in steps of 8: for example, field 10 gives
    /// 10&lt;&lt;3|0 = 80.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (QueueId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
      // An empty list writes nothing. Otherwise each element produces one record in list order.
      atkPlayerExposeData_.WriteTo(output, _repeated_atkPlayerExposeData_codec);
      defPlayerExposeData_.WriteTo(output, _repeated_defPlayerExposeData_codec);
      if (atkPosition_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AtkPosition);
      }
      if (defPosition_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(DefPosition);
      }
      if (WorldPointType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(WorldPointType);
      }
      if (RemainTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(RemainTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(EndTime);
      }
      if (MarchAction != 0) {
        output.WriteRawTag(80);
        // The enum is written as its int value, so a value with no named MarchAction member still
        // round-trips through MergeFrom.
        output.WriteEnum((int) MarchAction);
      }
      if (State != 0) {
        output.WriteRawTag(88);
        output.WriteEnum((int) State);
      }
    }

    /// <summary>
    /// Must add up to exactly what WriteTo emits. Example: QueueId = 5 plus one AtkPlayerExposeData
    /// element with a 10-byte body gives 2 + (1 + 1 + 10) = 14.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      // The codec-based size already includes a tag byte and a length prefix for each element,
      // which is why no extra 1 is added here.
      size += atkPlayerExposeData_.CalculateSize(_repeated_atkPlayerExposeData_codec);
      size += defPlayerExposeData_.CalculateSize(_repeated_defPlayerExposeData_codec);
      if (atkPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkPosition);
      }
      if (defPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefPosition);
      }
      if (WorldPointType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorldPointType);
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
      if (MarchAction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MarchAction);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceBattleMovementInfo other) {
      if (other == null) {
        return;
      }
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      // Add appends other's elements after this object's existing ones. The same PlayerExposeData
      // objects then sit in both lists, unlike in the copy constructor, which clones them.
      atkPlayerExposeData_.Add(other.atkPlayerExposeData_);
      defPlayerExposeData_.Add(other.defPlayerExposeData_);
      if (other.atkPosition_ != null) {
        // Creates an empty coordinate first, so the merge below has a target. Coordinate fields
        // set here but at their defaults in other are kept.
        if (atkPosition_ == null) {
          atkPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        AtkPosition.MergeFrom(other.AtkPosition);
      }
      if (other.defPosition_ != null) {
        if (defPosition_ == null) {
          defPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        DefPosition.MergeFrom(other.DefPosition);
      }
      if (other.WorldPointType != 0) {
        WorldPointType = other.WorldPointType;
      }
      if (other.RemainTime != 0L) {
        RemainTime = other.RemainTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.MarchAction != 0) {
        MarchAction = other.MarchAction;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Scalars keep the last value seen, lists grow with each
    /// occurrence, and unknown tags are skipped.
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
            QueueId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each tag 18 occurrence carries one length-delimited element, which AddEntriesFrom
            // parses with the codec's parser and appends, so the list keeps wire order.
            atkPlayerExposeData_.AddEntriesFrom(input, _repeated_atkPlayerExposeData_codec);
            break;
          }
          case 26: {
            defPlayerExposeData_.AddEntriesFrom(input, _repeated_defPlayerExposeData_codec);
            break;
          }
          // A repeated tag 34 merges into the existing coordinate instead of replacing it.
          case 34: {
            if (atkPosition_ == null) {
              atkPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(atkPosition_);
            break;
          }
          case 42: {
            if (defPosition_ == null) {
              defPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(defPosition_);
            break;
          }
          case 48: {
            WorldPointType = input.ReadInt32();
            break;
          }
          case 56: {
            RemainTime = input.ReadInt64();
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
          // The raw int is cast straight to the enum and stored in the field, so a number with no
          // named MarchAction member is kept as it is.
          case 80: {
            marchAction_ = (global::Com.Albetro.Cod.Protocol.MarchAction) input.ReadEnum();
            break;
          }
          case 88: {
            state_ = (global::Com.Albetro.Cod.Protocol.MarchState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
