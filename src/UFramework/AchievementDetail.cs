// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AchievementDetail.proto</summary>
  public static class AchievementDetailReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AchievementDetail.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so the value is already built when
      // returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class. That first use can come from either message type's
    /// Descriptor property or from their ToString, which formats through the descriptor.
    /// </summary>
    static AchievementDetailReflection() {
      // The Base64 text decodes to the serialized file descriptor. The eleven row fields it
      // declares have to line up with the field numbers and tags that AchievementDetail reads and
      // writes below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJ4bHN4X3Byb3RvL0FjaGlldmVtZW50RGV0YWlsLnByb3RvEgp1RnJhbWV3",
            "b3JrIuoBChFBY2hpZXZlbWVudERldGFpbBIKCgJJZBgBIAEoBRIYChBBY2hp",
            "ZXZlbWVudFBvaW50GAIgASgFEhAKCEFpbUNvdW50GAMgASgFEhAKCEJlaGF2",
            "aW9yGAQgASgFEhEKCUNoYWxsZW5nZRgFIAEoBRITCgtEc2VjcmlwdGlvbhgG",
            "IAEoCRIZChFHb29nbGVBY2hpZXZlbWVudBgHIAEoCRIMCgROYW1lGAggASgJ",
            "Eg4KBlJld2FyZBgJIAEoCRIRCglTbWFsbFNvcnQYCiABKAUSFwoPU29ydEFj",
            "aGlldmVtZW50GAsgASgFIkcKF0FjaGlldmVtZW50RGV0YWlsX0FSUkFZEiwK",
            "BWl0ZW1zGAEgAygLMh0udUZyYW1ld29yay5BY2hpZXZlbWVudERldGFpbGIG",
            "cHJvdG8z"));
      // The descriptor depends on no other files. Entry order fixes AchievementDetail at
      // MessageTypes[0] and AchievementDetail_ARRAY at MessageTypes[1]. The eleven names run in
      // field-number order and are spelled exactly like the C# properties, Dsecription included,
      // because reflection binds fields to properties by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchievementDetail), global::UFramework.AchievementDetail.Parser, new[]{ "Id", "AchievementPoint", "AimCount", "Behavior", "Challenge", "Dsecription", "GoogleAchievement", "Name", "Reward", "SmallSort", "SortAchievement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchievementDetail_ARRAY), global::UFramework.AchievementDetail_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AchievementDetail config table.
  /// </summary>
  public sealed class AchievementDetail : pb::IMessage<AchievementDetail> {
    /// <summary>
    /// Shared parser: each row it reads starts empty and is filled by MergeFrom(CodedInputStream),
    /// the path AchievementDetail_ARRAY uses for every row.
    /// </summary>
    private static readonly pb::MessageParser<AchievementDetail> _parser = new pb::MessageParser<AchievementDetail>(() => new AchievementDetail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementDetail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type-info entry in AchievementDetailReflection.
      get { return global::UFramework.AchievementDetailReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDetail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDetail(AchievementDetail other) : this() {
      // Seven ints and four immutable strings are copied, so the new row shares no mutable state
      // with other.
      id_ = other.id_;
      achievementPoint_ = other.achievementPoint_;
      aimCount_ = other.aimCount_;
      behavior_ = other.behavior_;
      challenge_ = other.challenge_;
      dsecription_ = other.dsecription_;
      googleAchievement_ = other.googleAchievement_;
      name_ = other.name_;
      reward_ = other.reward_;
      smallSort_ = other.smallSort_;
      sortAchievement_ = other.sortAchievement_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDetail Clone() {
      return new AchievementDetail(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Every int field in this class defaults to 0. While a field is 0, WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom all treat it as unset.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "AchievementPoint" field.</summary>
    public const int AchievementPointFieldNumber = 2;
    private int achievementPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AchievementPoint {
      get { return achievementPoint_; }
      set {
        achievementPoint_ = value;
      }
    }

    /// <summary>Field number for the "AimCount" field.</summary>
    public const int AimCountFieldNumber = 3;
    private int aimCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AimCount {
      get { return aimCount_; }
      set {
        aimCount_ = value;
      }
    }

    /// <summary>Field number for the "Behavior" field.</summary>
    public const int BehaviorFieldNumber = 4;
    private int behavior_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Behavior {
      get { return behavior_; }
      set {
        behavior_ = value;
      }
    }

    /// <summary>Field number for the "Challenge" field.</summary>
    public const int ChallengeFieldNumber = 5;
    private int challenge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Challenge {
      get { return challenge_; }
      set {
        challenge_ = value;
      }
    }

    /// <summary>Field number for the "Dsecription" field.</summary>
    public const int DsecriptionFieldNumber = 6;
    /// <summary>
    /// Each string field starts empty and can only be replaced through a setter that refuses null.
    /// </summary>
    private string dsecription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Dsecription {
      get { return dsecription_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This is what lets the Length checks
        // on all four strings run without a null guard.
        dsecription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GoogleAchievement" field.</summary>
    public const int GoogleAchievementFieldNumber = 7;
    private string googleAchievement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GoogleAchievement {
      get { return googleAchievement_; }
      set {
        // The same null rule as Dsecription: googleAchievement_ is never null.
        googleAchievement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 8;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 9;
    private string reward_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reward {
      get { return reward_; }
      set {
        // The same null rule: reward_ is never null and is empty when unset.
        reward_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SmallSort" field.</summary>
    public const int SmallSortFieldNumber = 10;
    private int smallSort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallSort {
      get { return smallSort_; }
      set {
        // Fields 10 and 11 are ints again, after the four string fields 6 through 9.
        smallSort_ = value;
      }
    }

    /// <summary>Field number for the "SortAchievement" field.</summary>
    public const int SortAchievementFieldNumber = 11;
    private int sortAchievement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SortAchievement {
      get { return sortAchievement_; }
      set {
        sortAchievement_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object that is not an AchievementDetail, becomes null here, and the
      // typed overload returns false.
      return Equals(other as AchievementDetail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementDetail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All eleven fields compare in field-number order, and the method stops at the first
      // mismatch. The four strings use ordinal, case-sensitive !=.
      if (Id != other.Id) return false;
      if (AchievementPoint != other.AchievementPoint) return false;
      if (AimCount != other.AimCount) return false;
      if (Behavior != other.Behavior) return false;
      if (Challenge != other.Challenge) return false;
      if (Dsecription != other.Dsecription) return false;
      if (GoogleAchievement != other.GoogleAchievement) return false;
      if (Name != other.Name) return false;
      if (Reward != other.Reward) return false;
      if (SmallSort != other.SmallSort) return false;
      if (SortAchievement != other.SortAchievement) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their default, each int hashing
      // to its own value. A row with only Id 7 and AimCount 2 set hashes to 1 ^ 7 ^ 2 = 4.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (AchievementPoint != 0) hash ^= AchievementPoint.GetHashCode();
      if (AimCount != 0) hash ^= AimCount.GetHashCode();
      if (Behavior != 0) hash ^= Behavior.GetHashCode();
      if (Challenge != 0) hash ^= Challenge.GetHashCode();
      if (Dsecription.Length != 0) hash ^= Dsecription.GetHashCode();
      if (GoogleAchievement.Length != 0) hash ^= GoogleAchievement.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Reward.Length != 0) hash ^= Reward.GetHashCode();
      if (SmallSort != 0) hash ^= SmallSort.GetHashCode();
      if (SortAchievement != 0) hash ^= SortAchievement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at 0 or empty produce no bytes, so a row with nothing set serializes to zero bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (AchievementPoint != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AchievementPoint);
      }
      if (AimCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AimCount);
      }
      if (Behavior != 0) {
        // Tags follow (field << 3) | wire type: Behavior (4 << 3) | 0 = 32, Challenge 40, then the
        // length-delimited strings Dsecription (6 << 3) | 2 = 50, GoogleAchievement 58, Name 66
        // and Reward 74.
        output.WriteRawTag(32);
        output.WriteInt32(Behavior);
      }
      if (Challenge != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Challenge);
      }
      if (Dsecription.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Dsecription);
      }
      if (GoogleAchievement.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(GoogleAchievement);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Name);
      }
      if (Reward.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Reward);
      }
      if (SmallSort != 0) {
        // SmallSort is (10 << 3) | 0 = 80 and SortAchievement (11 << 3) | 0 = 88. They go out
        // after the strings because output runs in field-number order.
        output.WriteRawTag(80);
        output.WriteInt32(SmallSort);
      }
      if (SortAchievement != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(SortAchievement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, since a row's length prefix inside
      // AchievementDetail_ARRAY is taken from this total.
      int size = 0;
      if (Id != 0) {
        // The leading 1 is the tag byte. It stays one byte only while the tag is below 128, which
        // covers field numbers up to 15, so the 88 used for field 11 still fits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (AchievementPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AchievementPoint);
      }
      if (AimCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AimCount);
      }
      if (Behavior != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Behavior);
      }
      if (Challenge != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Challenge);
      }
      if (Dsecription.Length != 0) {
        // ComputeStringSize adds a length varint to the UTF-8 byte count. A Dsecription holding
        // one two-byte UTF-8 character therefore adds 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Dsecription);
      }
      if (GoogleAchievement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GoogleAchievement);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Reward.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reward);
      }
      if (SmallSort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallSort);
      }
      if (SortAchievement != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SortAchievement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementDetail other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only values that differ from the default overwrite. If this row has AimCount 5 and the
      // source has AimCount 0, AimCount stays 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.AchievementPoint != 0) {
        AchievementPoint = other.AchievementPoint;
      }
      if (other.AimCount != 0) {
        AimCount = other.AimCount;
      }
      if (other.Behavior != 0) {
        Behavior = other.Behavior;
      }
      if (other.Challenge != 0) {
        Challenge = other.Challenge;
      }
      // Strings merge only when non-empty, so an empty Dsecription in the source never clears this
      // row's text.
      if (other.Dsecription.Length != 0) {
        Dsecription = other.Dsecription;
      }
      if (other.GoogleAchievement.Length != 0) {
        GoogleAchievement = other.GoogleAchievement;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Reward.Length != 0) {
        Reward = other.Reward;
      }
      if (other.SmallSort != 0) {
        SmallSort = other.SmallSort;
      }
      if (other.SortAchievement != 0) {
        SortAchievement = other.SortAchievement;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current row's length limit, and that
      // stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed are skipped, so input with extra fields, or with a known field sent in
          // another wire type, still loads.
          default:
            input.SkipLastField();
            break;
          // Each case assigns through the setter, so a repeated field keeps the last value read.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            AchievementPoint = input.ReadInt32();
            break;
          }
          case 24: {
            AimCount = input.ReadInt32();
            break;
          }
          case 32: {
            Behavior = input.ReadInt32();
            break;
          }
          case 40: {
            Challenge = input.ReadInt32();
            break;
          }
          // ReadString reads a length prefix and then decodes that many UTF-8 bytes, so a string
          // field is always the string as written.
          case 50: {
            Dsecription = input.ReadString();
            break;
          }
          case 58: {
            GoogleAchievement = input.ReadString();
            break;
          }
          case 66: {
            Name = input.ReadString();
            break;
          }
          case 74: {
            Reward = input.ReadString();
            break;
          }
          case 80: {
            SmallSort = input.ReadInt32();
            break;
          }
          case 88: {
            SortAchievement = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AchievementDetail table: its rows in file order.
  /// </summary>
  public sealed class AchievementDetail_ARRAY : pb::IMessage<AchievementDetail_ARRAY> {
    /// <summary>
    /// Table-level parser: one call over a buffer yields every AchievementDetail row it contains.
    /// </summary>
    private static readonly pb::MessageParser<AchievementDetail_ARRAY> _parser = new pb::MessageParser<AchievementDetail_ARRAY>(() => new AchievementDetail_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementDetail_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table type's place, after the row type, in AchievementDetailReflection's
      // message list.
      get { return global::UFramework.AchievementDetailReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDetail_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDetail_ARRAY(AchievementDetail_ARRAY other) : this() {
      // The readonly items_ may be assigned here because this is a constructor.
      // RepeatedField.Clone clones each row too, so edits to the copy never reach other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementDetail_ARRAY Clone() {
      return new AchievementDetail_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Each row is stored as its own length-delimited record under
    /// field 1 and read back with AchievementDetail.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AchievementDetail> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AchievementDetail.Parser);
    /// <summary>
    /// Readonly and created on construction, so Items is never null. Rows are added or removed
    /// through the list, and the list itself cannot be swapped.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AchievementDetail> items_ = new pbc::RepeatedField<global::UFramework.AchievementDetail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AchievementDetail> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementDetail_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementDetail_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs the same row count and each pair of rows, in order, equal by
      // AchievementDetail.Equals, so reordered rows make the tables unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash comes from each row's GetHashCode, so tables that are equal hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag, length and body per row in list order. A single row of 130 bytes takes 1 +
      // 2 + 130 = 133, because 130 needs a two-byte length varint.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the total matches the bytes written.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementDetail_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's rows after the current ones without replacing or deduplicating, so the row
      // count after the merge is the sum of both counts.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom reads this record and any that follow under tag 10. Each is parsed
            // through AchievementDetail.Parser and appended in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
