// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the Treasure config table.
  /// </summary>
  public sealed class Treasure : pb::IMessage<Treasure> {
    /// <summary>
    /// One parser is shared by every Treasure read. Its factory lambda builds a fresh empty row for
    /// each parse, so parsed rows never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<Treasure> _parser = new pb::MessageParser<Treasure>(() => new Treasure());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Treasure> Parser { get { return _parser; } }

    /// <summary>
    /// Fetches message index 0 from TreasureReflection's file descriptor, which is the slot for
    /// Treasure; Treasure_ARRAY below reads index 1 of the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TreasureReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The interface property forwards to the static one, so reflection through IMessage and
    /// through the type both see the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Treasure() {
    }

    /// <summary>
    /// Copies all eight fields. .NET strings are immutable, so the copy and the source can share
    /// the Icon and Name references without one affecting the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Treasure(Treasure other) : this() {
      iD_ = other.iD_;
      cD_ = other.cD_;
      dropID_ = other.dropID_;
      icon_ = other.icon_;
      quality_ = other.quality_;
      name_ = other.name_;
      weight_ = other.weight_;
      price_ = other.price_;
    }

    /// <summary>
    /// Returns an independent row through the copy constructor; setting a property on either row
    /// afterwards leaves the other row unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Treasure Clone() {
      return new Treasure(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Field 1. Like every int field in this class it defaults to 0, and WriteTo, CalculateSize and
    /// MergeFrom all treat 0 as absent.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "CD" field.</summary>
    public const int CDFieldNumber = 2;
    private int cD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CD {
      get { return cD_; }
      set {
        cD_ = value;
      }
    }

    /// <summary>Field number for the "DropID" field.</summary>
    public const int DropIDFieldNumber = 3;
    private int dropID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropID {
      get { return dropID_; }
      set {
        dropID_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null. The setter passes the value through
    /// CheckNotNull, which throws ArgumentNullException on null, so the Icon.Length checks
    /// elsewhere never meet a null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Quality" field.</summary>
    public const int QualityFieldNumber = 5;
    private int quality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 6;
    /// <summary>
    /// Follows the same non-null rule as Icon: it starts empty and the setter rejects null, so
    /// Name.Length is always safe to read.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Weight" field.</summary>
    public const int WeightFieldNumber = 7;
    private int weight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Weight {
      get { return weight_; }
      set {
        weight_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 8;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Treasure);
    }

    /// <summary>
    /// Returns false for null and true for the same reference before checking any field. Otherwise
    /// it compares fields in number order, strings by value with ordinal ==, and stops at the first
    /// mismatch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Treasure other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (CD != other.CD) return false;
      if (DropID != other.DropID) return false;
      if (Icon != other.Icon) return false;
      if (Quality != other.Quality) return false;
      if (Name != other.Name) return false;
      if (Weight != other.Weight) return false;
      if (Price != other.Price) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field. Skipping zero ints changes
    /// nothing because 0.GetHashCode() is 0, and equal rows skip the same fields. XOR ignores which
    /// field a value came from, so ID 5 with CD 5 cancel out and give 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (CD != 0) hash ^= CD.GetHashCode();
      if (DropID != 0) hash ^= DropID.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Quality != 0) hash ^= Quality.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Weight != 0) hash ^= Weight.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns the row as JSON text from the library's diagnostic formatter, for logs and the
    /// debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each present field in number order as a tag followed by its value, and skips
    /// defaults, so an all-zero row writes no bytes. Tag = field number × 8 + wire type: Price is
    /// field 8, varint type 0, giving 64; Icon is field 4, length-delimited type 2, giving 34.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (CD != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CD);
      }
      if (DropID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DropID);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
      if (Quality != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Quality);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Name);
      }
      if (Weight != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Weight);
      }
      if (Price != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Price);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo. Each present field costs one tag byte, because field
    /// numbers up to 15 fit in one byte, plus its value. ID 300 costs 1 + 2 = 3; Icon "ab" costs 1
    /// + 1 length byte + 2 = 4; any negative int32 is a 10-byte varint, so Price -1 costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (CD != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CD);
      }
      if (DropID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropID);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Quality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Weight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Weight);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-default in other. Merging a row whose CD is 0 leaves
    /// this CD unchanged, so a merge can never reset a field to 0 or "". A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Treasure other) {
      if (other == null) {
        return;
      }
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.CD != 0) {
        CD = other.CD;
      }
      if (other.DropID != 0) {
        DropID = other.DropID;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Quality != 0) {
        Quality = other.Quality;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Weight != 0) {
        Weight = other.Weight;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case assigns its
      // field, so if a field appears twice the later value wins.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below is skipped with its value and dropped. It is not stored, so a
          // later WriteTo does not emit it.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 16: {
            CD = input.ReadInt32();
            break;
          }
          case 24: {
            DropID = input.ReadInt32();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
          case 40: {
            Quality = input.ReadInt32();
            break;
          }
          case 50: {
            Name = input.ReadString();
            break;
          }
          case 56: {
            Weight = input.ReadInt32();
            break;
          }
          case 64: {
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Treasure table: its rows in file order.
  /// </summary>
  public sealed class Treasure_ARRAY : pb::IMessage<Treasure_ARRAY> {
    /// <summary>
    /// Parses a whole table. Each parse starts from a new empty Treasure_ARRAY, so rows from
    /// earlier reads never carry over.
    /// </summary>
    private static readonly pb::MessageParser<Treasure_ARRAY> _parser = new pb::MessageParser<Treasure_ARRAY>(() => new Treasure_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Treasure_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TreasureReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Treasure_ARRAY() {
    }

    /// <summary>
    /// Clones the row list, so adding or removing rows in the copy does not change the source's
    /// list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Treasure_ARRAY(Treasure_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Treasure_ARRAY Clone() {
      return new Treasure_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 × 8 + wire type 2. Each row is written as a length-prefixed Treasure and
    /// read back through Treasure.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Treasure> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Treasure.Parser);
    /// <summary>
    /// Readonly with no property setter: callers change the rows in place through Items (Add,
    /// Clear, indexing) and cannot replace the list, so it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Treasure> items_ = new pbc::RepeatedField<global::UFramework.Treasure>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Treasure> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Treasure_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Treasure_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison needs the same count and pairwise-equal rows in the same order, so the
      // same rows in a different order compare unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Combines the seed 1 with the list's own hash, which follows the rows and their order.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up tag, length prefix and row size for every row. One row holding only ID 300 gives 1
      // + 1 + 3 = 5.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Treasure_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones without checking IDs, so two rows with the
      // same ID both stay in the list.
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
            // Appends each row as it is read, so merging two encoded tables into one object joins
            // their rows in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
