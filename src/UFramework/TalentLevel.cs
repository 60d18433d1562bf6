// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/TalentLevel.proto</summary>
  public static class TalentLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/TalentLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once, before the first use of this class. TalentLevel is message 0 and
    /// TalentLevel_ARRAY is message 1, matching the order of the type info array.
    /// </summary>
    static TalentLevelReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1RhbGVudExldmVsLnByb3RvEgp1RnJhbWV3b3JrInoK",
            "C1RhbGVudExldmVsEgoKAklkGAEgASgFEhAKCEVmZmVjdElkGAIgASgFEhMK",
            "C0VmZmVjdFZhbHVlGAMgASgFEg0KBUxldmVsGAQgASgFEhcKD1RhbGVudENv",
            "bmRpdGlvbhgFIAMoBRIQCghUYWxlbnRJZBgGIAEoBSI7ChFUYWxlbnRMZXZl",
            "bF9BUlJBWRImCgVpdGVtcxgBIAMoCzIXLnVGcmFtZXdvcmsuVGFsZW50TGV2",
            "ZWxiBnByb3RvMw=="));
      // The name lists follow field numbers 1 to 6, so "TalentCondition" is bound to field 5.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TalentLevel), global::UFramework.TalentLevel.Parser, new[]{ "Id", "EffectId", "EffectValue", "Level", "TalentCondition", "TalentId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TalentLevel_ARRAY), global::UFramework.TalentLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the TalentLevel config table.
  /// </summary>
  public sealed class TalentLevel : pb::IMessage<TalentLevel> {
    /// <summary>
    /// The factory gives an empty row with an empty TalentCondition list, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<TalentLevel> _parser = new pb::MessageParser<TalentLevel>(() => new TalentLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TalentLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TalentLevelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentLevel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentLevel(TalentLevel other) : this() {
      id_ = other.id_;
      effectId_ = other.effectId_;
      effectValue_ = other.effectValue_;
      level_ = other.level_;
      // The list is cloned so the copy and the original don't share one TalentCondition; the int
      // fields copy by value.
      talentCondition_ = other.talentCondition_.Clone();
      talentId_ = other.talentId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentLevel Clone() {
      return new TalentLevel(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 2;
    private int effectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue" field.</summary>
    public const int EffectValueFieldNumber = 3;
    private int effectValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue {
      get { return effectValue_; }
      set {
        effectValue_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "TalentCondition" field.</summary>
    public const int TalentConditionFieldNumber = 5;
    /// <summary>
    /// Tag (5 &lt;&lt; 3) | 2 = 42 selects the packed form: all entries go in one length-delimited
    /// block instead of one tag each.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_talentCondition_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// A readonly list exposed by a getter only: entries are changed through TalentCondition, but
    /// the list itself can't be replaced.
    /// </summary>
    private readonly pbc::RepeatedField<int> talentCondition_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TalentCondition {
      get { return talentCondition_; }
    }

    /// <summary>Field number for the "TalentId" field.</summary>
    public const int TalentIdFieldNumber = 6;
    private int talentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentId {
      get { return talentId_; }
      set {
        talentId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TalentLevel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TalentLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (EffectId != other.EffectId) return false;
      if (EffectValue != other.EffectValue) return false;
      if (Level != other.Level) return false;
      // List equality checks count and then each value in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!talentCondition_.Equals(other.talentCondition_)) return false;
      if (TalentId != other.TalentId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectValue != 0) hash ^= EffectValue.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      // XORed with no default check; an empty list still has a hash of its own, so all-default
      // rows still hash alike.
      hash ^= talentCondition_.GetHashCode();
      if (TalentId != 0) hash ^= TalentId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Same tag rule as TalentBasic: EffectId is (2 << 3) | 0 = 16, Level 32 and TalentId 48, all
      // varints.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (EffectId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EffectId);
      }
      if (EffectValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EffectValue);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      // Writes tag 42, the byte length, and then each value as a varint: [3, 7] gives 42, 2, 3, 7.
      // An empty list writes nothing, like the skipped defaults.
      talentCondition_.WriteTo(output, _repeated_talentCondition_codec);
      if (TalentId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TalentId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses WriteTo's skip rules so the total matches the bytes written: Level = 20 adds 1 + 1 =
      // 2.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      // For [3, 7] this adds 1 + 1 + 2 = 4: the tag, the length byte and two one-byte values.
      size += talentCondition_.CalculateSize(_repeated_talentCondition_codec);
      if (TalentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TalentLevel other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-zero in other, so a zero there never clears a value here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectValue != 0) {
        EffectValue = other.EffectValue;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Appends other's entries instead of replacing them: merging [2] into [1] gives [1, 2], and
      // an empty source list changes nothing.
      talentCondition_.Add(other.talentCondition_);
      if (other.TalentId != 0) {
        TalentId = other.TalentId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; a scalar seen twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            EffectId = input.ReadInt32();
            break;
          }
          case 24: {
            EffectValue = input.ReadInt32();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          // 42 is a packed block and 40 is (5 << 3) | 0, a single unpacked varint. Accepting both
          // lets either encoding fill the same list, and each block or entry appends after the
          // ones already read.
          case 42:
          case 40: {
            talentCondition_.AddEntriesFrom(input, _repeated_talentCondition_codec);
            break;
          }
          case 48: {
            TalentId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole TalentLevel table: its rows in file order.
  /// </summary>
  public sealed class TalentLevel_ARRAY : pb::IMessage<TalentLevel_ARRAY> {
    /// <summary>
    /// The factory gives an empty table that MergeFrom(CodedInputStream) fills row by row.
    /// </summary>
    private static readonly pb::MessageParser<TalentLevel_ARRAY> _parser = new pb::MessageParser<TalentLevel_ARRAY>(() => new TalentLevel_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TalentLevel_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TalentLevelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentLevel_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentLevel_ARRAY(TalentLevel_ARRAY other) : this() {
      // The copy gets its own list; the initializer's empty list is replaced inside the
      // constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentLevel_ARRAY Clone() {
      return new TalentLevel_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each row is its own length-delimited message, decoded by
    /// TalentLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.TalentLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.TalentLevel.Parser);
    private readonly pbc::RepeatedField<global::UFramework.TalentLevel> items_ = new pbc::RepeatedField<global::UFramework.TalentLevel>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.TalentLevel> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TalentLevel_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TalentLevel_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows compare in order, so the same rows in another order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row goes out as tag 10, its size, and its fields; an empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TalentLevel_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after this table's rows; nothing is combined by Id.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 appends one decoded row, keeping the written order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
