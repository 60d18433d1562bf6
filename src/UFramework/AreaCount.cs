// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AreaCount.proto</summary>
  public static class AreaCountReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AreaCount.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Descriptor hands back the value set in the static constructor, which is the only place the
      // private field is assigned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before Descriptor is first read. It decodes the embedded
    /// descriptor bytes and registers AreaCount and AreaCount_ARRAY with their parsers and property
    /// names. The order of that type list sets the MessageTypes indexes that the classes below
    /// read, and each name array must follow its message's field order.
    /// </summary>
    static AreaCountReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL0FyZWFDb3VudC5wcm90bxIKdUZyYW1ld29yayJ8CglB",
            "cmVhQ291bnQSDwoHQmxvY2tJRBgBIAEoBRIRCglDaGVzdFBvbmQYAiABKAUS",
            "EQoJQ29zdEl0ZW1zGAMgASgJEhUKDUNvc3RSZXNvdXJjZXMYBCABKAkSDAoE",
            "VGltZRgFIAEoBRITCgtVbmxvY2tWYWx1ZRgGIAEoCSI3Cg9BcmVhQ291bnRf",
            "QVJSQVkSJAoFaXRlbXMYASADKAsyFS51RnJhbWV3b3JrLkFyZWFDb3VudGIG",
            "cHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AreaCount), global::UFramework.AreaCount.Parser, new[]{ "BlockID", "ChestPond", "CostItems", "CostResources", "Time", "UnlockValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AreaCount_ARRAY), global::UFramework.AreaCount_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AreaCount config table.
  /// </summary>
  public sealed class AreaCount : pb::IMessage<AreaCount> {
    /// <summary>
    /// This one shared parser builds each empty AreaCount it reads into, then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AreaCount> _parser = new pb::MessageParser<AreaCount>(() => new AreaCount());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AreaCount> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches AreaCount's place as the first type registered in AreaCountReflection.
      // Reordering that list would return the wrong message descriptor here.
      get { return global::UFramework.AreaCountReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaCount() {
    }

    /// <summary>
    /// All six fields are ints or immutable strings, so copying them by value gives a fully
    /// independent row. Clone relies on this constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaCount(AreaCount other) : this() {
      blockID_ = other.blockID_;
      chestPond_ = other.chestPond_;
      costItems_ = other.costItems_;
      costResources_ = other.costResources_;
      time_ = other.time_;
      unlockValue_ = other.unlockValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaCount Clone() {
      return new AreaCount(this);
    }

    /// <summary>Field number for the "BlockID" field.</summary>
    public const int BlockIDFieldNumber = 1;
    /// <summary>
    /// Int fields start at 0, which proto3 treats as the default. WriteTo and CalculateSize leave a
    /// 0 off the wire, and MergeFrom(AreaCount) ignores it.
    /// </summary>
    private int blockID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlockID {
      get { return blockID_; }
      set {
        blockID_ = value;
      }
    }

    /// <summary>Field number for the "ChestPond" field.</summary>
    public const int ChestPondFieldNumber = 2;
    private int chestPond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChestPond {
      get { return chestPond_; }
      set {
        chestPond_ = value;
      }
    }

    /// <summary>Field number for the "CostItems" field.</summary>
    public const int CostItemsFieldNumber = 3;
    /// <summary>
    /// String fields start as "" and the setter's CheckNotNull refuses null. This keeps the Length
    /// checks in GetHashCode, WriteTo, CalculateSize and MergeFrom from ever reaching a null.
    /// </summary>
    private string costItems_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CostItems {
      get { return costItems_; }
      set {
        costItems_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CostResources" field.</summary>
    public const int CostResourcesFieldNumber = 4;
    private string costResources_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CostResources {
      get { return costResources_; }
      set {
        costResources_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 5;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "UnlockValue" field.</summary>
    public const int UnlockValueFieldNumber = 6;
    private string unlockValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockValue {
      get { return unlockValue_; }
      set {
        unlockValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AreaCount);
    }

    /// <summary>
    /// Null is never equal, and the same instance is always equal. Otherwise all six fields are
    /// compared by value, and C# string != compares contents, not references.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AreaCount other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BlockID != other.BlockID) return false;
      if (ChestPond != other.ChestPond) return false;
      if (CostItems != other.CostItems) return false;
      if (CostResources != other.CostResources) return false;
      if (Time != other.Time) return false;
      if (UnlockValue != other.UnlockValue) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in only the fields that differ from their default, so an
    /// all-default row hashes to 1. Equals compares the same six fields, so equal rows always get
    /// equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BlockID != 0) hash ^= BlockID.GetHashCode();
      if (ChestPond != 0) hash ^= ChestPond.GetHashCode();
      if (CostItems.Length != 0) hash ^= CostItems.GetHashCode();
      if (CostResources.Length != 0) hash ^= CostResources.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (UnlockValue.Length != 0) hash ^= UnlockValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields holding 0 or "" are skipped, so a default row writes zero bytes. Each raw tag is the
    /// field number shifted left three bits, ORed with the wire type. BlockID (field 1, varint)
    /// gives 1&lt;&lt;3|0 = 8, and CostItems (field 3, length-delimited) gives 3&lt;&lt;3|2 = 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BlockID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BlockID);
      }
      if (ChestPond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChestPond);
      }
      if (CostItems.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CostItems);
      }
      if (CostResources.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CostResources);
      }
      if (Time != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Time);
      }
      if (UnlockValue.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(UnlockValue);
      }
    }

    /// <summary>
    /// The skips here must match WriteTo exactly, because callers size buffers from this value. The
    /// 1 counts the one-byte tag, which holds because every tag here is below 128. For example,
    /// BlockID = 5 alone gives 1 + 1 = 2 bytes, while a negative int32 varint takes 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BlockID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlockID);
      }
      if (ChestPond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChestPond);
      }
      if (CostItems.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CostItems);
      }
      if (CostResources.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CostResources);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (UnlockValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockValue);
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Only fields that are non-default in other overwrite this row, so
    /// a 0 or "" in other can never clear a value that is already set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AreaCount other) {
      if (other == null) {
        return;
      }
      if (other.BlockID != 0) {
        BlockID = other.BlockID;
      }
      if (other.ChestPond != 0) {
        ChestPond = other.ChestPond;
      }
      if (other.CostItems.Length != 0) {
        CostItems = other.CostItems;
      }
      if (other.CostResources.Length != 0) {
        CostResources = other.CostResources;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.UnlockValue.Length != 0) {
        UnlockValue = other.UnlockValue;
      }
    }

    /// <summary>
    /// The loop reads tags until ReadTag returns 0 at the end of input. When a field appears twice,
    /// the later value wins because each case simply assigns. Tags that match no field here are
    /// skipped instead of failing the parse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BlockID = input.ReadInt32();
            break;
          }
          case 16: {
            ChestPond = input.ReadInt32();
            break;
          }
          case 26: {
            CostItems = input.ReadString();
            break;
          }
          case 34: {
            CostResources = input.ReadString();
            break;
          }
          case 40: {
            Time = input.ReadInt32();
            break;
          }
          case 50: {
            UnlockValue = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AreaCount table: its rows in file order.
  /// </summary>
  public sealed class AreaCount_ARRAY : pb::IMessage<AreaCount_ARRAY> {
    /// <summary>
    /// The shared parser builds each empty AreaCount_ARRAY that a table's bytes are read into.
    /// </summary>
    private static readonly pb::MessageParser<AreaCount_ARRAY> _parser = new pb::MessageParser<AreaCount_ARRAY>(() => new AreaCount_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AreaCount_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches this type's second place in AreaCountReflection's registration list.
      get { return global::UFramework.AreaCountReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaCount_ARRAY() {
    }

    /// <summary>
    /// items_ is cloned, not shared. RepeatedField.Clone deep-clones message elements, so editing a
    /// row in the copy leaves the source table unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaCount_ARRAY(AreaCount_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaCount_ARRAY Clone() {
      return new AreaCount_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row goes on the wire as its own length-prefixed
    /// AreaCount message and is read back through AreaCount.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AreaCount> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AreaCount.Parser);
    /// <summary>
    /// The list is readonly and has only a getter. Callers change the table by adding or removing
    /// rows on this list itself, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AreaCount> items_ = new pbc::RepeatedField<global::UFramework.AreaCount>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AreaCount> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AreaCount_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AreaCount_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and then each element in order. Two tables with
      // the same rows in a different order are therefore unequal.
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
      // Every row is written under tag 10 with its length and then its bytes. An empty table
      // writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Otherwise other's rows are appended after the existing ones, so
    /// merging a table with two rows into one with three leaves five.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AreaCount_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 entry appends one row, so rows keep their stream order. Other tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
