// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/WeaponDrop.proto</summary>
  public static class WeaponDropReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/WeaponDrop.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so both WeaponDrop classes always see a
      // descriptor that is already set.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and shared by WeaponDrop and WeaponDrop_ARRAY.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static WeaponDropReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL1dlYXBvbkRyb3AucHJvdG8SCnVGcmFtZXdvcmsiKgoK",
            "V2VhcG9uRHJvcBIKCgJJZBgBIAEoBRIQCghXZWFwb25JZBgCIAEoBSI5ChBX",
            "ZWFwb25Ecm9wX0FSUkFZEiUKBWl0ZW1zGAEgAygLMhYudUZyYW1ld29yay5X",
            "ZWFwb25Ecm9wYgZwcm90bzM="));
      // Registration order gives the row type index 0 and the table type index 1. The names Id and
      // WeaponId must match the row's public properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponDrop), global::UFramework.WeaponDrop.Parser, new[]{ "Id", "WeaponId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponDrop_ARRAY), global::UFramework.WeaponDrop_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the WeaponDrop config table.
  /// </summary>
  public sealed class WeaponDrop : pb::IMessage<WeaponDrop> {
    /// <summary>
    /// Shared by all parses; each parse gets its own new row.
    /// </summary>
    private static readonly pb::MessageParser<WeaponDrop> _parser = new pb::MessageParser<WeaponDrop>(() => new WeaponDrop());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponDrop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.WeaponDropReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDrop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDrop(WeaponDrop other) : this() {
      // Both fields are ints, so the copy is fully independent of the source.
      id_ = other.id_;
      weaponId_ = other.weaponId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDrop Clone() {
      return new WeaponDrop(this);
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

    /// <summary>Field number for the "WeaponId" field.</summary>
    public const int WeaponIdFieldNumber = 2;
    private int weaponId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponId {
      get { return weaponId_; }
      set {
        weaponId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or one that is not a WeaponDrop becomes null through the as cast and
      // compares unequal.
      return Equals(other as WeaponDrop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponDrop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (WeaponId != other.WeaponId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, as in WriteTo. With Id 4 and WeaponId 6 the hash is 1 ^ 4 ^ 6 =
      // 3, because int.GetHashCode returns the value itself.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (WeaponId != 0) hash ^= WeaponId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is not written and reads back as zero, so a row with Id 0 and WeaponId 0
      // serializes to no bytes.
      if (Id != 0) {
        // Tag 8 is field 1 as a varint, (1 << 3) | 0, and tag 16 below is field 2, (2 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (WeaponId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeaponId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-zero field costs one tag byte plus its varint length. Id 7 adds 2 bytes, WeaponId
      // 1000 adds 1 + 2 = 3, and any negative value adds 1 + 10.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (WeaponId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponDrop other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so a merge can set fields but never clear them
      // back to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.WeaponId != 0) {
        WeaponId = other.WeaponId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of the input or of a nested row's length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so extra fields in the data are tolerated but dropped.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag overwrites the earlier value, and an explicit zero read here does
            // replace the current value.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            WeaponId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole WeaponDrop table: its rows in file order.
  /// </summary>
  public sealed class WeaponDrop_ARRAY : pb::IMessage<WeaponDrop_ARRAY> {
    private static readonly pb::MessageParser<WeaponDrop_ARRAY> _parser = new pb::MessageParser<WeaponDrop_ARRAY>(() => new WeaponDrop_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponDrop_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the WeaponDropReflection descriptor, after the row type at 0.
      get { return global::UFramework.WeaponDropReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDrop_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDrop_ARRAY(WeaponDrop_ARRAY other) : this() {
      // RepeatedField.Clone clones each row as well, so the copied table shares no rows with the
      // source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponDrop_ARRAY Clone() {
      return new WeaponDrop_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, (1 &lt;&lt; 3) | 2. Each row is read
    /// back through WeaponDrop.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.WeaponDrop> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.WeaponDrop.Parser);
    /// <summary>
    /// Created once and has no setter, so callers edit rows through Items in place; rows stay in
    /// input order.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.WeaponDrop> items_ = new pbc::RepeatedField<global::UFramework.WeaponDrop>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.WeaponDrop> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeaponDrop_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponDrop_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares rows in order, so reordered tables are unequal.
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
      // Writes each row as tag 10, its length and its body. A row of zeros costs 2 bytes, and an
      // empty table costs none.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponDrop_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the current ones without replacing any or
      // de-duplicating by Id.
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
            // Each tag 10 adds one row in stream order, and rows that share an Id are all kept.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
