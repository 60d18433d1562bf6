// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ResourceUnlock.proto</summary>
  public static class ResourceUnlockReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ResourceUnlock.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the descriptor is always built
      // before it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and shared by both message classes through their own
    /// Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ResourceUnlockReflection() {
      // The schema bytes come from base64 text split over several literals and joined in order, so
      // every literal must stay intact and in place.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL1Jlc291cmNlVW5sb2NrLnByb3RvEgp1RnJhbWV3b3Jr",
            "IkMKDlJlc291cmNlVW5sb2NrEgoKAklkGAEgASgFEhUKDUJ1aWRpbmdUeXBl",
            "SWQYAiABKAUSDgoGVHlwZUlkGAMgASgFIkEKFFJlc291cmNlVW5sb2NrX0FS",
            "UkFZEikKBWl0ZW1zGAEgAygLMhoudUZyYW1ld29yay5SZXNvdXJjZVVubG9j",
            "a2IGcHJvdG8z"));
      // No dependency files are passed, and the order of the type list fixes the MessageTypes
      // indexes: ResourceUnlock is index 0 and ResourceUnlock_ARRAY is index 1. Each name array
      // must list the property names in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ResourceUnlock), global::UFramework.ResourceUnlock.Parser, new[]{ "Id", "BuidingTypeId", "TypeId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ResourceUnlock_ARRAY), global::UFramework.ResourceUnlock_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ResourceUnlock config table.
  /// </summary>
  public sealed class ResourceUnlock : pb::IMessage<ResourceUnlock> {
    /// <summary>
    /// One shared parser builds each row through the parameterless constructor and then fills it
    /// from the input.
    /// </summary>
    private static readonly pb::MessageParser<ResourceUnlock> _parser = new pb::MessageParser<ResourceUnlock>(() => new ResourceUnlock());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceUnlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match the position of ResourceUnlock in the type list of the reflection
      // class.
      get { return global::UFramework.ResourceUnlockReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceUnlock() {
    }

    /// <summary>
    /// Copies the three ints, so later edits to either row never show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceUnlock(ResourceUnlock other) : this() {
      id_ = other.id_;
      buidingTypeId_ = other.buidingTypeId_;
      typeId_ = other.typeId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceUnlock Clone() {
      return new ResourceUnlock(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo never writes it and MergeFrom never copies
    /// it over an existing value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BuidingTypeId" field.</summary>
    public const int BuidingTypeIdFieldNumber = 2;
    private int buidingTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuidingTypeId {
      get { return buidingTypeId_; }
      set {
        buidingTypeId_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 3;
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
      return Equals(other as ResourceUnlock);
    }

    /// <summary>
    /// After the null and same-reference shortcuts, two distinct rows are equal only when Id,
    /// BuidingTypeId and TypeId all match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceUnlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BuidingTypeId != other.BuidingTypeId) return false;
      if (TypeId != other.TypeId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero column, so an all-zero row hashes to 1. Equal rows
      // always hash alike because Equals checks the same three columns.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BuidingTypeId != 0) hash ^= BuidingTypeId.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits with wire type 0 for varints: Id
      // gives 1<<3 = 8, BuidingTypeId 16 and TypeId 24. Zero columns are skipped, so an all-zero
      // row writes no bytes at all.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BuidingTypeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuidingTypeId);
      }
      if (TypeId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TypeId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag and the rest is the varint length. For example, Id 150 takes 2
        // bytes, 3 in all, while any negative value takes 10 bytes. The total must equal what
        // WriteTo emits, because a table writes it as each row's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BuidingTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuidingTypeId);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      return size;
    }

    /// <summary>
    /// Only nonzero columns of other overwrite this row, so merging in a row whose TypeId is 0
    /// keeps the current TypeId. A null argument leaves the row unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceUnlock other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BuidingTypeId != 0) {
        BuidingTypeId = other.BuidingTypeId;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A column that appears
      // twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, such as columns this class does not define, are skipped and dropped,
            // so the read does not fail on them.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BuidingTypeId = input.ReadInt32();
            break;
          }
          case 24: {
            TypeId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ResourceUnlock table: its rows in file order.
  /// </summary>
  public sealed class ResourceUnlock_ARRAY : pb::IMessage<ResourceUnlock_ARRAY> {
    /// <summary>
    /// Parses a whole table at once; each row is read through the row parser held in the codec
    /// below.
    /// </summary>
    private static readonly pb::MessageParser<ResourceUnlock_ARRAY> _parser = new pb::MessageParser<ResourceUnlock_ARRAY>(() => new ResourceUnlock_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceUnlock_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ResourceUnlockReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceUnlock_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceUnlock_ARRAY(ResourceUnlock_ARRAY other) : this() {
      // Assigning the readonly list is allowed here because this is a constructor. The copy gets
      // its own list, so adding or removing rows on one table leaves the other as it was.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceUnlock_ARRAY Clone() {
      return new ResourceUnlock_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, since (1&lt;&lt;3)|2 = 10: the length-prefixed form in
    /// which every row is stored.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ResourceUnlock> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ResourceUnlock.Parser);
    /// <summary>
    /// Readonly and never null, so callers change the table through Items instead of replacing the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ResourceUnlock> items_ = new pbc::RepeatedField<global::UFramework.ResourceUnlock>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ResourceUnlock> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResourceUnlock_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceUnlock_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must have the same count and equal rows at each position, so two tables holding
      // the same rows in a different order are not equal.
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
      // Each row is written as tag 10, then its length from CalculateSize, then its bytes. An
      // empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceUnlock_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the rows of other after the existing ones and removes no duplicates, so merging
      // the same table twice doubles its rows.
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
            // Each tag-10 entry adds one row in stream order, so Items keeps the order of the
            // data, and a later tag-10 entry never replaces an earlier row.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
