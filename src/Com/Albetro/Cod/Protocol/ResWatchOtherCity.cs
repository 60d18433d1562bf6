/*
 * Defines a Protocol Buffers message made only of seven repeated lists: buildings, unlocking
 * areas, roads, three kinds of queue entries, and a list of int32 unlocked-area values. Every
 * method walks the fields in field-number order, 1 to 7. WriteTo emits each list with its codec,
 * and CalculateSize sums the same codecs so its result matches the bytes WriteTo produces.
 * MergeFrom(CodedInputStream) routes each incoming tag to the list it belongs to and appends to
 * it. Empty lists write nothing, so a message with all lists empty serializes to zero bytes. The
 * list instances are readonly and handed to callers through the getters, who fill them in place.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResWatchOtherCity : pb::IMessage<ResWatchOtherCity> {
    private static readonly pb::MessageParser<ResWatchOtherCity> _parser = new pb::MessageParser<ResWatchOtherCity>(() => new ResWatchOtherCity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWatchOtherCity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in CommandsReflection's message list. Reordering that
      // list without changing this index would make reflection and JSON output describe another
      // type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWatchOtherCity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWatchOtherCity(ResWatchOtherCity other) : this() {
      // Each list is cloned, giving the copy its own seven lists. Message entries are cloned as
      // well, while int32 entries are plain values, so no element is shared with the original.
      buildingList_ = other.buildingList_.Clone();
      unlockedAreaList_ = other.unlockedAreaList_.Clone();
      unlockingAreaList_ = other.unlockingAreaList_.Clone();
      roadList_ = other.roadList_.Clone();
      armsQueue_ = other.armsQueue_.Clone();
      hospitalQueue_ = other.hospitalQueue_.Clone();
      trapQueue_ = other.trapQueue_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWatchOtherCity Clone() {
      return new ResWatchOtherCity(this);
    }

    /// <summary>Field number for the "buildingList" field.</summary>
    public const int BuildingListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each BuildingInfo becomes its own tagged,
    /// length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingInfo> _repeated_buildingList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.BuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> buildingList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> BuildingList {
      get { return buildingList_; }
    }

    /// <summary>Field number for the "unlockedAreaList" field.</summary>
    public const int UnlockedAreaListFieldNumber = 2;
    /// <summary>
    /// ForInt32(18) uses the length-delimited tag for field 2, so WriteTo emits these ints packed:
    /// one tag, one length, then the varints back to back. For example, the values 3 and 5 take 1
    /// tag byte, 1 length byte and 2 value bytes, 4 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unlockedAreaList_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> unlockedAreaList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockedAreaList {
      get { return unlockedAreaList_; }
    }

    /// <summary>Field number for the "unlockingAreaList" field.</summary>
    public const int UnlockingAreaListFieldNumber = 3;
    /// <summary>
    /// Tags 26, 34, 42, 50 and 58 for fields 3 to 7 follow the same rule as 10: field number times
    /// 8 plus wire type 2. Field 3 gives 3*8+2 = 26, and field 7 gives 58.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> _repeated_unlockingAreaList_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> unlockingAreaList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> UnlockingAreaList {
      get { return unlockingAreaList_; }
    }

    /// <summary>Field number for the "roadList" field.</summary>
    public const int RoadListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RoadInfo> _repeated_roadList_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.RoadInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo> roadList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo> RoadList {
      get { return roadList_; }
    }

    /// <summary>Field number for the "armsQueue" field.</summary>
    public const int ArmsQueueFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> _repeated_armsQueue_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.ArmyQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> armsQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> ArmsQueue {
      get { return armsQueue_; }
    }

    /// <summary>Field number for the "hospitalQueue" field.</summary>
    public const int HospitalQueueFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> _repeated_hospitalQueue_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.HospitalQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> hospitalQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> HospitalQueue {
      get { return hospitalQueue_; }
    }

    /// <summary>Field number for the "trapQueue" field.</summary>
    public const int TrapQueueFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> _repeated_trapQueue_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.TrapQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> trapQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> TrapQueue {
      get { return trapQueue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWatchOtherCity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWatchOtherCity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in field order and returns false at the first mismatch. Each list
      // comparison is element by element and order-sensitive.
      if(!buildingList_.Equals(other.buildingList_)) return false;
      if(!unlockedAreaList_.Equals(other.unlockedAreaList_)) return false;
      if(!unlockingAreaList_.Equals(other.unlockingAreaList_)) return false;
      if(!roadList_.Equals(other.roadList_)) return false;
      if(!armsQueue_.Equals(other.armsQueue_)) return false;
      if(!hospitalQueue_.Equals(other.hospitalQueue_)) return false;
      if(!trapQueue_.Equals(other.trapQueue_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR-ing the seven list hashes into a start of 1 gives equal messages equal hashes, as
      // Equals requires. Unequal messages may still share a hash.
      hash ^= buildingList_.GetHashCode();
      hash ^= unlockedAreaList_.GetHashCode();
      hash ^= unlockingAreaList_.GetHashCode();
      hash ^= roadList_.GetHashCode();
      hash ^= armsQueue_.GetHashCode();
      hash ^= hospitalQueue_.GetHashCode();
      hash ^= trapQueue_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the fields in ascending field number, each list in its element order. Equal
      // messages therefore produce the same bytes.
      buildingList_.WriteTo(output, _repeated_buildingList_codec);
      unlockedAreaList_.WriteTo(output, _repeated_unlockedAreaList_codec);
      unlockingAreaList_.WriteTo(output, _repeated_unlockingAreaList_codec);
      roadList_.WriteTo(output, _repeated_roadList_codec);
      armsQueue_.WriteTo(output, _repeated_armsQueue_codec);
      hospitalQueue_.WriteTo(output, _repeated_hospitalQueue_codec);
      trapQueue_.WriteTo(output, _repeated_trapQueue_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must mirror WriteTo field for field. A list handled in one method and not the other makes
      // the computed size disagree with the bytes written.
      size += buildingList_.CalculateSize(_repeated_buildingList_codec);
      size += unlockedAreaList_.CalculateSize(_repeated_unlockedAreaList_codec);
      size += unlockingAreaList_.CalculateSize(_repeated_unlockingAreaList_codec);
      size += roadList_.CalculateSize(_repeated_roadList_codec);
      size += armsQueue_.CalculateSize(_repeated_armsQueue_codec);
      size += hospitalQueue_.CalculateSize(_repeated_hospitalQueue_codec);
      size += trapQueue_.CalculateSize(_repeated_trapQueue_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWatchOtherCity other) {
      if (other == null) {
        return;
      }
      // Every list is appended to, never replaced. Entries already present stay ahead of the
      // merged ones.
      buildingList_.Add(other.buildingList_);
      unlockedAreaList_.Add(other.unlockedAreaList_);
      unlockingAreaList_.Add(other.unlockingAreaList_);
      roadList_.Add(other.roadList_);
      armsQueue_.Add(other.armsQueue_);
      hospitalQueue_.Add(other.hospitalQueue_);
      trapQueue_.Add(other.trapQueue_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing length-limited
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored, so their data does not survive a later
          // WriteTo.
          default:
            input.SkipLastField();
            break;
          case 10: {
            buildingList_.AddEntriesFrom(input, _repeated_buildingList_codec);
            break;
          }
          // Both tags belong to field 2: 16 is one unpacked varint and 18 is a packed block.
          // AddEntriesFrom reads either form by its wire type, so data written either way fills
          // the same list.
          case 16:
          case 18: {
            unlockedAreaList_.AddEntriesFrom(input, _repeated_unlockedAreaList_codec);
            break;
          }
          case 26: {
            unlockingAreaList_.AddEntriesFrom(input, _repeated_unlockingAreaList_codec);
            break;
          }
          case 34: {
            roadList_.AddEntriesFrom(input, _repeated_roadList_codec);
            break;
          }
          case 42: {
            armsQueue_.AddEntriesFrom(input, _repeated_armsQueue_codec);
            break;
          }
          case 50: {
            hospitalQueue_.AddEntriesFrom(input, _repeated_hospitalQueue_codec);
            break;
          }
          case 58: {
            trapQueue_.AddEntriesFrom(input, _repeated_trapQueue_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
