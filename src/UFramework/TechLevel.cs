// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/TechLevel.proto</summary>
  public static class TechLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/TechLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor builds once. Accessing this property
      // triggers that constructor, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor. TechLevel and TechLevel_ARRAY both read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use. TechLevel.Descriptor reads MessageTypes[0] and
    /// TechLevel_ARRAY.Descriptor reads MessageTypes[1], so the registration order below must match
    /// the message order in the descriptor data.
    /// </summary>
    static TechLevelReflection() {
      // The base64 text decodes to the serialized file descriptor. Its field numbers and names
      // must match the eleven tags and properties of TechLevel.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL1RlY2hMZXZlbC5wcm90bxIKdUZyYW1ld29yayLLAQoJ",
            "VGVjaExldmVsEgoKAklkGAEgASgFEhkKEUJ1aWxkaW5nQ29uZGl0aW9uGAIg",
            "ASgJEhAKCEVmZmVjdElkGAMgASgFEhMKC0VmZmVjdFZhbHVlGAQgASgFEg0K",
            "BUxldmVsGAUgASgFEgwKBE5leHQYBiABKAUSDQoFUG93ZXIYByABKAUSDwoH",
            "UmVzQ29zdBgIIAEoCRIVCg1UZWNoQ29uZGl0aW9uGAkgASgJEg4KBlRlY2hJ",
            "ZBgKIAEoBRIMCgRUaW1lGAsgASgFIjcKD1RlY2hMZXZlbF9BUlJBWRIkCgVp",
            "dGVtcxgBIAMoCzIVLnVGcmFtZXdvcmsuVGVjaExldmVsYgZwcm90bzM="));
      // No imported files are listed. The eleven property names must match TechLevel's properties
      // exactly, because reflection and JSON formatting find each accessor by name. Adding a field
      // means extending this list, the descriptor data and every method below together.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TechLevel), global::UFramework.TechLevel.Parser, new[]{ "Id", "BuildingCondition", "EffectId", "EffectValue", "Level", "Next", "Power", "ResCost", "TechCondition", "TechId", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TechLevel_ARRAY), global::UFramework.TechLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the TechLevel config table.
  /// </summary>
  public sealed class TechLevel : pb::IMessage<TechLevel> {
    /// <summary>
    /// Shared parser whose factory gives an empty row (all ints 0, all strings ""), into which the
    /// input is merged.
    /// </summary>
    private static readonly pb::MessageParser<TechLevel> _parser = new pb::MessageParser<TechLevel>(() => new TechLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TechLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first type info registered in TechLevelReflection.
      get { return global::UFramework.TechLevelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechLevel() {
    }

    /// <summary>
    /// Copies all eleven fields. Sharing the immutable string references still gives an independent
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechLevel(TechLevel other) : this() {
      id_ = other.id_;
      buildingCondition_ = other.buildingCondition_;
      effectId_ = other.effectId_;
      effectValue_ = other.effectValue_;
      level_ = other.level_;
      next_ = other.next_;
      power_ = other.power_;
      resCost_ = other.resCost_;
      techCondition_ = other.techCondition_;
      techId_ = other.techId_;
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechLevel Clone() {
      // Delegates to the copy constructor, so a field left out there is also left out of Clone.
      return new TechLevel(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which counts as absent when the row is written or merged. The same holds for
    /// each int field below.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BuildingCondition" field.</summary>
    public const int BuildingConditionFieldNumber = 2;
    /// <summary>
    /// Starts as "" and is never null, because the setter's CheckNotNull throws
    /// ArgumentNullException on null. ResCost and TechCondition follow the same rule, which the
    /// Length checks below depend on.
    /// </summary>
    private string buildingCondition_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuildingCondition {
      get { return buildingCondition_; }
      set {
        buildingCondition_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 3;
    private int effectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue" field.</summary>
    public const int EffectValueFieldNumber = 4;
    private int effectValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue {
      get { return effectValue_; }
      set {
        effectValue_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 5;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Next" field.</summary>
    public const int NextFieldNumber = 6;
    private int next_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Next {
      get { return next_; }
      set {
        next_ = value;
      }
    }

    /// <summary>Field number for the "Power" field.</summary>
    public const int PowerFieldNumber = 7;
    private int power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "ResCost" field.</summary>
    public const int ResCostFieldNumber = 8;
    private string resCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResCost {
      get { return resCost_; }
      set {
        resCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TechCondition" field.</summary>
    public const int TechConditionFieldNumber = 9;
    private string techCondition_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TechCondition {
      get { return techCondition_; }
      set {
        techCondition_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TechId" field.</summary>
    public const int TechIdFieldNumber = 10;
    private int techId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 11;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any other type becomes null through the as cast, and the typed overload returns false for
      // null.
      return Equals(other as TechLevel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TechLevel other) {
      // Null is never equal to a row.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Identical references return true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All eleven fields must match. Strings compare by content, ordinally, so one differing
      // character in BuildingCondition, ResCost or TechCondition makes two rows unequal.
      if (Id != other.Id) return false;
      if (BuildingCondition != other.BuildingCondition) return false;
      if (EffectId != other.EffectId) return false;
      if (EffectValue != other.EffectValue) return false;
      if (Level != other.Level) return false;
      if (Next != other.Next) return false;
      if (Power != other.Power) return false;
      if (ResCost != other.ResCost) return false;
      if (TechCondition != other.TechCondition) return false;
      if (TechId != other.TechId) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not 0 or "". Equal rows therefore
      // hash equally. For example, a row with Level = 3 and Time = 10 and nothing else hashes to 1
      // ^ 3 ^ 10 = 8.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BuildingCondition.Length != 0) hash ^= BuildingCondition.GetHashCode();
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectValue != 0) hash ^= EffectValue.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Next != 0) hash ^= Next.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (ResCost.Length != 0) hash ^= ResCost.GetHashCode();
      if (TechCondition.Length != 0) hash ^= TechCondition.GetHashCode();
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Diagnostic JSON built from the descriptor and the registered property names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the fields in field-number order and skips defaults. Each tag is (number << 3) |
      // wire type: Id gives (1<<3)|0 = 8, EffectId (3<<3)|0 = 24, ResCost (8<<3)|2 = 66 and Time
      // (11<<3)|0 = 88. The largest, 88, is below 128, so every tag is a single byte.
      if (Id != 0) {
        output.WriteRawTag(8);
        // Ints use varint encoding. Values 0 to 127 take one byte, and any negative value takes
        // ten.
        output.WriteInt32(Id);
      }
      if (BuildingCondition.Length != 0) {
        output.WriteRawTag(18);
        // Strings are written as a length prefix followed by their UTF-8 bytes.
        output.WriteString(BuildingCondition);
      }
      if (EffectId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EffectId);
      }
      if (EffectValue != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EffectValue);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (Next != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Next);
      }
      if (Power != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Power);
      }
      if (ResCost.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ResCost);
      }
      if (TechCondition.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(TechCondition);
      }
      if (TechId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TechId);
      }
      if (Time != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo for every field, since TechLevel_ARRAY uses it for each row's
      // length prefix. Each present field adds 1 tag byte plus its encoded size. For example,
      // Level = 2, Time = 600 and ResCost "ab" give (1 + 1) + (1 + 2) + (1 + 1 + 2) = 9 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BuildingCondition.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildingCondition);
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
      if (Next != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Next);
      }
      if (Power != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      if (ResCost.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResCost);
      }
      if (TechCondition.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TechCondition);
      }
      if (TechId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechId);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TechLevel other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default source values are copied. A source row with Power = 0 keeps this row's
      // Power, so a field cannot be cleared by merging.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // An empty source string leaves the current string in place.
      if (other.BuildingCondition.Length != 0) {
        BuildingCondition = other.BuildingCondition;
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
      if (other.Next != 0) {
        Next = other.Next;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      if (other.ResCost.Length != 0) {
        ResCost = other.ResCost;
      }
      if (other.TechCondition.Length != 0) {
        TechCondition = other.TechCondition;
      }
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Loops until ReadTag returns 0, which happens at the end of the input or at the end of this
      // row's length-limited region inside TechLevel_ARRAY.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, and known numbers with an unexpected wire type, are skipped and
          // discarded. They do not survive a later WriteTo.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Every case assigns its property, so when a tag repeats, the last value read is kept.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            BuildingCondition = input.ReadString();
            break;
          }
          case 24: {
            EffectId = input.ReadInt32();
            break;
          }
          case 32: {
            EffectValue = input.ReadInt32();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            Next = input.ReadInt32();
            break;
          }
          case 56: {
            Power = input.ReadInt32();
            break;
          }
          case 66: {
            // Reads a length-prefixed UTF-8 string. Through the setter it can never be null.
            ResCost = input.ReadString();
            break;
          }
          case 74: {
            TechCondition = input.ReadString();
            break;
          }
          case 80: {
            TechId = input.ReadInt32();
            break;
          }
          case 88: {
            Time = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole TechLevel table: its rows in file order.
  /// </summary>
  public sealed class TechLevel_ARRAY : pb::IMessage<TechLevel_ARRAY> {
    /// <summary>
    /// Parser for the full table. ParseFrom on the table bytes gives every TechLevel row.
    /// </summary>
    private static readonly pb::MessageParser<TechLevel_ARRAY> _parser = new pb::MessageParser<TechLevel_ARRAY>(() => new TechLevel_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TechLevel_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type info registered in TechLevelReflection.
      get { return global::UFramework.TechLevelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechLevel_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechLevel_ARRAY(TechLevel_ARRAY other) : this() {
      // Copies the list, so rows added to or removed from the clone leave the source's list
      // unchanged. The constructor may assign the readonly field.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechLevel_ARRAY Clone() {
      return new TechLevel_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each row is framed as tag, length and
    /// bytes, and is parsed with TechLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.TechLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.TechLevel.Parser);
    /// <summary>
    /// Created once and never null. Items has no setter, so rows are added and removed through the
    /// returned list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.TechLevel> items_ = new pbc::RepeatedField<global::UFramework.TechLevel>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.TechLevel> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-TechLevel_ARRAY objects become null through the as cast and compare unequal.
      return Equals(other as TechLevel_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TechLevel_ARRAY other) {
      // Null is never equal to a table.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal without comparing rows.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only if both lists hold the same number of rows and each pair at the same index is
      // equal by TechLevel.Equals. Order matters.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the hash of the row list, which changes whenever the rows or their
      // order change.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row in list order. An empty table produces no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs 1 tag byte, its length as a varint and its own CalculateSize. For example,
      // two rows of 9 bytes each give 2 × (1 + 1 + 9) = 22 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TechLevel_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source rows after the existing ones. It does not replace them, so merging the
      // same table twice leaves duplicates.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each record appends one TechLevel, so Items preserves the order of the rows in the
            // stream.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
