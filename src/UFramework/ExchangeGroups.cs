// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ExchangeGroups.proto</summary>
  public static class ExchangeGroupsReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ExchangeGroups.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor below builds once; both message classes
      // reach their own descriptor through it by index.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only inside the static constructor, and the runtime finishes that constructor before
    /// Descriptor can be read, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ExchangeGroupsReflection() {
      // The Base64 text is the serialized schema. It is decoded to bytes here and handed to the
      // protobuf reflection layer, which takes no dependency files.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0V4Y2hhbmdlR3JvdXBzLnByb3RvEgp1RnJhbWV3b3Jr",
            "ImEKDkV4Y2hhbmdlR3JvdXBzEgoKAklEGAEgASgFEhYKDkV4Y2hhbmdlRHJv",
            "cElEGAIgASgFEhEKCUdyb3VwTmFtZRgDIAEoCRIYChBSZXF1aXJlU3RhckNv",
            "dW50GAQgASgFIkEKFEV4Y2hhbmdlR3JvdXBzX0FSUkFZEikKBWl0ZW1zGAEg",
            "AygLMhoudUZyYW1ld29yay5FeGNoYW5nZUdyb3Vwc2IGcHJvdG8z"));
      // The order of the type list sets the order of MessageTypes: the row class is index 0 and
      // the table class is index 1, and the Descriptor properties below rely on that. Each name
      // array must list the C# properties in the schema's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ExchangeGroups), global::UFramework.ExchangeGroups.Parser, new[]{ "ID", "ExchangeDropID", "GroupName", "RequireStarCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ExchangeGroups_ARRAY), global::UFramework.ExchangeGroups_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ExchangeGroups config table.
  /// </summary>
  public sealed class ExchangeGroups : pb::IMessage<ExchangeGroups> {
    /// <summary>
    /// One shared parser for all rows: it creates an empty row through the factory, then fills it
    /// by MergeFrom on the input stream.
    /// </summary>
    private static readonly pb::MessageParser<ExchangeGroups> _parser = new pb::MessageParser<ExchangeGroups>(() => new ExchangeGroups());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeGroups> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the row class's place in the reflection type list.
      get { return global::UFramework.ExchangeGroupsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeGroups() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeGroups(ExchangeGroups other) : this() {
      // Copies all four fields directly. They are ints or an immutable string, so the copy shares
      // no mutable state with its source.
      iD_ = other.iD_;
      exchangeDropID_ = other.exchangeDropID_;
      groupName_ = other.groupName_;
      requireStarCount_ = other.requireStarCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeGroups Clone() {
      // Goes through the copy constructor, so later edits to the result leave this row unchanged.
      return new ExchangeGroups(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Like every scalar here, zero is the default value and counts as unset when writing, hashing
    /// and merging.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "ExchangeDropID" field.</summary>
    public const int ExchangeDropIDFieldNumber = 2;
    private int exchangeDropID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExchangeDropID {
      get { return exchangeDropID_; }
      set {
        exchangeDropID_ = value;
      }
    }

    /// <summary>Field number for the "GroupName" field.</summary>
    public const int GroupNameFieldNumber = 3;
    /// <summary>
    /// Starts empty and is never null, because the setter rejects null; the hashing, writing and
    /// merging code relies on this to call Length without a null check.
    /// </summary>
    private string groupName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GroupName {
      get { return groupName_; }
      set {
        // CheckNotNull throws on null, which keeps the never-null rule for GroupName.
        groupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RequireStarCount" field.</summary>
    public const int RequireStarCountFieldNumber = 4;
    private int requireStarCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RequireStarCount {
      get { return requireStarCount_; }
      set {
        requireStarCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not an ExchangeGroups, null included, becomes null through the cast and
      // so compares unequal.
      return Equals(other as ExchangeGroups);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeGroups other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field. GroupName uses string equality, which is ordinal, so "A" and "a"
      // differ.
      if (ID != other.ID) return false;
      if (ExchangeDropID != other.ExchangeDropID) return false;
      if (GroupName != other.GroupName) return false;
      if (RequireStarCount != other.RequireStarCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping zero and empty fields
      // gives two default rows the same hash, which keeps it consistent with Equals. An Int32
      // hashes to its own value, so a row with only ID = 6 gives 1 ^ 6 = 7.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (ExchangeDropID != 0) hash ^= ExchangeDropID.GetHashCode();
      if (GroupName.Length != 0) hash ^= GroupName.GetHashCode();
      if (RequireStarCount != 0) hash ^= RequireStarCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the row as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field is written only when it is non-default, so a row with every field zero or empty
      // serializes to zero bytes, and a reader gets the defaults back.
      if (ID != 0) {
        // Tag 8 is field 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (ExchangeDropID != 0) {
        // Tag 16 is field 2, varint.
        output.WriteRawTag(16);
        output.WriteInt32(ExchangeDropID);
      }
      if (GroupName.Length != 0) {
        // Tag 26 is field 3 with the length-delimited wire type: (3 << 3) | 2. WriteString emits
        // the UTF-8 byte length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(GroupName);
      }
      if (RequireStarCount != 0) {
        // Tag 32 is field 4, varint.
        output.WriteRawTag(32);
        output.WriteInt32(RequireStarCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly and skip the same default fields. Each tag costs one byte
      // because every tag is below 128.
      int size = 0;
      if (ID != 0) {
        // ID = 5 adds 1 + 1 = 2 bytes. A negative ID is encoded as a 10-byte varint, so it adds
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (ExchangeDropID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExchangeDropID);
      }
      if (GroupName.Length != 0) {
        // The string size includes its length prefix: GroupName "abc" adds 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupName);
      }
      if (RequireStarCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequireStarCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeGroups other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a zero or empty field in other never clears a
      // value already set here.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.ExchangeDropID != 0) {
        ExchangeDropID = other.ExchangeDropID;
      }
      if (other.GroupName.Length != 0) {
        GroupName = other.GroupName;
      }
      if (other.RequireStarCount != 0) {
        RequireStarCount = other.RequireStarCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message when a row is read inside a table; either one ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not kept, including a known field number sent with
          // another wire type, so they are lost if the row is written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a tag appears more than once, each read overwrites the last, so the final value
            // in the stream wins.
            ID = input.ReadInt32();
            break;
          }
          case 16: {
            ExchangeDropID = input.ReadInt32();
            break;
          }
          case 26: {
            GroupName = input.ReadString();
            break;
          }
          case 32: {
            RequireStarCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ExchangeGroups table: its rows in file order.
  /// </summary>
  public sealed class ExchangeGroups_ARRAY : pb::IMessage<ExchangeGroups_ARRAY> {
    /// <summary>
    /// Parser for a whole table; parsing the table's bytes yields every row in the order the rows
    /// appear.
    /// </summary>
    private static readonly pb::MessageParser<ExchangeGroups_ARRAY> _parser = new pb::MessageParser<ExchangeGroups_ARRAY>(() => new ExchangeGroups_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeGroups_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table class's place in the reflection type list.
      get { return global::UFramework.ExchangeGroupsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeGroups_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeGroups_ARRAY(ExchangeGroups_ARRAY other) : this() {
      // The copy gets its own list from Clone, so adding or removing rows on one table does not
      // change the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeGroups_ARRAY Clone() {
      return new ExchangeGroups_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for Items. Tag 10 is field 1, length-delimited: each row is written as the tag, then
    /// the row's byte length, then the row's fields, and the row parser decodes it.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ExchangeGroups> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ExchangeGroups.Parser);
    /// <summary>
    /// Readonly with a get-only property, so callers change the table by editing this list in place
    /// and never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ExchangeGroups> items_ = new pbc::RepeatedField<global::UFramework.ExchangeGroups>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ExchangeGroups> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExchangeGroups_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeGroups_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal when their lists have the same count and each pair of rows, in order, is
      // equal by the row's Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds the list's hash into the starting value 1, so tables equal by Equals get equal
      // hashes.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row in list order through the codec; an empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo so the totals match: for each row, one tag byte, a length
      // prefix, and the row's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeGroups_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones. Nothing is replaced or checked for
      // duplicates, so merging two tables that share an ID leaves that ID twice.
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
            // Each tag-10 entry adds one row. Rows keep their stream order, and later entries
            // append rather than replace.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
