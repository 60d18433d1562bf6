/*
 * Holds one alliance help record as a protobuf message and converts it to and from the protobuf
 * binary wire format. The record has six singular fields: an id, a nested PlayerExposeData, two
 * counters, a HelpType enum, a time value and a nested HelpInfo. It also has a repeated list of
 * 64-bit player ids. Reading runs through MergeFrom(CodedInputStream), which switches on each wire
 * tag, and MergeFrom(AllianceHelpInfo) applies the same overlay rules to an in-memory object.
 * WriteTo and CalculateSize must skip and encode exactly the same fields, because an enclosing
 * message writes the CalculateSize result as a length prefix before calling WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceHelpInfo : pb::IMessage<AllianceHelpInfo> {
    /// <summary>
    /// The factory hands the parser a fresh empty instance, so every parse starts from default
    /// values and then merges the bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<AllianceHelpInfo> _parser = new pb::MessageParser<AllianceHelpInfo>(() => new AllianceHelpInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceHelpInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's reflection metadata by its position in the ModelsReflection file
      // descriptor. JsonFormatter and other reflection users depend on that index selecting this
      // message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[87]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceHelpInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceHelpInfo(AllianceHelpInfo other) : this() {
      // Scalars and enums are copied by value. The nested messages and the list are cloned, so
      // changing the copy never alters the source.
      id_ = other.id_;
      // A null nested message stays null, so a field that is absent in the source is also absent
      // in the copy.
      PlayerData = other.playerData_ != null ? other.PlayerData.Clone() : null;
      count_ = other.count_;
      totalCount_ = other.totalCount_;
      helpType_ = other.helpType_;
      time_ = other.time_;
      HelpInfo = other.helpInfo_ != null ? other.HelpInfo.Clone() : null;
      // The readonly field may be reassigned here because this is a constructor. The empty list
      // from the field initializer is replaced by a clone of the source's list.
      playerId_ = other.playerId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceHelpInfo Clone() {
      return new AllianceHelpInfo(this);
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

    /// <summary>Field number for the "playerData" field.</summary>
    public const int PlayerDataFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. That is different from an empty PlayerExposeData, which is
    /// still written as a zero-length entry.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData playerData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData PlayerData {
      get { return playerData_; }
      set {
        playerData_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "totalCount" field.</summary>
    public const int TotalCountFieldNumber = 4;
    private int totalCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    /// <summary>Field number for the "helpType" field.</summary>
    public const int HelpTypeFieldNumber = 5;
    /// <summary>
    /// An enum field defaults to 0 and is stored as a cast integer, so numbers outside the known
    /// members survive a read.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.HelpType helpType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.HelpType HelpType {
      get { return helpType_; }
      set {
        helpType_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 6;
    private long time_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "helpInfo" field.</summary>
    public const int HelpInfoFieldNumber = 7;
    private global::Com.Albetro.Cod.Protocol.HelpInfo helpInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.HelpInfo HelpInfo {
      get { return helpInfo_; }
      set {
        helpInfo_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 shifted left three bits, or-ed with wire type 2 (length-delimited). The
    /// list is therefore written packed: one tag, one byte-length, then a varint for each id.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_playerId_codec
        = pb::FieldCodec.ForInt64(66);
    /// <summary>
    /// Exposed without a setter and never null. Callers add to or clear this one list in place.
    /// </summary>
    private readonly pbc::RepeatedField<long> playerId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> PlayerId {
      get { return playerId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that isn't an AllianceHelpInfo becomes null through the cast, so the comparison
      // returns false.
      return Equals(other as AllianceHelpInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceHelpInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // object.Equals counts two nulls as equal and one null as unequal, and otherwise calls the
      // nested message's own Equals.
      if (!object.Equals(PlayerData, other.PlayerData)) return false;
      if (Count != other.Count) return false;
      if (TotalCount != other.TotalCount) return false;
      if (HelpType != other.HelpType) return false;
      if (Time != other.Time) return false;
      if (!object.Equals(HelpInfo, other.HelpInfo)) return false;
      // Lists are equal only with the same length and the same ids in the same order.
      if(!playerId_.Equals(other.playerId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are left out of the hash. Equal objects hold equal values and so
      // still produce equal hashes.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (playerData_ != null) hash ^= PlayerData.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (HelpType != 0) hash ^= HelpType.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (helpInfo_ != null) hash ^= HelpInfo.GetHashCode();
      hash ^= playerId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint). Every tag in this message is below 128 and
        // fits in one byte.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (playerData_ != null) {
        // Tag 18 is field 2, length-delimited. WriteMessage writes the nested message's size first
        // and then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(PlayerData);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (TotalCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalCount);
      }
      if (HelpType != 0) {
        output.WriteRawTag(40);
        // The enum goes out as its integer value, encoded as a varint.
        output.WriteEnum((int) HelpType);
      }
      if (Time != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Time);
      }
      if (helpInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(HelpInfo);
      }
      // An empty list writes nothing at all, not even a tag.
      playerId_.WriteTo(output, _repeated_playerId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // The 1 counts the single tag byte. For Id = 300 the varint takes 2 bytes, giving 3; a
        // negative Id always takes a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (playerData_ != null) {
        // The message size includes the varint length prefix as well as the nested bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerData);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      if (HelpType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HelpType);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (helpInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HelpInfo);
      }
      // For a non-empty list this adds the tag, the length prefix and every id's varint size.
      size += playerId_.CalculateSize(_repeated_playerId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceHelpInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.playerData_ != null) {
        // Nested messages are merged field by field, not replaced. An empty target is created
        // first so there is something to merge into.
        if (playerData_ == null) {
          playerData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        PlayerData.MergeFrom(other.PlayerData);
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
      if (other.HelpType != 0) {
        HelpType = other.HelpType;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.helpInfo_ != null) {
        if (helpInfo_ == null) {
          helpInfo_ = new global::Com.Albetro.Cod.Protocol.HelpInfo();
        }
        HelpInfo.MergeFrom(other.HelpInfo);
      }
      // Ids are appended after the existing ones, and duplicates are kept.
      playerId_.Add(other.playerId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are consumed and dropped, so newer fields don't break reading but are
            // lost on re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 18: {
            if (playerData_ == null) {
              playerData_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            // When field 2 appears more than once, each occurrence merges into the same object.
            input.ReadMessage(playerData_);
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            TotalCount = input.ReadInt32();
            break;
          }
          case 40: {
            helpType_ = (global::Com.Albetro.Cod.Protocol.HelpType) input.ReadEnum();
            break;
          }
          case 48: {
            Time = input.ReadInt64();
            break;
          }
          case 58: {
            if (helpInfo_ == null) {
              helpInfo_ = new global::Com.Albetro.Cod.Protocol.HelpInfo();
            }
            input.ReadMessage(helpInfo_);
            break;
          }
          // 64 is field 8 as single varints, and 66 is the packed form. Both are accepted, so
          // either encoding is read.
          case 64:
          case 66: {
            playerId_.AddEntriesFrom(input, _repeated_playerId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
