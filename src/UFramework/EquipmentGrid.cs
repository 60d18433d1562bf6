// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/EquipmentGrid.proto</summary>
  public static class EquipmentGridReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/EquipmentGrid.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor below, so the returned descriptor
      // is already built by then.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EquipmentGridReflection() {
      // The Base64 text pieces are joined and decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0VxdWlwbWVudEdyaWQucHJvdG8SCnVGcmFtZXdvcmsi",
            "OwoNRXF1aXBtZW50R3JpZBIKCgJJZBgBIAEoBRIOCgZUeXBlSWQYAiABKAUS",
            "DgoGVW5sb2NrGAMgASgFIj8KE0VxdWlwbWVudEdyaWRfQVJSQVkSKAoFaXRl",
            "bXMYASADKAsyGS51RnJhbWV3b3JrLkVxdWlwbWVudEdyaWRiBnByb3RvMw=="));
      // The order of the two type entries fixes the indexes that EquipmentGrid.Descriptor
      // (MessageTypes[0]) and EquipmentGrid_ARRAY.Descriptor (MessageTypes[1]) read, and each name
      // array must follow the declared field order, so reordering either breaks reflection.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EquipmentGrid), global::UFramework.EquipmentGrid.Parser, new[]{ "Id", "TypeId", "Unlock" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EquipmentGrid_ARRAY), global::UFramework.EquipmentGrid_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the EquipmentGrid config table.
  /// </summary>
  public sealed class EquipmentGrid : pb::IMessage<EquipmentGrid> {
    /// <summary>
    /// One parser is shared by every caller, and its factory hands each parse a fresh empty row, so
    /// parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<EquipmentGrid> _parser = new pb::MessageParser<EquipmentGrid>(() => new EquipmentGrid());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipmentGrid> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type because it is the first entry registered in
      // EquipmentGridReflection.
      get { return global::UFramework.EquipmentGridReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentGrid() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentGrid(EquipmentGrid other) : this() {
      // All three fields are ints, so the copy is fully independent of the source row.
      id_ = other.id_;
      typeId_ = other.typeId_;
      unlock_ = other.unlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentGrid Clone() {
      return new EquipmentGrid(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo, CalculateSize, MergeFrom and GetHashCode
    /// all skip a zero Id.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "Unlock" field.</summary>
    public const int UnlockFieldNumber = 3;
    private int unlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unlock {
      get { return unlock_; }
      set {
        unlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as EquipmentGrid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipmentGrid other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A row always equals itself, so the field comparison is skipped.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are equal only when all three fields match; there is no special treatment of zero
      // here.
      if (Id != other.Id) return false;
      if (TypeId != other.TypeId) return false;
      if (Unlock != other.Unlock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each nonzero field, using the int's own value as its
      // hash; for example Id 3, TypeId 5 and Unlock 0 give 1^3^5 = 7, and zero fields are skipped
      // because XOR with 0 changes nothing.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Unlock != 0) hash ^= Unlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only nonzero fields are written, so an all-zero row serializes to no bytes at all.
      if (Id != 0) {
        // Tag 8 is field 1 shifted left by three with varint wire type 0, and it must match case 8
        // in MergeFrom.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (TypeId != 0) {
        // Tag 16 is field 2 with the varint wire type, read back by case 16.
        output.WriteRawTag(16);
        output.WriteInt32(TypeId);
      }
      if (Unlock != 0) {
        // Tag 24 is field 3 with the varint wire type, read back by case 24.
        output.WriteRawTag(24);
        output.WriteInt32(Unlock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each nonzero field costs one tag byte plus its varint length, which is the byte count
      // WriteTo produces; for example Id 300 needs a two-byte varint, so 3 bytes, while a negative
      // int takes a ten-byte varint, so 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Unlock != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unlock);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipmentGrid other) {
      // A null source leaves this row unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so merging cannot reset a field back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Unlock != 0) {
        Unlock = other.Unlock;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop, so the row takes in
      // everything up to the end of the stream or limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this row does not know are skipped, so input carrying extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            // If a tag appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            TypeId = input.ReadInt32();
            break;
          }
          case 24: {
            Unlock = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole EquipmentGrid table: its rows in file order.
  /// </summary>
  public sealed class EquipmentGrid_ARRAY : pb::IMessage<EquipmentGrid_ARRAY> {
    /// <summary>
    /// The factory gives each parse an empty table whose rows are filled by MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<EquipmentGrid_ARRAY> _parser = new pb::MessageParser<EquipmentGrid_ARRAY>(() => new EquipmentGrid_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EquipmentGrid_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type registered in EquipmentGridReflection.
      get { return global::UFramework.EquipmentGridReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentGrid_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentGrid_ARRAY(EquipmentGrid_ARRAY other) : this() {
      // The copy gets the new list returned by items_.Clone() rather than the source's list
      // reference, so adding or removing rows on one table leaves the other's list alone.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EquipmentGrid_ARRAY Clone() {
      return new EquipmentGrid_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type 2, and each row is read through
    /// EquipmentGrid.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.EquipmentGrid> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.EquipmentGrid.Parser);
    /// <summary>
    /// The list is readonly and Items has no setter, so callers change rows by editing this same
    /// list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.EquipmentGrid> items_ = new pbc::RepeatedField<global::UFramework.EquipmentGrid>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.EquipmentGrid> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EquipmentGrid_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EquipmentGrid_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison goes element by element in order, so the same rows in a different order are
      // not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 XORed with the list's hash, so it follows the contents of the rows.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row is written as its own tag-10 record, and an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum for each row of a tag byte, a length prefix and the row's own
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EquipmentGrid_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from the source are appended after the existing ones; none are matched or replaced by
      // Id.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading until ReadTag returns 0 means every tag-10 record is appended, even when the
      // records are not next to each other in the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each call adds the row or rows at the current position to items_ using the shared
            // codec.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
