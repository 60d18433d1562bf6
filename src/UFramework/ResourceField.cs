// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ResourceField.proto</summary>
  public static class ResourceFieldReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ResourceField.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor built. ResourceField and
      // ResourceField_ARRAY read their message descriptors through this property.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before this class is first used. It decodes the embedded serialized descriptor and
    /// binds its two messages to ResourceField and ResourceField_ARRAY, with their parsers and
    /// property names.
    /// </summary>
    static ResourceFieldReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1Jlc291cmNlRmllbGQucHJvdG8SCnVGcmFtZXdvcmsi",
            "bgoNUmVzb3VyY2VGaWVsZBIKCgJJZBgBIAEoBRIPCgdIYXJ2ZXN0GAIgASgF",
            "Eg0KBUxldmVsGAMgASgFEg0KBU1vZGVsGAQgASgJEgwKBE5hbWUYBSABKAkS",
            "FAoMUmVzb3VyY2VUeXBlGAYgASgFIj8KE1Jlc291cmNlRmllbGRfQVJSQVkS",
            "KAoFaXRlbXMYASADKAsyGS51RnJhbWV3b3JrLlJlc291cmNlRmllbGRiBnBy",
            "b3RvMw=="));
      // No dependency files are passed. The six names must stay in field order (Id, Harvest,
      // Level, Model, Name, ResourceType), and the type entries must follow the order that
      // MessageTypes[0] and MessageTypes[1] index.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ResourceField), global::UFramework.ResourceField.Parser, new[]{ "Id", "Harvest", "Level", "Model", "Name", "ResourceType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ResourceField_ARRAY), global::UFramework.ResourceField_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ResourceField config table.
  /// </summary>
  public sealed class ResourceField : pb::IMessage<ResourceField> {
    /// <summary>
    /// The factory makes an empty row for each parse. ResourceField_ARRAY's codec reads every row
    /// with this parser.
    /// </summary>
    private static readonly pb::MessageParser<ResourceField> _parser = new pb::MessageParser<ResourceField>(() => new ResourceField());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceField> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, the first type bound in ResourceFieldReflection.
      get { return global::UFramework.ResourceFieldReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceField() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceField(ResourceField other) : this() {
      // Every field is an int or an immutable string, so copying the values gives a complete,
      // independent copy.
      id_ = other.id_;
      harvest_ = other.harvest_;
      level_ = other.level_;
      model_ = other.model_;
      name_ = other.name_;
      resourceType_ = other.resourceType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceField Clone() {
      return new ResourceField(this);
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

    /// <summary>Field number for the "Harvest" field.</summary>
    public const int HarvestFieldNumber = 2;
    private int harvest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Harvest {
      get { return harvest_; }
      set {
        harvest_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Model" field.</summary>
    public const int ModelFieldNumber = 4;
    /// <summary>
    /// Model and Name start as empty strings, never null, so the Length checks in hashing, writing
    /// and merging hold even on a new row.
    /// </summary>
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        // Null is rejected with ArgumentNullException, which keeps Model non-null.
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null in the same way as Model.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ResourceType" field.</summary>
    public const int ResourceTypeFieldNumber = 6;
    private int resourceType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResourceType {
      get { return resourceType_; }
      set {
        resourceType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResourceField);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceField other) {
      // Null is never equal, and the same instance always is. Otherwise all six fields must match,
      // with strings compared by value.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Harvest != other.Harvest) return false;
      if (Level != other.Level) return false;
      if (Model != other.Model) return false;
      if (Name != other.Name) return false;
      if (ResourceType != other.ResourceType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs each field's hash into 1 and skips defaults (0 or empty), so a new ResourceField
      // hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // Equal ints cancel under XOR. Harvest = Level = 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an
      // empty row, but Equals still tells the two apart.
      if (Harvest != 0) hash ^= Harvest.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ResourceType != 0) hash ^= ResourceType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-default, so an all-default row
      // serializes to zero bytes.
      if (Id != 0) {
        // Tags are field << 3 | wire type. Tags 8, 16, 24 and 48 are varints for fields 1, 2, 3
        // and 6.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Harvest != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Harvest);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Model.Length != 0) {
        // Tags 34 and 42 are fields 4 and 5 with wire type 2. Each is followed by the string's
        // byte length and its UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(Model);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      if (ResourceType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ResourceType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because the table's codec uses this value as each row's
      // length prefix. For example, Id = 7 and Level = 200 give (1 + 1) + (1 + 2) = 5 bytes.
      int size = 0;
      if (Id != 0) {
        // The leading 1 is the one-byte tag. A negative int32 takes 10 varint bytes, so Harvest =
        // -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Harvest != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Harvest);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ResourceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResourceType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceField other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a row whose Level is 0 leaves this row's Level
      // unchanged.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Harvest != 0) {
        Harvest = other.Harvest;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ResourceType != 0) {
        ResourceType = other.ResourceType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. A repeated tag overwrites its
      // field, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped. This includes a known field number sent with a different
            // wire type, since its tag matches no case.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Harvest = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString goes through the Model setter, so the non-null rule also holds for parsed
            // data.
            Model = input.ReadString();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
          case 48: {
            ResourceType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ResourceField table: its rows in file order.
  /// </summary>
  public sealed class ResourceField_ARRAY : pb::IMessage<ResourceField_ARRAY> {
    /// <summary>
    /// Parser that reads a whole ResourceField table from its bytes.
    /// </summary>
    private static readonly pb::MessageParser<ResourceField_ARRAY> _parser = new pb::MessageParser<ResourceField_ARRAY>(() => new ResourceField_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceField_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table message, the second type bound in ResourceFieldReflection.
      get { return global::UFramework.ResourceFieldReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceField_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceField_ARRAY(ResourceField_ARRAY other) : this() {
      // Cloning the list also clones each row message, so the copy's rows can change without
      // touching the source's rows.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceField_ARRAY Clone() {
      return new ResourceField_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Every row is a separate length-prefixed ResourceField
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ResourceField> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ResourceField.Parser);
    /// <summary>
    /// Readonly and never null: rows are added or removed through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ResourceField> items_ = new pbc::RepeatedField<global::UFramework.ResourceField>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ResourceField> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResourceField_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceField_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the rows one by one, in order, using ResourceField.Equals.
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
      // An empty table writes nothing. Otherwise it writes one entry per row, in list order: tag
      // 10, the length, then the row's bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceField_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows. Rows sharing an Id are kept side by side, not merged.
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
          // Each tag 10 parses one row and appends it, keeping the input order.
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
