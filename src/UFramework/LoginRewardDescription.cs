// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/LoginRewardDescription.proto</summary>
  public static class LoginRewardDescriptionReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/LoginRewardDescription.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor below; both message classes read their own descriptors
    /// from it by position in MessageTypes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to Descriptor, so the embedded
    /// descriptor bytes are decoded only when a message descriptor is first asked for.
    /// </summary>
    static LoginRewardDescriptionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cid4bHN4X3Byb3RvL0xvZ2luUmV3YXJkRGVzY3JpcHRpb24ucHJvdG8SCnVG",
            "cmFtZXdvcmsiOQoWTG9naW5SZXdhcmREZXNjcmlwdGlvbhIKCgJJRBgBIAEo",
            "BRITCgtEZXNjcmlwdGlvbhgCIAEoCSJRChxMb2dpblJld2FyZERlc2NyaXB0",
            "aW9uX0FSUkFZEjEKBWl0ZW1zGAEgAygLMiIudUZyYW1ld29yay5Mb2dpblJl",
            "d2FyZERlc2NyaXB0aW9uYgZwcm90bzM="));
      // The two type entries must stay in this order, because LoginRewardDescription reads
      // MessageTypes[0] and the array class reads MessageTypes[1]; the name arrays must equal the
      // C# property names so reflection can bind ID, Description and Items. The empty array means
      // no other descriptor files are imported.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LoginRewardDescription), global::UFramework.LoginRewardDescription.Parser, new[]{ "ID", "Description" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LoginRewardDescription_ARRAY), global::UFramework.LoginRewardDescription_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the LoginRewardDescription config table.
  /// </summary>
  public sealed class LoginRewardDescription : pb::IMessage<LoginRewardDescription> {
    /// <summary>
    /// The factory gives each parse a fresh, empty row, so parsing never changes a shared instance.
    /// </summary>
    private static readonly pb::MessageParser<LoginRewardDescription> _parser = new pb::MessageParser<LoginRewardDescription>(() => new LoginRewardDescription());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginRewardDescription> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.LoginRewardDescriptionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRewardDescription() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRewardDescription(LoginRewardDescription other) : this() {
      // An int and an immutable string are the only state, so copying them is enough to make an
      // independent row.
      iD_ = other.iD_;
      description_ = other.description_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRewardDescription Clone() {
      return new LoginRewardDescription(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the setter keeps it non-null, so Equals, GetHashCode,
    /// WriteTo and MergeFrom read Description.Length without a null check.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // Throws on null, so a row without a description must hold a zero-length string.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LoginRewardDescription);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginRewardDescription other) {
      // Null never equals a row; the same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      // The string != operator compares contents, not references.
      if (Description != other.Description) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default (0 or empty) are left out of the XOR, so a fresh row hashes to 1;
      // rows that are equal always hash alike, because Equals checks the same two fields.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the row as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are not written, so a row with ID 0 and an empty Description serializes to
      // zero bytes. Tag 8 is field 1 with wire type 0 (varint): 1<<3|0 = 8.
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (Description.Length != 0) {
        // Tag 18 = 2<<3|2: field 2 as length-prefixed bytes.
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must skip exactly the fields WriteTo skips, or the size will not match the bytes written.
      // Example: ID 300 is a 2-byte varint plus a 1-byte tag = 3; Description "abc" is 1 length
      // byte + 3 bytes + 1 tag byte = 5; the total is 8.
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginRewardDescription other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset ID to 0 or Description to
      // empty.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not kept, so data with extra fields still parses, but
          // those fields are lost if the row is written back.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole LoginRewardDescription table: its rows in file order.
  /// </summary>
  public sealed class LoginRewardDescription_ARRAY : pb::IMessage<LoginRewardDescription_ARRAY> {
    /// <summary>
    /// A shared, stateless parser; ParseFrom on serialized table bytes yields one instance holding
    /// every row.
    /// </summary>
    private static readonly pb::MessageParser<LoginRewardDescription_ARRAY> _parser = new pb::MessageParser<LoginRewardDescription_ARRAY>(() => new LoginRewardDescription_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginRewardDescription_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second entry in the type list of LoginRewardDescriptionReflection.
      get { return global::UFramework.LoginRewardDescriptionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRewardDescription_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRewardDescription_ARRAY(LoginRewardDescription_ARRAY other) : this() {
      // Clones the list (and, through RepeatedField.Clone, each row), so adding, removing or
      // editing rows on the copy leaves the original alone.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRewardDescription_ARRAY Clone() {
      return new LoginRewardDescription_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1&lt;&lt;3|2: each row is written as its own length-prefixed entry under field 1
    /// and read back with the row Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.LoginRewardDescription> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.LoginRewardDescription.Parser);
    /// <summary>
    /// Readonly and never null; callers fill it through Items instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.LoginRewardDescription> items_ = new pbc::RepeatedField<global::UFramework.LoginRewardDescription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.LoginRewardDescription> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LoginRewardDescription_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginRewardDescription_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the rows pairwise, in order, with the row Equals, so the same rows in a different
      // order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Depends on the hash of every row, so hashing a large table walks all of them.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged, length-prefixed entry per row in list order; an empty list writes
      // nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginRewardDescription_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones with no check on ID, so merging the
      // same table twice doubles every row.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag-10 entry adds one row, so rows keep the order they have in the input.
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
