// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ActivityItem.proto</summary>
  public static class ActivityItemReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ActivityItem.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which the runtime completes before any static
    /// member of this class is read, so Descriptor never returns it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes into a FileDescriptor with no imported files and binds
    /// its message types to CLR types. The entries are in the same order as MessageTypes, so
    /// ActivityItem.Descriptor reads index 0. Each names array lists the properties, in field
    /// order, that reflection uses for that message's fields.
    /// </summary>
    static ActivityItemReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0FjdGl2aXR5SXRlbS5wcm90bxIKdUZyYW1ld29yayJX",
            "CgxBY3Rpdml0eUl0ZW0SCgoCSWQYASABKAUSEAoISWNvbk5hbWUYAiABKAkS",
            "FwoPSXRlbURlc2NyaXB0aW9uGAMgASgJEhAKCEl0ZW1OYW1lGAQgASgJIj0K",
            "EkFjdGl2aXR5SXRlbV9BUlJBWRInCgVpdGVtcxgBIAMoCzIYLnVGcmFtZXdv",
            "cmsuQWN0aXZpdHlJdGVtYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ActivityItem), global::UFramework.ActivityItem.Parser, new[]{ "Id", "IconName", "ItemDescription", "ItemName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ActivityItem_ARRAY), global::UFramework.ActivityItem_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ActivityItem config table.
  /// </summary>
  public sealed class ActivityItem : pb::IMessage<ActivityItem> {
    /// <summary>
    /// One parser shared by all callers; its factory makes a fresh, all-default ActivityItem for
    /// every parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ActivityItem> _parser = new pb::MessageParser<ActivityItem>(() => new ActivityItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActivityItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ActivityItemReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityItem() {
    }

    /// <summary>
    /// Copies the four columns one by one. The strings are shared, but strings are immutable, so
    /// Clone still gives an independent row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityItem(ActivityItem other) : this() {
      id_ = other.id_;
      iconName_ = other.iconName_;
      itemDescription_ = other.itemDescription_;
      itemName_ = other.itemName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivityItem Clone() {
      return new ActivityItem(this);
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

    /// <summary>Field number for the "IconName" field.</summary>
    public const int IconNameFieldNumber = 2;
    /// <summary>
    /// String columns start empty rather than null, and the setter throws ArgumentNullException on
    /// null through CheckNotNull, so the Length checks below never meet null.
    /// </summary>
    private string iconName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName {
      get { return iconName_; }
      set {
        iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ItemDescription" field.</summary>
    public const int ItemDescriptionFieldNumber = 3;
    private string itemDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemDescription {
      get { return itemDescription_; }
      set {
        itemDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ItemName" field.</summary>
    public const int ItemNameFieldNumber = 4;
    private string itemName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemName {
      get { return itemName_; }
      set {
        itemName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivityItem);
    }

    /// <summary>
    /// Compares all four columns by value, because string != compares contents. Two rows parsed
    /// from the same bytes are equal even though they are different objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivityItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (IconName != other.IconName) return false;
      if (ItemDescription != other.ItemDescription) return false;
      if (ItemName != other.ItemName) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only columns that are not at their default, so equal rows always
    /// hash alike. Example: Id 3 with all strings empty gives 1 ^ 3 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (IconName.Length != 0) hash ^= IconName.GetHashCode();
      if (ItemDescription.Length != 0) hash ^= ItemDescription.GetHashCode();
      if (ItemName.Length != 0) hash ^= ItemName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: 8 = 1&lt;&lt;3|0 is the varint Id, and
    /// 18, 26 and 34 are fields 2 to 4 with wire type 2, a length-prefixed string. Zero and empty
    /// columns are left out, so an all-default row writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (IconName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(IconName);
      }
      if (ItemDescription.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ItemDescription);
      }
      if (ItemName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ItemName);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo: one byte for each tag, since field numbers below 16
    /// fit in a one-byte tag, plus the encoded value. Example: Id 5 and IconName "abc" give (1+1) +
    /// (1+1+3) = 7. A negative Id costs 1+10 bytes, because its varint is sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (IconName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
      }
      if (ItemDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemDescription);
      }
      if (ItemName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemName);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default columns of other, so a merge can never reset a value to 0 or
    /// empty. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivityItem other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.IconName.Length != 0) {
        IconName = other.IconName;
      }
      if (other.ItemDescription.Length != 0) {
        ItemDescription = other.ItemDescription;
      }
      if (other.ItemName.Length != 0) {
        ItemName = other.ItemName;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input; the case labels are the same
    /// tags WriteTo emits. Tags for columns this class lacks are skipped rather than rejected. If a
    /// tag repeats, the later value overwrites the earlier one.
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            IconName = input.ReadString();
            break;
          }
          case 26: {
            ItemDescription = input.ReadString();
            break;
          }
          case 34: {
            ItemName = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
