// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/LuckyCost.proto</summary>
  public static class LuckyCostReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/LuckyCost.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below; the runtime runs that constructor before any
    /// static member of this class is first used, so the Descriptor getter never returns an unset
    /// value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded serialized descriptor and registers the two message classes in the same
    /// order as its message types. That makes LuckyCost MessageTypes[0] and LuckyCost_ARRAY
    /// MessageTypes[1]. The property name array gives the fields in field-number order, which lets
    /// reflection map each field to its property.
    /// </summary>
    static LuckyCostReflection() {
      // The Base64 text is split into pieces only to keep lines short; Concat joins them before
      // decoding, so the pieces must keep this order and stay unchanged.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL0x1Y2t5Q29zdC5wcm90bxIKdUZyYW1ld29yayJhCglM",
            "dWNreUNvc3QSCgoCSWQYASABKAUSEAoIQ29zdEl0ZW0YAiABKAUSDwoHQ29z",
            "dE51bRgDIAEoBRIQCghDb3N0TnVtNRgEIAEoBRITCgtGcmVlVXBib3VuZBgF",
            "IAEoBSI3Cg9MdWNreUNvc3RfQVJSQVkSJAoFaXRlbXMYASADKAsyFS51RnJh",
            "bWV3b3JrLkx1Y2t5Q29zdGIGcHJvdG8z"));
      // The empty array means this descriptor depends on no other proto file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LuckyCost), global::UFramework.LuckyCost.Parser, new[]{ "Id", "CostItem", "CostNum", "CostNum5", "FreeUpbound" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LuckyCost_ARRAY), global::UFramework.LuckyCost_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the LuckyCost config table.
  /// </summary>
  public sealed class LuckyCost : pb::IMessage<LuckyCost> {
    /// <summary>
    /// One parser is shared by all calls; its factory gives every parse a fresh all-zero row, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<LuckyCost> _parser = new pb::MessageParser<LuckyCost>(() => new LuckyCost());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LuckyCost> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first GeneratedClrTypeInfo entry registered in LuckyCostReflection;
      // reordering either side would bind this class to the container's descriptor instead.
      get { return global::UFramework.LuckyCostReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LuckyCost() {
    }

    /// <summary>
    /// Copies all five int fields by value, so the copy and the source share no state and later
    /// changes to one do not show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LuckyCost(LuckyCost other) : this() {
      id_ = other.id_;
      costItem_ = other.costItem_;
      costNum_ = other.costNum_;
      costNum5_ = other.costNum5_;
      freeUpbound_ = other.freeUpbound_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LuckyCost Clone() {
      return new LuckyCost(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value left off the wire, so after a round trip an Id that
    /// was never set and an Id explicitly set to 0 look the same.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CostItem" field.</summary>
    public const int CostItemFieldNumber = 2;
    private int costItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostItem {
      get { return costItem_; }
      set {
        costItem_ = value;
      }
    }

    /// <summary>Field number for the "CostNum" field.</summary>
    public const int CostNumFieldNumber = 3;
    private int costNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostNum {
      get { return costNum_; }
      set {
        costNum_ = value;
      }
    }

    /// <summary>Field number for the "CostNum5" field.</summary>
    public const int CostNum5FieldNumber = 4;
    private int costNum5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostNum5 {
      get { return costNum5_; }
      set {
        costNum5_ = value;
      }
    }

    /// <summary>Field number for the "FreeUpbound" field.</summary>
    public const int FreeUpboundFieldNumber = 5;
    private int freeUpbound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeUpbound {
      get { return freeUpbound_; }
      set {
        freeUpbound_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LuckyCost);
    }

    /// <summary>
    /// Compares field by field, so two rows parsed from identical bytes are equal even though they
    /// are distinct objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LuckyCost other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CostItem != other.CostItem) return false;
      if (CostNum != other.CostNum) return false;
      if (CostNum5 != other.CostNum5) return false;
      if (FreeUpbound != other.FreeUpbound) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field, so an all-zero row hashes to 1.
      // Equal rows have the same non-zero fields, which keeps the hash consistent with Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CostItem != 0) hash ^= CostItem.GetHashCode();
      if (CostNum != 0) hash ^= CostNum.GetHashCode();
      if (CostNum5 != 0) hash ^= CostNum5.GetHashCode();
      if (FreeUpbound != 0) hash ^= FreeUpbound.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging; it lists only fields that hold a non-default
      // value.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-zero field as a one-byte tag followed by a varint, in field-number order,
    /// and leaves zero fields out entirely. The tag is the field number times 8 plus wire type 0;
    /// for example CostNum is field 3, so its tag is 3*8+0 = 24.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CostItem != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CostItem);
      }
      if (CostNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CostNum);
      }
      if (CostNum5 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CostNum5);
      }
      if (FreeUpbound != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(FreeUpbound);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, skipping the same fields. The 1 counts the single
      // tag byte, which is enough because every field number here is below 16. For example Id =
      // 300 needs a two-byte varint, giving 3 bytes; a negative value takes a ten-byte varint,
      // giving 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CostItem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostItem);
      }
      if (CostNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostNum);
      }
      if (CostNum5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostNum5);
      }
      if (FreeUpbound != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeUpbound);
      }
      return size;
    }

    /// <summary>
    /// Takes only the non-zero fields of other, so a zero in other never clears a value this row
    /// already holds; a null argument leaves the row unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LuckyCost other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CostItem != 0) {
        CostItem = other.CostItem;
      }
      if (other.CostNum != 0) {
        CostNum = other.CostNum;
      }
      if (other.CostNum5 != 0) {
        CostNum5 = other.CostNum5;
      }
      if (other.FreeUpbound != 0) {
        FreeUpbound = other.FreeUpbound;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears more
      // than once is overwritten each time, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags for field numbers not declared here are skipped, so the parse still succeeds.
          default:
            input.SkipLastField();
            break;
          // 8 is field 1 with wire type 0 (varint): 1*8+0; the cases below follow the same rule
          // for fields 2 to 5.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            CostItem = input.ReadInt32();
            break;
          }
          case 24: {
            CostNum = input.ReadInt32();
            break;
          }
          case 32: {
            CostNum5 = input.ReadInt32();
            break;
          }
          case 40: {
            FreeUpbound = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole LuckyCost table: its rows in file order.
  /// </summary>
  public sealed class LuckyCost_ARRAY : pb::IMessage<LuckyCost_ARRAY> {
    /// <summary>
    /// Each parse starts from an empty row list, which MergeFrom(CodedInputStream) appends to.
    /// </summary>
    private static readonly pb::MessageParser<LuckyCost_ARRAY> _parser = new pb::MessageParser<LuckyCost_ARRAY>(() => new LuckyCost_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LuckyCost_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type registered in LuckyCostReflection, the container of rows.
      get { return global::UFramework.LuckyCostReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LuckyCost_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LuckyCost_ARRAY(LuckyCost_ARRAY other) : this() {
      // Gives the copy its own list, so adding or removing rows in one table leaves the other's
      // list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LuckyCost_ARRAY Clone() {
      return new LuckyCost_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1*8+2. Each row is written as its own
    /// length-prefixed LuckyCost message under this tag and read back with LuckyCost.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.LuckyCost> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.LuckyCost.Parser);
    /// <summary>
    /// Readonly, so the list instance is fixed for the object's lifetime; callers change rows
    /// through Items, which returns this same list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.LuckyCost> items_ = new pbc::RepeatedField<global::UFramework.LuckyCost>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.LuckyCost> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LuckyCost_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LuckyCost_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Requires equal rows in the same order, so the same rows in a different order do not
      // compare equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds the list's hash into the starting value 1, so the result follows the rows the table
      // holds.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every row in list order, each preceded by tag 10 and its length; an empty table
      // writes no bytes and parses back as an empty table.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each row, the tag byte, the length prefix and the row's own CalculateSize,
      // matching what WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LuckyCost_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones; nothing is replaced or deduplicated, so two
      // tables holding the same Id give both rows.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag-10 record read adds one row at the end, so Items keeps the rows in input order;
      // records with any other tag are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
