// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ItemExchange.proto</summary>
  public static class ItemExchangeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ItemExchange.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Gives the descriptor the static constructor stores; that constructor runs before any
      // static member of this class is used.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor once from the embedded base64 bytes and binds ItemExchange and
    /// ItemExchange_ARRAY to its first and second messages, in that order, matching the
    /// MessageTypes[0] and MessageTypes[1] lookups below. Each property-name list is matched to the
    /// fields by position, so it has to stay in field-number order.
    /// </summary>
    static ItemExchangeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0l0ZW1FeGNoYW5nZS5wcm90bxIKdUZyYW1ld29yayKp",
            "AQoMSXRlbUV4Y2hhbmdlEgoKAklkGAEgASgFEhAKCENvb2xEb3duGAIgASgF",
            "Eg4KBkRyb3BJZBgDIAEoBRIQCghFcXVpcGxJZBgEIAEoBRIOCgZJdGVtSWQY",
            "BSABKAUSDwoHSXRlbU51bRgGIAEoBRISCgpNYXRlcmlhbElkGAcgAygFEhMK",
            "C01hdGVyaWFsTnVtGAggAygFEg8KB1F1ZXVlSWQYCSABKAUiPQoSSXRlbUV4",
            "Y2hhbmdlX0FSUkFZEicKBWl0ZW1zGAEgAygLMhgudUZyYW1ld29yay5JdGVt",
            "RXhjaGFuZ2ViBnByb3RvMw=="));
      // No dependency descriptors are passed, so the definitions here resolve without any other
      // file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ItemExchange), global::UFramework.ItemExchange.Parser, new[]{ "Id", "CoolDown", "DropId", "EquiplId", "ItemId", "ItemNum", "MaterialId", "MaterialNum", "QueueId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ItemExchange_ARRAY), global::UFramework.ItemExchange_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ItemExchange config table.
  /// </summary>
  public sealed class ItemExchange : pb::IMessage<ItemExchange> {
    /// <summary>
    /// Each parse starts from a new, empty ItemExchange that MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<ItemExchange> _parser = new pb::MessageParser<ItemExchange>(() => new ItemExchange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemExchange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ItemExchangeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchange() {
    }

    /// <summary>
    /// Copies the scalar fields by value and clones MaterialId and MaterialNum, so the lists in the
    /// copy and the original can be changed independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchange(ItemExchange other) : this() {
      id_ = other.id_;
      coolDown_ = other.coolDown_;
      dropId_ = other.dropId_;
      equiplId_ = other.equiplId_;
      itemId_ = other.itemId_;
      itemNum_ = other.itemNum_;
      materialId_ = other.materialId_.Clone();
      materialNum_ = other.materialNum_.Clone();
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchange Clone() {
      // Same result as the copy constructor: a new instance sharing no list with this one.
      return new ItemExchange(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// An int left at 0 counts as unset under proto3: it is not written, not hashed, and not copied
    /// by MergeFrom(ItemExchange).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CoolDown" field.</summary>
    public const int CoolDownFieldNumber = 2;
    private int coolDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CoolDown {
      get { return coolDown_; }
      set {
        coolDown_ = value;
      }
    }

    /// <summary>Field number for the "DropId" field.</summary>
    public const int DropIdFieldNumber = 3;
    private int dropId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    /// <summary>Field number for the "EquiplId" field.</summary>
    public const int EquiplIdFieldNumber = 4;
    private int equiplId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EquiplId {
      get { return equiplId_; }
      set {
        equiplId_ = value;
      }
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 5;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "ItemNum" field.</summary>
    public const int ItemNumFieldNumber = 6;
    private int itemNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemNum {
      get { return itemNum_; }
      set {
        itemNum_ = value;
      }
    }

    /// <summary>Field number for the "MaterialId" field.</summary>
    public const int MaterialIdFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 × 8 + 2), so MaterialId is written packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_materialId_codec
        = pb::FieldCodec.ForInt32(58);
    /// <summary>
    /// Only a getter is exposed; callers edit this list in place. Nothing here keeps MaterialId and
    /// MaterialNum the same length.
    /// </summary>
    private readonly pbc::RepeatedField<int> materialId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaterialId {
      get { return materialId_; }
    }

    /// <summary>Field number for the "MaterialNum" field.</summary>
    public const int MaterialNumFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8 × 8 + 2: MaterialNum is packed as well.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_materialNum_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> materialNum_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaterialNum {
      get { return materialNum_; }
    }

    /// <summary>Field number for the "QueueId" field.</summary>
    public const int QueueIdFieldNumber = 9;
    private int queueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not an ItemExchange becomes null through the as cast and so compares
      // unequal.
      return Equals(other as ItemExchange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemExchange other) {
      // Null gives false and the same reference gives true before any field is read; after that
      // the lists need matching counts and elements in matching order.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CoolDown != other.CoolDown) return false;
      if (DropId != other.DropId) return false;
      if (EquiplId != other.EquiplId) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemNum != other.ItemNum) return false;
      if(!materialId_.Equals(other.materialId_)) return false;
      if(!materialNum_.Equals(other.materialNum_)) return false;
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of 1 with the hashes of non-default ints and of both lists; since Equals looks at the
      // same fields, equal instances always hash the same, while unequal ones may still collide.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CoolDown != 0) hash ^= CoolDown.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      if (EquiplId != 0) hash ^= EquiplId.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
      hash ^= materialId_.GetHashCode();
      hash ^= materialNum_.GetHashCode();
      if (QueueId != 0) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering from JsonFormatter.ToDiagnosticString for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All nine fields have numbers up to 15, so every tag fits one byte: field n with varint
      // type is n × 8, e.g. CoolDown is 16 and QueueId 72. Default values are omitted.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CoolDown != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CoolDown);
      }
      if (DropId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DropId);
      }
      if (EquiplId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EquiplId);
      }
      if (ItemId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ItemId);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ItemNum);
      }
      // The lists go between ItemNum (field 6) and QueueId (field 9) to keep field-number order;
      // empty lists add no bytes.
      materialId_.WriteTo(output, _repeated_materialId_codec);
      materialNum_.WriteTo(output, _repeated_materialNum_codec);
      if (QueueId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly the bytes WriteTo produces: one tag byte per non-default int plus its
      // varint size. Example: ItemNum = 5 adds 1 + 1 = 2 bytes, CoolDown = 200 adds 1 + 2 = 3,
      // since 200 needs two varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CoolDown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CoolDown);
      }
      if (DropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      if (EquiplId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquiplId);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      // List sizes come from the same codecs WriteTo uses, so tag, length prefix and packed values
      // are counted the same way.
      size += materialId_.CalculateSize(_repeated_materialId_codec);
      size += materialNum_.CalculateSize(_repeated_materialNum_codec);
      if (QueueId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemExchange other) {
      // A null argument leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge cannot clear a field back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CoolDown != 0) {
        CoolDown = other.CoolDown;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
      }
      if (other.EquiplId != 0) {
        EquiplId = other.EquiplId;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
      }
      // Both lists grow by appending the source's entries; merging MaterialId [4] into [4] yields
      // [4, 4].
      materialId_.Add(other.materialId_);
      materialNum_.Add(other.materialNum_);
      if (other.QueueId != 0) {
        QueueId = other.QueueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; each case handles one known
      // tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized fields are skipped and discarded, not stored.
            input.SkipLastField();
            break;
          // Assignment means a repeated scalar tag keeps its last value.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            CoolDown = input.ReadInt32();
            break;
          }
          case 24: {
            DropId = input.ReadInt32();
            break;
          }
          case 32: {
            EquiplId = input.ReadInt32();
            break;
          }
          case 40: {
            ItemId = input.ReadInt32();
            break;
          }
          case 48: {
            ItemNum = input.ReadInt32();
            break;
          }
          // 58 is the packed form of field 7 and 56 the unpacked single varint (7 × 8 + 0); both
          // append to MaterialId.
          case 58:
          case 56: {
            materialId_.AddEntriesFrom(input, _repeated_materialId_codec);
            break;
          }
          // Same for field 8: 66 packed, 64 unpacked, appending to MaterialNum.
          case 66:
          case 64: {
            materialNum_.AddEntriesFrom(input, _repeated_materialNum_codec);
            break;
          }
          case 72: {
            QueueId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ItemExchange table: its rows in file order.
  /// </summary>
  public sealed class ItemExchange_ARRAY : pb::IMessage<ItemExchange_ARRAY> {
    /// <summary>
    /// Starts each parse from an empty table.
    /// </summary>
    private static readonly pb::MessageParser<ItemExchange_ARRAY> _parser = new pb::MessageParser<ItemExchange_ARRAY>(() => new ItemExchange_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemExchange_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Second message in the descriptor, matching the second registered type.
      get { return global::UFramework.ItemExchangeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchange_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchange_ARRAY(ItemExchange_ARRAY other) : this() {
      // Cloning the list also clones every ItemExchange row, so the copy owns its own rows.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemExchange_ARRAY Clone() {
      return new ItemExchange_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 (1 × 8 + 2) marks each row as a length-delimited nested message parsed by
    /// ItemExchange.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ItemExchange> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ItemExchange.Parser);
    private readonly pbc::RepeatedField<global::UFramework.ItemExchange> items_ = new pbc::RepeatedField<global::UFramework.ItemExchange>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ItemExchange> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemExchange_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemExchange_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Row lists must match in length and in order, each row compared with ItemExchange.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The table hash is 1 XOR the list's hash, which is built from every row's hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every row in list order as tag 10, its length and its bytes; an empty table
      // produces no output.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemExchange_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from other are appended after the existing ones; no row is replaced or deduplicated.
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
            // Every tag-10 entry becomes a new ItemExchange appended at the end, keeping input
            // order; other tags fall to the default case and are skipped.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
