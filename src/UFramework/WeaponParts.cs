// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/WeaponParts.proto</summary>
  public static class WeaponPartsReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/WeaponParts.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled in by the static constructor below, which the runtime runs once before this getter
      // first returns, so readers always get the finished descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Turns the embedded serialized descriptor into a FileDescriptor and binds its message types
    /// to C# classes. Each name array lists the C# property names that reflection, JSON formatting
    /// and ToString use to reach each field, so renaming a property means changing its entry here
    /// too.
    /// </summary>
    static WeaponPartsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1dlYXBvblBhcnRzLnByb3RvEgp1RnJhbWV3b3JrIo0B",
            "CgtXZWFwb25QYXJ0cxIMCgRUeXBlGAEgASgFEgoKAklkGAIgASgFEhAKCERl",
            "c2NyaXB0GAMgASgJEhAKCEljb25OYW1lGAQgASgJEgwKBE5hbWUYBSABKAkS",
            "DgoGT2J0YWluGAYgAygFEhQKDFBhcnRzTmVlZE51bRgHIAEoBRIMCgRSYXJl",
            "GAggASgFIjsKEVdlYXBvblBhcnRzX0FSUkFZEiYKBWl0ZW1zGAEgAygLMhcu",
            "dUZyYW1ld29yay5XZWFwb25QYXJ0c2IGcHJvdG8z"));
      // The empty array means the descriptor imports no other files. The order of the two type
      // entries sets their positions in MessageTypes: the row type is 0 and the _ARRAY type is 1,
      // which is what the Descriptor properties index.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponParts), global::UFramework.WeaponParts.Parser, new[]{ "Type", "Id", "Descript", "IconName", "Name", "Obtain", "PartsNeedNum", "Rare" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponParts_ARRAY), global::UFramework.WeaponParts_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the WeaponParts config table.
  /// </summary>
  public sealed class WeaponParts : pb::IMessage<WeaponParts> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty row, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<WeaponParts> _parser = new pb::MessageParser<WeaponParts>(() => new WeaponParts());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponParts> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because WeaponParts is the first entry registered in WeaponPartsReflection.
      get { return global::UFramework.WeaponPartsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponParts() {
    }

    /// <summary>
    /// Clone uses this constructor. Ints are copied by value and strings are shared, which is
    /// harmless because strings are immutable. Obtain is cloned so that adding to or clearing the
    /// copy's list leaves the original's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponParts(WeaponParts other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      descript_ = other.descript_;
      iconName_ = other.iconName_;
      name_ = other.name_;
      obtain_ = other.obtain_.Clone();
      partsNeedNum_ = other.partsNeedNum_;
      rare_ = other.rare_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponParts Clone() {
      return new WeaponParts(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Type, Id, PartsNeedNum and Rare follow proto3 defaults: 0 counts as unset. A 0 is never
    /// written to the wire, adds nothing to the hash, and is not copied by MergeFrom(WeaponParts).
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 3;
    /// <summary>
    /// The string fields start as "" rather than null, and every setter throws
    /// ArgumentNullException on null. That lets WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// read Length without a null check.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IconName" field.</summary>
    public const int IconNameFieldNumber = 4;
    private string iconName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName {
      get { return iconName_; }
      set {
        iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "Obtain" field.</summary>
    public const int ObtainFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, meaning field 6 with length-delimited wire type. So a
    /// non-empty Obtain is written as one packed block: a single tag, a byte length, then the
    /// varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_obtain_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// The list is readonly and has no setter, so callers change Obtain through the list itself.
    /// Only the copy constructor replaces the instance.
    /// </summary>
    private readonly pbc::RepeatedField<int> obtain_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Obtain {
      get { return obtain_; }
    }

    /// <summary>Field number for the "PartsNeedNum" field.</summary>
    public const int PartsNeedNumFieldNumber = 7;
    private int partsNeedNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartsNeedNum {
      get { return partsNeedNum_; }
      set {
        partsNeedNum_ = value;
      }
    }

    /// <summary>Field number for the "Rare" field.</summary>
    public const int RareFieldNumber = 8;
    private int rare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rare {
      get { return rare_; }
      set {
        rare_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a WeaponParts becomes null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as WeaponParts);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponParts other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // This is value equality field by field. Strings are compared ordinally through !=, and
      // Obtain is compared element by element in order, so [1, 2] and [2, 1] are different.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Descript != other.Descript) return false;
      if (IconName != other.IconName) return false;
      if (Name != other.Name) return false;
      if(!obtain_.Equals(other.obtain_)) return false;
      if (PartsNeedNum != other.PartsNeedNum) return false;
      if (Rare != other.Rare) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so rows that are equal hash
      // alike. An Int32 hashes to its own value, so Type = 5 with Id = 3 gives 1 ^ 5 ^ 3 = 7.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (IconName.Length != 0) hash ^= IconName.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // Obtain is hashed even when it is empty, matching Equals, which always compares the two
      // lists.
      hash ^= obtain_.GetHashCode();
      if (PartsNeedNum != 0) hash ^= PartsNeedNum.GetHashCode();
      if (Rare != 0) hash ^= Rare.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the row as JSON through its reflection descriptor, so the output depends on the
      // names registered in WeaponPartsReflection.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. Here 8 is field 1 as a varint, 26 is
      // field 3 length-delimited and 64 is field 8 varint. Fields go out in field-number order,
      // and default values are skipped, so an all-default row writes zero bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Descript);
      }
      if (IconName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(IconName);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      // Writes nothing when Obtain is empty. Otherwise it writes tag 50, the payload length and
      // the packed varints.
      obtain_.WriteTo(output, _repeated_obtain_codec);
      if (PartsNeedNum != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PartsNeedNum);
      }
      if (Rare != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Rare);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must count exactly the bytes WriteTo emits, so every condition here has to mirror the
      // one in WriteTo. The library's serialization helpers size their output buffer from this
      // value.
      int size = 0;
      if (Type != 0) {
        // The 1 is the single tag byte, which covers field numbers up to 15. For example, Type =
        // 300 is a two-byte varint, so it costs 3 bytes. A negative Type such as -1 is encoded as
        // a 10-byte varint, so it costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Descript.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Descript = "abc" gives
        // 1 + 3, so with the tag this field adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (IconName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // An empty Obtain adds 0. For [1, 300] it adds 5: 1 tag byte, 1 length byte, and a payload
      // of 1 + 2 bytes.
      size += obtain_.CalculateSize(_repeated_obtain_codec);
      if (PartsNeedNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PartsNeedNum);
      }
      if (Rare != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rare);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponParts other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can change Type but can never reset it to 0.
      // Obtain is appended instead of replaced: merging a row whose Obtain is [3] into [1, 2]
      // gives [1, 2, 3].
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.IconName.Length != 0) {
        IconName = other.IconName;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      obtain_.Add(other.obtain_);
      if (other.PartsNeedNum != 0) {
        PartsNeedNum = other.PartsNeedNum;
      }
      if (other.Rare != 0) {
        Rare = other.Rare;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped past without error. Their data is not kept, so it is
          // gone if the row is written out again.
          default:
            input.SkipLastField();
            break;
          // If a scalar field appears twice in the stream, the last value read wins.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 26: {
            Descript = input.ReadString();
            break;
          }
          case 34: {
            IconName = input.ReadString();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
          // Tag 50 is the packed form (wire type 2) and 48 the unpacked form (wire type 0) of
          // field 6. Both forms are accepted, and every occurrence appends to Obtain rather than
          // replacing it.
          case 50:
          case 48: {
            obtain_.AddEntriesFrom(input, _repeated_obtain_codec);
            break;
          }
          case 56: {
            PartsNeedNum = input.ReadInt32();
            break;
          }
          case 64: {
            Rare = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
