// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionHero.proto</summary>
  public static class CommissionHeroReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionHero.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor. The row and table classes reach it through
    /// Descriptor and pick their message by index.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first used. It decodes the embedded bytes and binds
    /// CommissionHero to Id and HeroType1 through HeroType4, and the table to Items. A column
    /// change must be made in the name array, the class and the descriptor bytes together.
    /// </summary>
    static CommissionHeroReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0NvbW1pc3Npb25IZXJvLnByb3RvEgp1RnJhbWV3b3Jr",
            "ImgKDkNvbW1pc3Npb25IZXJvEgoKAklkGAEgASgFEhEKCUhlcm9UeXBlMRgC",
            "IAEoBRIRCglIZXJvVHlwZTIYAyABKAUSEQoJSGVyb1R5cGUzGAQgASgFEhEK",
            "CUhlcm9UeXBlNBgFIAEoBSJBChRDb21taXNzaW9uSGVyb19BUlJBWRIpCgVp",
            "dGVtcxgBIAMoCzIaLnVGcmFtZXdvcmsuQ29tbWlzc2lvbkhlcm9iBnByb3Rv",
            "Mw=="));
      // With no dependencies passed and two types listed, the row is message 0 and the table
      // message 1, matching the indexes used in each class's Descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionHero), global::UFramework.CommissionHero.Parser, new[]{ "Id", "HeroType1", "HeroType2", "HeroType3", "HeroType4" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionHero_ARRAY), global::UFramework.CommissionHero_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionHero config table.
  /// </summary>
  public sealed class CommissionHero : pb::IMessage<CommissionHero> {
    /// <summary>
    /// Shared parser. It starts each parse from a new empty row and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CommissionHero> _parser = new pb::MessageParser<CommissionHero>(() => new CommissionHero());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionHero> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type entry in CommissionHeroReflection.
      get { return global::UFramework.CommissionHeroReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHero() {
    }

    /// <summary>
    /// Copies the five ints. The new row holds no reference into other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHero(CommissionHero other) : this() {
      id_ = other.id_;
      heroType1_ = other.heroType1_;
      heroType2_ = other.heroType2_;
      heroType3_ = other.heroType3_;
      heroType4_ = other.heroType4_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHero Clone() {
      return new CommissionHero(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Every int field in this row uses 0 as unset. Zero values are not written, hashed or copied
    /// by MergeFrom.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "HeroType1" field.</summary>
    public const int HeroType1FieldNumber = 2;
    /// <summary>
    /// HeroType1 through HeroType4 are four separate fields, numbered 2 to 5, with nothing that
    /// ties their values together.
    /// </summary>
    private int heroType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroType1 {
      get { return heroType1_; }
      set {
        heroType1_ = value;
      }
    }

    /// <summary>Field number for the "HeroType2" field.</summary>
    public const int HeroType2FieldNumber = 3;
    private int heroType2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroType2 {
      get { return heroType2_; }
      set {
        heroType2_ = value;
      }
    }

    /// <summary>Field number for the "HeroType3" field.</summary>
    public const int HeroType3FieldNumber = 4;
    private int heroType3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroType3 {
      get { return heroType3_; }
      set {
        heroType3_ = value;
      }
    }

    /// <summary>Field number for the "HeroType4" field.</summary>
    public const int HeroType4FieldNumber = 5;
    private int heroType4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroType4 {
      get { return heroType4_; }
      set {
        heroType4_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionHero);
    }

    /// <summary>
    /// Null gives false and the same instance gives true. Otherwise all five ints must match, and
    /// each HeroType is compared with its own counterpart, never with the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionHero other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (HeroType1 != other.HeroType1) return false;
      if (HeroType2 != other.HeroType2) return false;
      if (HeroType3 != other.HeroType3) return false;
      if (HeroType4 != other.HeroType4) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the non-zero fields into a start of 1. Because XOR ignores which field a value came
      // from, HeroType1 3 with HeroType2 7 and the reverse both hash to 1 ^ 3 ^ 7 = 5, while
      // Equals still tells them apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HeroType1 != 0) hash ^= HeroType1.GetHashCode();
      if (HeroType2 != 0) hash ^= HeroType2.GetHashCode();
      if (HeroType3 != 0) hash ^= HeroType3.GetHashCode();
      if (HeroType4 != 0) hash ^= HeroType4.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending number, each only when non-zero, so a row of all zeros
    /// writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HeroType1 != 0) {
        // Every int field here uses varint wire type 0, so each tag is its field number times 8: 2
        // << 3 = 16, then 24, 32 and 40 for HeroType2 to HeroType4.
        output.WriteRawTag(16);
        output.WriteInt32(HeroType1);
      }
      if (HeroType2 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeroType2);
      }
      if (HeroType3 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HeroType3);
      }
      if (HeroType4 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeroType4);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal what WriteTo writes. Each tag is one byte because field numbers 1 to 5 are
      // below 16.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HeroType1 != 0) {
        // HeroType1 of 3 adds 1 + 1 = 2 bytes. A value of 200 adds 1 + 2 = 3, and a negative value
        // adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroType1);
      }
      if (HeroType2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroType2);
      }
      if (HeroType3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroType3);
      }
      if (HeroType4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroType4);
      }
      return size;
    }

    /// <summary>
    /// Ignores a null other and copies only the non-zero fields. For example, merging a row with
    /// only HeroType2 9 changes HeroType2 and keeps the other four.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionHero other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HeroType1 != 0) {
        HeroType1 = other.HeroType1;
      }
      if (other.HeroType2 != 0) {
        HeroType2 = other.HeroType2;
      }
      if (other.HeroType3 != 0) {
        HeroType3 = other.HeroType3;
      }
      if (other.HeroType4 != 0) {
        HeroType4 = other.HeroType4;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the data. Fields may come in any order, and a
    /// repeated field keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this row does not know are skipped. A known field number sent with a wire type
            // other than 0 is skipped too, so its value is lost.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            HeroType1 = input.ReadInt32();
            break;
          }
          case 24: {
            HeroType2 = input.ReadInt32();
            break;
          }
          case 32: {
            HeroType3 = input.ReadInt32();
            break;
          }
          case 40: {
            HeroType4 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionHero table: its rows in file order.
  /// </summary>
  public sealed class CommissionHero_ARRAY : pb::IMessage<CommissionHero_ARRAY> {
    /// <summary>
    /// Factory for an empty table, which each parse fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CommissionHero_ARRAY> _parser = new pb::MessageParser<CommissionHero_ARRAY>(() => new CommissionHero_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionHero_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type entry in the reflection class.
      get { return global::UFramework.CommissionHeroReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHero_ARRAY() {
    }

    /// <summary>
    /// The empty list from the field initializer is replaced by a clone of other's list, so adding
    /// or removing rows on one table does not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHero_ARRAY(CommissionHero_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHero_ARRAY Clone() {
      return new CommissionHero_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is framed as tag, byte length and row bytes,
    /// and is parsed back through CommissionHero.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionHero> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionHero.Parser);
    /// <summary>
    /// Has no setter and is never null, so rows are changed through the list returned by Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionHero> items_ = new pbc::RepeatedField<global::UFramework.CommissionHero>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionHero> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionHero_ARRAY);
    }

    /// <summary>
    /// Needs equal rows in the same order. Two tables holding the same rows in another order are
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionHero_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Based only on the row list, like Equals, so equal tables hash the same.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes rows in list order, and an all-zero row still appears as tag 10 with length 0. An
      // empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row adds one tag byte, its length prefix and its own size. A row with Id 1 and
      // HeroType1 3 is 4 bytes and adds 1 + 1 + 4 = 6.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionHero_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after this table's rows without comparing Ids, so repeated Ids stay
      // as separate rows. A null other adds nothing.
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
            // Each tag-10 record adds one row in the order read. Other tags are skipped, and input
            // with no rows leaves the table empty.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
