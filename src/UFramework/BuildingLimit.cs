// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the BuildingLimit config table.
  /// </summary>
  public sealed class BuildingLimit : pb::IMessage<BuildingLimit> {
    /// <summary>
    /// Each parse fills a freshly made row whose ints start at 0 and whose FrontBuildingIds starts
    /// as an empty string.
    /// </summary>
    private static readonly pb::MessageParser<BuildingLimit> _parser = new pb::MessageParser<BuildingLimit>(() => new BuildingLimit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingLimit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The row is message 0 of BuildingLimitReflection's descriptor; BuildingLimit_ARRAY uses
      // message 1.
      get { return global::UFramework.BuildingLimitReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLimit() {
    }

    /// <summary>
    /// Copies the three ints and the string reference; strings are immutable, so sharing
    /// FrontBuildingIds cannot let one copy change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLimit(BuildingLimit other) : this() {
      cfgId_ = other.cfgId_;
      typeId_ = other.typeId_;
      count_ = other.count_;
      frontBuildingIds_ = other.frontBuildingIds_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLimit Clone() {
      return new BuildingLimit(this);
    }

    /// <summary>Field number for the "CfgId" field.</summary>
    public const int CfgIdFieldNumber = 1;
    private int cfgId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CfgId {
      get { return cfgId_; }
      set {
        cfgId_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 2;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "FrontBuildingIds" field.</summary>
    public const int FrontBuildingIdsFieldNumber = 4;
    /// <summary>
    /// Starts non-null and the setter rejects null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom can read it without a null check.
    /// </summary>
    private string frontBuildingIds_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FrontBuildingIds {
      get { return frontBuildingIds_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns value
        // unchanged.
        frontBuildingIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuildingLimit);
    }

    /// <summary>
    /// Null gives false and the same instance true; otherwise all four fields must match, the
    /// string compared by value with ordinal equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingLimit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CfgId != other.CfgId) return false;
      if (TypeId != other.TypeId) return false;
      if (Count != other.Count) return false;
      if (FrontBuildingIds != other.FrontBuildingIds) return false;
      return true;
    }

    /// <summary>
    /// XORs 1 with the hash of each non-default field; ints hash to themselves, so CfgId 2 and
    /// Count 4 with TypeId 0 and an empty string give 1^2^4 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CfgId != 0) hash ^= CfgId.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (FrontBuildingIds.Length != 0) hash ^= FrontBuildingIds.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in number order and skips defaults; tag 34 is (4 &lt;&lt; 3) | 2, the
    /// length-delimited type, followed by the string's UTF-8 byte length and bytes, while the int
    /// tags 8, 16 and 24 use wire type 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CfgId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CfgId);
      }
      if (TypeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TypeId);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (FrontBuildingIds.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FrontBuildingIds);
      }
    }

    /// <summary>
    /// Must equal what WriteTo emits: FrontBuildingIds "1,2" costs 1 tag byte + 1 length byte + 3
    /// UTF-8 bytes = 5, and CfgId 1001 costs 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CfgId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CfgId);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (FrontBuildingIds.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FrontBuildingIds);
      }
      return size;
    }

    /// <summary>
    /// Non-default values in other overwrite this row's field by field; zero ints and an empty
    /// string leave existing values, and a null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingLimit other) {
      if (other == null) {
        return;
      }
      if (other.CfgId != 0) {
        CfgId = other.CfgId;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.FrontBuildingIds.Length != 0) {
        FrontBuildingIds = other.FrontBuildingIds;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; a later copy of a tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, or a known field number with an unexpected wire type, are skipped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            CfgId = input.ReadInt32();
            break;
          }
          case 16: {
            TypeId = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          // ReadString decodes the length-prefixed UTF-8 bytes that WriteTo writes under tag 34,
          // and the setter stores them.
          case 34: {
            FrontBuildingIds = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole BuildingLimit table: its rows in file order.
  /// </summary>
  public sealed class BuildingLimit_ARRAY : pb::IMessage<BuildingLimit_ARRAY> {
    /// <summary>
    /// Parses always start from an empty table.
    /// </summary>
    private static readonly pb::MessageParser<BuildingLimit_ARRAY> _parser = new pb::MessageParser<BuildingLimit_ARRAY>(() => new BuildingLimit_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingLimit_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.BuildingLimitReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLimit_ARRAY() {
    }

    /// <summary>
    /// Gives the copy the list that Clone() returns instead of the empty one from the initializer,
    /// so adding rows to one table leaves the other's list as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLimit_ARRAY(BuildingLimit_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLimit_ARRAY Clone() {
      return new BuildingLimit_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; each BuildingLimit row is nested with its own length
    /// prefix and read back through BuildingLimit.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BuildingLimit> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BuildingLimit.Parser);
    /// <summary>
    /// Readonly with only a getter, so callers change rows through this one list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.BuildingLimit> items_ = new pbc::RepeatedField<global::UFramework.BuildingLimit>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.BuildingLimit> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuildingLimit_ARRAY);
    }

    /// <summary>
    /// Tables are equal when their lists hold equal rows in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingLimit_ARRAY other) {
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
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Per row: tag byte, length varint and row size, so two rows of 5 and 3 bytes give (1 + 1 + 5)
    /// + (1 + 1 + 3) = 12.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's rows at the end, so the table grows and keeps any duplicate CfgIds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingLimit_ARRAY other) {
      if (other == null) {
        return;
      }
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
          // Each occurrence appends one row, so reading into a table that already has rows adds to
          // them.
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
