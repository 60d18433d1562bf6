// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/MiniResource.proto</summary>
  public static class MiniResourceReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/MiniResource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once in the static constructor. MiniResource reads index 0
      // from it and MiniResource_ARRAY reads index 1.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Executes before the first access to Descriptor. Parse failures appear as a
    /// TypeInitializationException at that access.
    /// </summary>
    static MiniResourceReflection() {
      // Turns the embedded base64 into descriptor bytes. The text must not be edited, because both
      // types resolve their schema from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL01pbmlSZXNvdXJjZS5wcm90bxIKdUZyYW1ld29yayIz",
            "CgxNaW5pUmVzb3VyY2USDgoGVHlwZUlkGAEgASgFEhMKC0RlZmF1bHROYW1l",
            "GAIgASgJIj0KEk1pbmlSZXNvdXJjZV9BUlJBWRInCgVpdGVtcxgBIAMoCzIY",
            "LnVGcmFtZXdvcmsuTWluaVJlc291cmNlYgZwcm90bzM="));
      // Two type infos, row then table, with no dependencies. TypeId and DefaultName must be
      // listed in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MiniResource), global::UFramework.MiniResource.Parser, new[]{ "TypeId", "DefaultName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MiniResource_ARRAY), global::UFramework.MiniResource_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the MiniResource config table.
  /// </summary>
  public sealed class MiniResource : pb::IMessage<MiniResource> {
    /// <summary>
    /// A single parser that creates a new, empty MiniResource for every parse.
    /// </summary>
    private static readonly pb::MessageParser<MiniResource> _parser = new pb::MessageParser<MiniResource>(() => new MiniResource());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MiniResource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 refers to the first message type in MiniResourceReflection.
      get { return global::UFramework.MiniResourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MiniResource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MiniResource(MiniResource other) : this() {
      // A plain field-by-field copy. The int and the immutable string leave nothing shared that
      // could be changed later.
      typeId_ = other.typeId_;
      defaultName_ = other.defaultName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MiniResource Clone() {
      return new MiniResource(this);
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 1;
    /// <summary>
    /// 0 is the default. It is both what an unset TypeId reads as and what WriteTo leaves out.
    /// </summary>
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "DefaultName" field.</summary>
    public const int DefaultNameFieldNumber = 2;
    /// <summary>
    /// Starts as "" so the Length tests never meet null.
    /// </summary>
    private string defaultName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultName {
      get { return defaultName_; }
      set {
        // A null assignment throws ArgumentNullException. An empty DefaultName is legal but is not
        // written out.
        defaultName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MiniResource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MiniResource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // TypeId is compared first, then DefaultName by string value.
      if (TypeId != other.TypeId) return false;
      if (DefaultName != other.DefaultName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A seed of 1, XORed with the hash of each non-default field, keeps this consistent with
      // Equals.
      int hash = 1;
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (DefaultName.Length != 0) hash ^= DefaultName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// TypeId uses tag 8, (1 &lt;&lt; 3) | 0. A resource with TypeId 0 and an empty name serializes
    /// to no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TypeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TypeId);
      }
      // Tag 18, (2 << 3) | 2: a length prefix followed by UTF-8 bytes.
      if (DefaultName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DefaultName);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TypeId != 0) {
        // Tag byte plus varint. For example, TypeId = 128 needs two varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (DefaultName.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes. For example, a five-character ASCII name
        // costs 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefaultName);
      }
      return size;
    }

    /// <summary>
    /// Copies non-default values from other; null is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MiniResource other) {
      if (other == null) {
        return;
      }
      // A zero TypeId or an empty DefaultName in other leaves this row's value untouched.
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.DefaultName.Length != 0) {
        DefaultName = other.DefaultName;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. A repeated field keeps the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags are skipped, and their data is lost.
          default:
            input.SkipLastField();
            break;
          case 8: {
            TypeId = input.ReadInt32();
            break;
          }
          // Accepted only as a length-delimited string. Wire-type mismatches go to the skip
          // branch.
          case 18: {
            DefaultName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole MiniResource table: its rows in file order.
  /// </summary>
  public sealed class MiniResource_ARRAY : pb::IMessage<MiniResource_ARRAY> {
    /// <summary>
    /// A shared table parser; each call produces a fresh table.
    /// </summary>
    private static readonly pb::MessageParser<MiniResource_ARRAY> _parser = new pb::MessageParser<MiniResource_ARRAY>(() => new MiniResource_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MiniResource_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 points at the table type in MiniResourceReflection.
      get { return global::UFramework.MiniResourceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MiniResource_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MiniResource_ARRAY(MiniResource_ARRAY other) : this() {
      // The copy's Items is a separate list, so row additions and removals in either list do not
      // reach the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MiniResource_ARRAY Clone() {
      return new MiniResource_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 frames every MiniResource as a length-delimited field-1 record, which the row Parser
    /// decodes back.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.MiniResource> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.MiniResource.Parser);
    /// <summary>
    /// Never null and never replaced. Row order follows reading and adding order, and TypeId is not
    /// checked for uniqueness.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.MiniResource> items_ = new pbc::RepeatedField<global::UFramework.MiniResource>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.MiniResource> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MiniResource_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MiniResource_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Requires equal rows at every position, so the same rows in a different order compare
      // unequal.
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
      // Each row becomes one tag-10 record, in list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row, this adds the tag byte, the row's length prefix, and the row's own size.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MiniResource_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds the other table's rows after the existing ones.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0. Tables read from concatenated bytes accumulate all their
      // rows.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Decodes one length-delimited MiniResource and appends it to Items.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
