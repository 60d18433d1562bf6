// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Flag.proto</summary>
  public static class FlagReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Flag.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Gives back the descriptor the static constructor stores; touching Flag.Descriptor or
      // Flag_ARRAY.Descriptor forces that constructor to run first.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static FlagReflection() {
      // Decodes the Base64 descriptor bytes and builds the file descriptor with no dependencies.
      // It registers Flag (properties ID and Icon) first and Flag_ARRAY (Items) second; the
      // MessageTypes indexes used below depend on that order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL0ZsYWcucHJvdG8SCnVGcmFtZXdvcmsiIAoERmxhZxIK",
            "CgJJRBgBIAEoBRIMCgRJY29uGAIgASgJIi0KCkZsYWdfQVJSQVkSHwoFaXRl",
            "bXMYASADKAsyEC51RnJhbWV3b3JrLkZsYWdiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Flag), global::UFramework.Flag.Parser, new[]{ "ID", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Flag_ARRAY), global::UFramework.Flag_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Flag config table.
  /// </summary>
  public sealed class Flag : pb::IMessage<Flag> {
    /// <summary>
    /// The factory creates a new empty Flag per parse, so parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<Flag> _parser = new pb::MessageParser<Flag>(() => new Flag());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Flag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 matches Flag's place in the FlagReflection registration.
      get { return global::UFramework.FlagReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Flag() {
    }

    /// <summary>
    /// Copies the int and shares the immutable Icon string, giving a row equal to the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Flag(Flag other) : this() {
      iD_ = other.iD_;
      icon_ = other.icon_;
    }

    /// <summary>
    /// Returns an independent row built by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Flag Clone() {
      return new Flag(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the value that WriteTo and MergeFrom treat as absent.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 2;
    /// <summary>
    /// Initialized to an empty string so the Length checks elsewhere never see null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        // Null is rejected with ArgumentNullException, so Icon is never null.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast maps null and foreign types to null, which the typed overload reports as
      // unequal.
      return Equals(other as Flag);
    }

    /// <summary>
    /// Equal when ID matches and Icon has the same characters; the same instance short-circuits to
    /// true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Flag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (Icon != other.Icon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1, XORed with the hash of each non-default field, so the default Flag hashes to 1;
      // this matches Equals because equal rows contribute the same fields.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON-style diagnostic text that leaves out default fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for ID 0 or an empty Icon. Tag 8 is field 1 as a varint, and tag 18 is (2
      // << 3) | 2, field 2 as a length-prefixed string.
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Uses the same conditions as WriteTo. Example: ID 300 gives 1 + 2 = 3 bytes, and Icon "abc"
      // gives 1 + 1 + 3 = 5, for a total of 8.
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Flag other) {
      // Ignores null. It copies only ID values other than 0 and non-empty Icon strings, so
      // existing values survive when other holds defaults.
      if (other == null) {
        return;
      }
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Loops until ReadTag returns 0. A later copy of a field replaces an earlier one, and
      // unrecognized tags are skipped and lost.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Flag table: its rows in file order.
  /// </summary>
  public sealed class Flag_ARRAY : pb::IMessage<Flag_ARRAY> {
    /// <summary>
    /// Parser for the whole Flag table, backed by a factory that makes an empty Flag_ARRAY.
    /// </summary>
    private static readonly pb::MessageParser<Flag_ARRAY> _parser = new pb::MessageParser<Flag_ARRAY>(() => new Flag_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Flag_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 matches Flag_ARRAY's place in the FlagReflection registration.
      get { return global::UFramework.FlagReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Flag_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Flag_ARRAY(Flag_ARRAY other) : this() {
      // Replaces the initializer's empty list with a deep clone, so every Flag in the copy is a
      // separate object.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Flag_ARRAY Clone() {
      return new Flag_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1 as length-delimited; each Flag is framed with its byte length and
    /// parsed with Flag.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Flag> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Flag.Parser);
    /// <summary>
    /// Readonly single list exposed through Items; the table's contents change only by mutating it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Flag> items_ = new pbc::RepeatedField<global::UFramework.Flag>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Flag> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Flag_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Flag_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal only with the same count and pairwise-equal Flags in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1 XORed with the list's element-based hash, consistent with the ordered equality
      // above.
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
      // Emits rows in list order, one framed tag-10 record each.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs tag byte + length varint + body. Example: one Flag with ID 1 has a body of
      // 2, so the total is 1 + 1 + 2 = 4.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Flag_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's rows to the end without de-duplicating; null does nothing.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Appends one Flag per tag-10 record in stream order and skips every other tag.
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
