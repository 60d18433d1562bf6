// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Monster.proto</summary>
  public static class MonsterReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Monster.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor below; reading it is what
      // triggers that constructor on first use.
      get { return descriptor; }
    }
    /// <summary>
    /// Shared by both message classes, whose Descriptor properties index into its MessageTypes
    /// list.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class: the Base64 text is decoded to serialized descriptor
    /// bytes, and FromGeneratedCode links them to the CLR types; no dependency descriptors are
    /// passed, so the schema imports nothing. Monster comes before Monster_ARRAY in the type info
    /// array, and that order is what MessageTypes[0] and MessageTypes[1] rely on. The name arrays
    /// must match the property names, because reflection-based tools such as JsonFormatter reach
    /// the values through them.
    /// </summary>
    static MonsterReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL01vbnN0ZXIucHJvdG8SCnVGcmFtZXdvcmsiIwoHTW9u",
            "c3RlchIKCgJJZBgBIAEoBRIMCgROYW1lGAIgASgJIjMKDU1vbnN0ZXJfQVJS",
            "QVkSIgoFaXRlbXMYASADKAsyEy51RnJhbWV3b3JrLk1vbnN0ZXJiBnByb3Rv",
            "Mw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Monster), global::UFramework.Monster.Parser, new[]{ "Id", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Monster_ARRAY), global::UFramework.Monster_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Monster config table.
  /// </summary>
  public sealed class Monster : pb::IMessage<Monster> {
    /// <summary>
    /// One parser shared by all callers; its factory makes a fresh empty Monster, which parsing
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Monster> _parser = new pb::MessageParser<Monster>(() => new Monster());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Monster> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is Monster's position in the type info list registered in MonsterReflection.
      get { return global::UFramework.MonsterReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Monster() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Monster(Monster other) : this() {
      // Both fields are an int and an immutable string, so copying them gives a row that shares no
      // mutable state with other.
      id_ = other.id_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Monster Clone() {
      return new Monster(this);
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

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the setter refuses null, so Name.Length can be read below
    /// without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null value throws ArgumentNullException and the old name is kept.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a Monster becomes null through as, so it compares unequal.
      return Equals(other as Monster);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Monster other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value, so two distinct instances with the same Id and Name are equal; string
      // != is an ordinal comparison.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so a row with Id 0 and empty Name
      // hashes to 1; rows that are equal always get equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values (0 or empty) are left out of the output, and a reader sees them as defaults
      // again. Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One tag byte, because field numbers up to 15 fit in a single byte, plus the varint size.
        // For Id 300 the varint takes 2 bytes, giving 3. A negative Id takes 10 varint bytes,
        // giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes: for Name "Orc" that is 1
        // + 3 = 4, and the tag byte makes it 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Monster other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to 0 or empty.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message, which ends the loop. If a field appears more than once, each occurrence is
      // applied, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is skipped and not kept, including a known field number
            // with another wire type, so it is gone when the row is written again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Monster table: its rows in file order.
  /// </summary>
  public sealed class Monster_ARRAY : pb::IMessage<Monster_ARRAY> {
    /// <summary>
    /// The parser for a whole table; parsing a table's bytes yields every row through the Items
    /// list.
    /// </summary>
    private static readonly pb::MessageParser<Monster_ARRAY> _parser = new pb::MessageParser<Monster_ARRAY>(() => new Monster_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Monster_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is Monster_ARRAY's position in the type info list registered in MonsterReflection.
      get { return global::UFramework.MonsterReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Monster_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Monster_ARRAY(Monster_ARRAY other) : this() {
      // Replaces the empty list from the field initialiser with a clone of other's list, so adding
      // or removing rows on the copy leaves other's list as it was.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Monster_ARRAY Clone() {
      return new Monster_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, (1 &lt;&lt; 3) | 2 (length-delimited). Each row is written as
    /// its own tag, length and Monster bytes, and is read back with Monster.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Monster> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Monster.Parser);
    /// <summary>
    /// Readonly with no property setter, so callers change rows in place through Items, and it is
    /// never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Monster> items_ = new pbc::RepeatedField<global::UFramework.Monster>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Monster> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Monster_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Monster_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and then each row in order with Monster.Equals, so
      // the same rows in another order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash depends on its rows in order, matching the ordered comparison in Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row in list order; an empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs 1 tag byte, a length prefix and the row's own size; for example, a row of
      // size 5 adds 1 + 1 + 5 = 7.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Monster_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones with no check for a repeated Id, and the same
      // Monster instances are then held by both lists.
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
            // Each tag-10 occurrence parses one Monster and appends it, so rows keep the order
            // they have in the input.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
