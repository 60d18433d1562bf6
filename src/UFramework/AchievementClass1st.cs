// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the AchievementClass1st config table.
  /// </summary>
  public sealed class AchievementClass1st : pb::IMessage<AchievementClass1st> {
    /// <summary>
    /// One shared parser for every read: its factory makes an empty row, and the parser then fills
    /// that row through MergeFrom(CodedInputStream). AchievementClass1st_ARRAY reads each of its
    /// rows through this Parser.
    /// </summary>
    private static readonly pb::MessageParser<AchievementClass1st> _parser = new pb::MessageParser<AchievementClass1st>(() => new AchievementClass1st());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementClass1st> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type's position in the message list of
      // AchievementClass1StReflection.Descriptor. AchievementClass1st_ARRAY asks the same list for
      // index 1.
      get { return global::UFramework.AchievementClass1StReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass1st() {
    }

    /// <summary>
    /// Copies every field by value. The two strings are immutable .NET strings, so sharing their
    /// references still leaves the copy independent of other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass1st(AchievementClass1st other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      classFirstRank_ = other.classFirstRank_;
      achievementClassBG_ = other.achievementClassBG_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass1st Clone() {
      return new AchievementClass1st(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0. WriteTo, CalculateSize and MergeFrom all treat 0 as an unset field.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so name_ never holds null. That is
        // why GetHashCode, WriteTo and CalculateSize can read Name.Length without a null guard.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClassFirstRank" field.</summary>
    public const int ClassFirstRankFieldNumber = 3;
    private int classFirstRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClassFirstRank {
      get { return classFirstRank_; }
      set {
        classFirstRank_ = value;
      }
    }

    /// <summary>Field number for the "AchievementClassBG" field.</summary>
    public const int AchievementClassBGFieldNumber = 4;
    private string achievementClassBG_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AchievementClassBG {
      get { return achievementClassBG_; }
      set {
        // The same null rule as Name applies, so achievementClassBG_ is always a real string and
        // is empty when unset.
        achievementClassBG_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of any other type, becomes null through as, and the typed
      // overload then returns false.
      return Equals(other as AchievementClass1st);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementClass1st other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare with !=, which is ordinal and case-sensitive, so a Name that differs only
      // in letter case makes the rows unequal.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (ClassFirstRank != other.ClassFirstRank) return false;
      if (AchievementClassBG != other.AchievementClassBG) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their default, so a field at 0 or
      // empty adds nothing. Equal rows therefore always hash alike, but the values can cancel: Id
      // 5 with ClassFirstRank 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty row.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ClassFirstRank != 0) hash ^= ClassFirstRank.GetHashCode();
      if (AchievementClassBG.Length != 0) hash ^= AchievementClassBG.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at 0 or empty are left out entirely, so an all-default row writes zero bytes.
      // Fields that are written go out in field-number order.
      if (Id != 0) {
        // A raw tag is the field number shifted left three bits plus the wire type. Id is (1 << 3)
        // | 0 = 8 with a varint value, Name is (2 << 3) | 2 = 18 with a length-delimited value,
        // and fields 3 and 4 follow as 24 and 34.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (ClassFirstRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ClassFirstRank);
      }
      if (AchievementClassBG.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AchievementClassBG);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, under the same per-field conditions. When this
      // row sits inside AchievementClass1st_ARRAY, its length prefix is taken from this count.
      int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte, because every tag in this class is below 128 and fits in one
        // varint byte. An Id of 300 needs a two-byte varint, so it adds 1 + 2 = 3, and a negative
        // Id always takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a Name of "abc" adds
        // 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ClassFirstRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClassFirstRank);
      }
      if (AchievementClassBG.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AchievementClassBG);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementClass1st other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field: if this row has Id
      // 3 and other has Id 0, Id stays 3.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ClassFirstRank != 0) {
        ClassFirstRank = other.ClassFirstRank;
      }
      if (other.AchievementClassBG.Length != 0) {
        AchievementClassBG = other.AchievementClassBG;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop. When this row is read as an element of AchievementClass1st_ARRAY, that limit is
      // the row's own length prefix.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped rather than rejected, so input carrying extra fields still
          // loads. This includes a known field number that arrives with a different wire type.
          default:
            input.SkipLastField();
            break;
          // If the same field appears twice in the input, the last value read wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            ClassFirstRank = input.ReadInt32();
            break;
          }
          case 34: {
            AchievementClassBG = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AchievementClass1st table: its rows in file order.
  /// </summary>
  public sealed class AchievementClass1st_ARRAY : pb::IMessage<AchievementClass1st_ARRAY> {
    /// <summary>
    /// This parser reads a whole table: parsing one buffer with it yields every row that buffer
    /// holds.
    /// </summary>
    private static readonly pb::MessageParser<AchievementClass1st_ARRAY> _parser = new pb::MessageParser<AchievementClass1st_ARRAY>(() => new AchievementClass1st_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementClass1st_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, because the table type comes after the row type in the descriptor's message list.
      get { return global::UFramework.AchievementClass1StReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass1st_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass1st_ARRAY(AchievementClass1st_ARRAY other) : this() {
      // items_ is readonly but may still be assigned here, inside a constructor.
      // RepeatedField.Clone also clones each row, so the copy shares no rows with other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass1st_ARRAY Clone() {
      return new AchievementClass1st_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so each row is written as its own length-delimited record
    /// under field 1. The same codec reads each row back with AchievementClass1st.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AchievementClass1st> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AchievementClass1st.Parser);
    /// <summary>
    /// Readonly and created here, so Items is never null. Callers add or remove rows through the
    /// returned list but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AchievementClass1st> items_ = new pbc::RepeatedField<global::UFramework.AchievementClass1st>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AchievementClass1st> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementClass1st_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementClass1st_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then each pair of rows in order using the
      // row's Equals. The same rows in a different order are therefore unequal.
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
      // Writes a tag, a length and a body for each row, in list order. Two rows of 5 bytes each
      // take (1 + 1 + 5) * 2 = 14 bytes, and an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementClass1st_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones rather than replacing them. Merging the same
      // table twice therefore lists every row twice.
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
            // AddEntriesFrom reads this row plus any rows that follow under the same tag. Each one
            // is parsed by AchievementClass1st.Parser and appended in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
