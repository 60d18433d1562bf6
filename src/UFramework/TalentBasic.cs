// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/TalentBasic.proto</summary>
  public static class TalentBasicReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/TalentBasic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and pairs each message in it with its CLR type, parser
    /// and property names. The order of the type info array sets the indexes the Descriptor
    /// properties below use: 0 for TalentBasic and 1 for TalentBasic_ARRAY.
    /// </summary>
    static TalentBasicReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1RhbGVudEJhc2ljLnByb3RvEgp1RnJhbWV3b3JrIqoB",
            "CgtUYWxlbnRCYXNpYxIKCgJJZBgBIAEoBRITCgtEZXNjcmlwdGlvbhgCIAEo",
            "CRIRCglEaXJlY3Rpb24YAyABKAUSDAoESWNvbhgEIAEoCRIMCgROYW1lGAUg",
            "ASgJEhAKCFBvc2l0aW9uGAYgASgJEhwKFFByZXBvc2l0aW9uVGFsZW50SWRz",
            "GAcgASgJEgsKA1JvdxgIIAEoBRIOCgZUeXBlSWQYCSABKAUiOwoRVGFsZW50",
            "QmFzaWNfQVJSQVkSJgoFaXRlbXMYASADKAsyFy51RnJhbWV3b3JrLlRhbGVu",
            "dEJhc2ljYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other proto file. Each name list
      // follows its message's field numbers in order, so reflection binds field 1 to "Id", field 2
      // to "Description", and so on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TalentBasic), global::UFramework.TalentBasic.Parser, new[]{ "Id", "Description", "Direction", "Icon", "Name", "Position", "PrepositionTalentIds", "Row", "TypeId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TalentBasic_ARRAY), global::UFramework.TalentBasic_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the TalentBasic config table.
  /// </summary>
  public sealed class TalentBasic : pb::IMessage<TalentBasic> {
    /// <summary>
    /// One parser is shared by every caller; its factory hands back an empty TalentBasic, which
    /// parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TalentBasic> _parser = new pb::MessageParser<TalentBasic>(() => new TalentBasic());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TalentBasic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because TalentBasic is first in the type info array passed to the file descriptor.
      get { return global::UFramework.TalentBasicReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentBasic() {
    }

    /// <summary>
    /// Copies all nine fields. The strings are shared by reference, and because C# strings are
    /// immutable a later change to either object can't show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentBasic(TalentBasic other) : this() {
      id_ = other.id_;
      description_ = other.description_;
      direction_ = other.direction_;
      icon_ = other.icon_;
      name_ = other.name_;
      position_ = other.position_;
      prepositionTalentIds_ = other.prepositionTalentIds_;
      row_ = other.row_;
      typeId_ = other.typeId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentBasic Clone() {
      // Goes through the copy constructor, so the clone and this object can be changed apart
      // afterwards.
      return new TalentBasic(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, sent as a varint; zero is its default and is never put on the wire.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // CheckNotNull throws on null, so this and the other string fields never hold null. That
        // is why WriteTo, CalculateSize, MergeFrom and GetHashCode test Length with no null check.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 3;
    private int direction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 6;
    private string position_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Position {
      get { return position_; }
      set {
        position_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PrepositionTalentIds" field.</summary>
    public const int PrepositionTalentIdsFieldNumber = 7;
    /// <summary>
    /// Field 7 is one plain string; nothing in this class splits it or reads ids out of it.
    /// </summary>
    private string prepositionTalentIds_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrepositionTalentIds {
      get { return prepositionTalentIds_; }
      set {
        prepositionTalentIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Row" field.</summary>
    public const int RowFieldNumber = 8;
    private int row_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Row {
      get { return row_; }
      set {
        row_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 9;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an argument of any other type into null, which the typed Equals then
      // rejects.
      return Equals(other as TalentBasic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TalentBasic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // An object always equals itself, so the field comparisons are skipped.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all nine fields by value; string != in C# compares contents, not references.
      if (Id != other.Id) return false;
      if (Description != other.Description) return false;
      if (Direction != other.Direction) return false;
      if (Icon != other.Icon) return false;
      if (Name != other.Name) return false;
      if (Position != other.Position) return false;
      if (PrepositionTalentIds != other.PrepositionTalentIds) return false;
      if (Row != other.Row) return false;
      if (TypeId != other.TypeId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so an all-default
      // object hashes to 1 and objects that are Equal hash alike. Equal values can cancel: Id = 5
      // and Row = 5 give 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Position.Length != 0) hash ^= Position.GetHashCode();
      if (PrepositionTalentIds.Length != 0) hash ^= PrepositionTalentIds.GetHashCode();
      if (Row != 0) hash ^= Row.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number, and defaults are skipped. Each raw tag is (field
      // number << 3) | wire type, so Id, a varint, gets (1 << 3) | 0 = 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Description.Length != 0) {
        // Strings use wire type 2, length-delimited. Description's tag is (2 << 3) | 2 = 18,
        // followed by the UTF-8 byte count and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (Direction != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Direction);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      if (Position.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Position);
      }
      if (PrepositionTalentIds.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PrepositionTalentIds);
      }
      if (Row != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Row);
      }
      if (TypeId != 0) {
        // TypeId's tag is (9 << 3) | 0 = 72, still a single byte because every field number here
        // is 15 or less.
        output.WriteRawTag(72);
        output.WriteInt32(TypeId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The skip conditions must match WriteTo's exactly, or the size won't equal the bytes
      // written. Each field adds 1 for its tag plus its value: Id = 300 adds 1 + 2 = 3, since 300
      // needs two varint bytes; a negative int32 takes ten.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Description.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so a Description of
        // "abc" adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Direction);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Position.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Position);
      }
      if (PrepositionTalentIds.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrepositionTalentIds);
      }
      if (Row != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Row);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TalentBasic other) {
      // A null source leaves this object unchanged.
      if (other == null) {
        return;
      }
      // Copies only fields set away from their default in other, so a zero or zero-length value
      // there never clears one here. Merging {Id = 0, Name = "x"} into {Id = 4} gives Id 4 and
      // Name "x".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Position.Length != 0) {
        Position = other.Position;
      }
      if (other.PrepositionTalentIds.Length != 0) {
        PrepositionTalentIds = other.PrepositionTalentIds;
      }
      if (other.Row != 0) {
        Row = other.Row;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. A field that appears twice keeps the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, including a known field sent with another wire
            // type, since its tag differs. They don't come back on a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the property keeps the non-null rule for every decoded string.
            Description = input.ReadString();
            break;
          }
          case 24: {
            Direction = input.ReadInt32();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
          case 50: {
            Position = input.ReadString();
            break;
          }
          case 58: {
            PrepositionTalentIds = input.ReadString();
            break;
          }
          case 64: {
            Row = input.ReadInt32();
            break;
          }
          case 72: {
            TypeId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole TalentBasic table: its rows in file order.
  /// </summary>
  public sealed class TalentBasic_ARRAY : pb::IMessage<TalentBasic_ARRAY> {
    /// <summary>
    /// Same pattern as TalentBasic: the factory's empty table is filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TalentBasic_ARRAY> _parser = new pb::MessageParser<TalentBasic_ARRAY>(() => new TalentBasic_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TalentBasic_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 because the table type is second in the type info array.
      get { return global::UFramework.TalentBasicReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentBasic_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentBasic_ARRAY(TalentBasic_ARRAY other) : this() {
      // The copy gets its own list instead of sharing other's. The empty list from the field
      // initializer is replaced, which a readonly field allows inside a constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentBasic_ARRAY Clone() {
      return new TalentBasic_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so every row is written as its own length-delimited message
    /// under field 1, and the row parser decodes each one.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.TalentBasic> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.TalentBasic.Parser);
    /// <summary>
    /// A readonly list with only a getter: callers add or remove rows through Items but can't swap
    /// in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.TalentBasic> items_ = new pbc::RepeatedField<global::UFramework.TalentBasic>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.TalentBasic> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TalentBasic_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TalentBasic_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list compares its count and then each row in order, so the same rows in another order
      // are not equal.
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
      // Writes each row as tag 10, the row's byte size, and then its fields; an empty table writes
      // nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for every row, one tag byte, the length prefix and that row's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TalentBasic_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones; rows with the same Id are not combined.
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
            // Each tag 10 reads one row and appends it, so rows come back in the order they were
            // written.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
