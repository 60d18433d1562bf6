/*
 * Defines three request messages for achievement actions, each converting to and from the protobuf
 * wire format with the same set of members. Each has a static Parser, a copy constructor used by
 * Clone, value equality and hashing, and WriteTo, CalculateSize and MergeFrom routines that must
 * stay in step. ReqAchievementReward carries one int64, ReqAchievementMedalShow carries two int32
 * values, and ReqAchievementEveryDayReward has no fields, so its encoding is always empty. All
 * three take their descriptors from the commands reflection file by index. Fields left at zero are
 * never written and read back as zero.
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
  /// Single-field request whose Id is field 1. When Id is left at 0, the message encodes to zero
  /// bytes, which a reader cannot tell apart from an explicit 0.
  /// </summary>
  public sealed class ReqAchievementReward : pb::IMessage<ReqAchievementReward> {
    private static readonly pb::MessageParser<ReqAchievementReward> _parser = new pb::MessageParser<ReqAchievementReward>(() => new ReqAchievementReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAchievementReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 97 in the commands descriptor's message list. The next two classes use 98 and 108,
      // and each index must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[97]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementReward() {
    }

    /// <summary>
    /// Copies the one value-type field, so the clone is fully independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementReward(ReqAchievementReward other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementReward Clone() {
      return new ReqAchievementReward(this);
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

    /// <summary>
    /// When other is not a ReqAchievementReward, the as cast yields null and the typed overload
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqAchievementReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAchievementReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    /// <summary>
    /// Id = 0 leaves the hash at 1, which is the same value as an instance whose Id was never set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint). Nothing at all is written when Id is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
    }

    /// <summary>
    /// Example: Id = 1 costs 1 tag byte plus 1 value byte, 2 in total. Any negative Id takes 10
    /// value bytes, 11 in total.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero Id in other is copied, so merging a default instance changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAchievementReward other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
    }

    /// <summary>
    /// Only tag 8 is recognised, and every other field is skipped by SkipLastField. If tag 8 occurs
    /// more than once, the last Id read is kept.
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
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with two int32 fields: ConfigId is field 1 and Position is field 2.
  /// </summary>
  public sealed class ReqAchievementMedalShow : pb::IMessage<ReqAchievementMedalShow> {
    private static readonly pb::MessageParser<ReqAchievementMedalShow> _parser = new pb::MessageParser<ReqAchievementMedalShow>(() => new ReqAchievementMedalShow());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAchievementMedalShow> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 98 in the same commands descriptor list used by the class above.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementMedalShow() {
    }

    /// <summary>
    /// Both fields are ints, so the copy shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementMedalShow(ReqAchievementMedalShow other) : this() {
      configId_ = other.configId_;
      position_ = other.position_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementMedalShow Clone() {
      return new ReqAchievementMedalShow(this);
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 1;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqAchievementMedalShow);
    }

    /// <summary>
    /// A reference check comes first and short-circuits comparing an instance with itself. After
    /// that, both fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAchievementMedalShow other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfigId != other.ConfigId) return false;
      if (Position != other.Position) return false;
      return true;
    }

    /// <summary>
    /// Fields at 0 are left out of the hash. For example, ConfigId = 3 and Position = 0 give 1 ^ 3
    /// = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes ConfigId under tag 8 and Position under tag 16 (field 2, varint). Each is omitted
    /// when it is 0, in the same order CalculateSize counts them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConfigId);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
    }

    /// <summary>
    /// Example: ConfigId = 200 needs a two-byte varint, so it costs 1 + 2 = 3 bytes. Position = 1
    /// adds 1 + 1 = 2, for 5 bytes in total.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      return size;
    }

    /// <summary>
    /// Each field is copied only when it is non-zero in other, so a Position of 0 in other cannot
    /// clear a Position set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAchievementMedalShow other) {
      if (other == null) {
        return;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
    }

    /// <summary>
    /// Tags 8 and 16 set the two fields, and anything else is skipped. The loop ends when ReadTag
    /// returns 0.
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
            ConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with no fields at all. Every instance equals every other, hashes to 1 and encodes to
  /// zero bytes.
  /// </summary>
  public sealed class ReqAchievementEveryDayReward : pb::IMessage<ReqAchievementEveryDayReward> {
    private static readonly pb::MessageParser<ReqAchievementEveryDayReward> _parser = new pb::MessageParser<ReqAchievementEveryDayReward>(() => new ReqAchievementEveryDayReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAchievementEveryDayReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 108 in the commands descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[108]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementEveryDayReward() {
    }

    /// <summary>
    /// There is nothing to copy, but Clone still returns a new object rather than this.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementEveryDayReward(ReqAchievementEveryDayReward other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAchievementEveryDayReward Clone() {
      return new ReqAchievementEveryDayReward(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqAchievementEveryDayReward);
    }

    /// <summary>
    /// With no fields to compare, any non-null instance is equal to this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAchievementEveryDayReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which matches CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// The only effect is the null check, because there is no state to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAchievementEveryDayReward other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Still reads through the whole input. Every field it finds is skipped and discarded, since
    /// this message defines none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
