// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/EffectClass.proto</summary>
  public static class EffectClassReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/EffectClass.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which the runtime runs before the first read of
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EffectClassReflection() {
      // The base64 text is decoded into the serialized descriptor bytes that FromGeneratedCode
      // parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL0VmZmVjdENsYXNzLnByb3RvEgp1RnJhbWV3b3JrIlEK",
            "C0VmZmVjdENsYXNzEgoKAklkGAEgASgFEhMKC0Rlc2NyaXB0aW9uGAIgASgJ",
            "EhMKC0VmZmVjdEdyb3VwGAMgASgJEgwKBEljb24YBCABKAkiOwoRRWZmZWN0",
            "Q2xhc3NfQVJSQVkSJgoFaXRlbXMYASADKAsyFy51RnJhbWV3b3JrLkVmZmVj",
            "dENsYXNzYgZwcm90bzM="));
      // The empty dependency array means this descriptor imports nothing. The type info order sets
      // the MessageTypes indexes, 0 for EffectClass and 1 for EffectClass_ARRAY, and each name
      // array must follow field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EffectClass), global::UFramework.EffectClass.Parser, new[]{ "Id", "Description", "EffectGroup", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EffectClass_ARRAY), global::UFramework.EffectClass_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the EffectClass config table.
  /// </summary>
  public sealed class EffectClass : pb::IMessage<EffectClass> {
    /// <summary>
    /// One shared parser. Its factory makes a fresh, all-default row that the parser then fills, so
    /// fields missing from the input keep 0 or "".
    /// </summary>
    private static readonly pb::MessageParser<EffectClass> _parser = new pb::MessageParser<EffectClass>(() => new EffectClass());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectClass> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must stay 0 to match the position of EffectClass among the registered type infos.
      get { return global::UFramework.EffectClassReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectClass() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectClass(EffectClass other) : this() {
      // Copies the backing fields without the setters' null checks. That is fine here because the
      // source's strings were already checked, and strings are immutable and can be shared.
      id_ = other.id_;
      description_ = other.description_;
      effectGroup_ = other.effectGroup_;
      icon_ = other.icon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectClass Clone() {
      // Uses the copy constructor, so editing the clone's fields leaves this row as it was.
      return new EffectClass(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 drops a zero Id when writing, so a row with Id 0 reads back the same as a row with no
    /// Id.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    /// <summary>
    /// Never null: it starts as "" and the setter rejects null. The Length tests further down
    /// depend on this, as do the tests on EffectGroup and Icon.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // Null throws ArgumentNullException; use "" for an empty description.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectGroup" field.</summary>
    public const int EffectGroupFieldNumber = 3;
    private string effectGroup_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectGroup {
      get { return effectGroup_; }
      set {
        effectGroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-EffectClass argument becomes null through the as-cast and so compares unequal.
      return Equals(other as EffectClass);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectClass other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The string comparisons are ordinal and case-sensitive, so "Fire" and "fire" make two rows
      // unequal.
      if (Description != other.Description) return false;
      if (EffectGroup != other.EffectGroup) return false;
      if (Icon != other.Icon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default fields add nothing, so an empty row hashes to 1. A row with only Id 3 set hashes
      // to 1 ^ 3 = 2, since an Int32 hashes to its own value.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (EffectGroup.Length != 0) hash ^= EffectGroup.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON rendering of the row for logs; default fields do not appear in it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order and only when non-default. Tag 8 is field 1 with varint
      // wire type 0, and tag 18 is 2 << 3 | 2 for the length-prefixed Description.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (EffectGroup.Length != 0) {
        // EffectGroup uses 3 << 3 | 2 = 26, and Icon uses 4 << 3 | 2 = 34.
        output.WriteRawTag(26);
        output.WriteString(EffectGroup);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must mirror WriteTo's default checks, or the size given to the output would not match
      // the bytes written.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Description.Length != 0) {
        // One tag byte, one length byte and the UTF-8 bytes: "Ice" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (EffectGroup.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectGroup);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectClass other) {
      // A null source leaves the row unchanged. Only non-zero or non-empty source fields are
      // copied over, so a merge can fill or replace fields but never clear them.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.EffectGroup.Length != 0) {
        EffectGroup = other.EffectGroup;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input. A field that appears more
      // than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this row does not recognise, including a known field number with another wire
          // type, are skipped and their data discarded, so newer tables with extra columns still
          // parse.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            EffectGroup = input.ReadString();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole EffectClass table: its rows in file order.
  /// </summary>
  public sealed class EffectClass_ARRAY : pb::IMessage<EffectClass_ARRAY> {
    /// <summary>
    /// The table parser. Each row inside is built by EffectClass.Parser through the codec below.
    /// </summary>
    private static readonly pb::MessageParser<EffectClass_ARRAY> _parser = new pb::MessageParser<EffectClass_ARRAY>(() => new EffectClass_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectClass_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must stay 1 to match this class's position among the registered type infos.
      get { return global::UFramework.EffectClassReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectClass_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectClass_ARRAY(EffectClass_ARRAY other) : this() {
      // The copy gets a list of its own, so row additions or removals on either table do not reach
      // the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectClass_ARRAY Clone() {
      return new EffectClass_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is 1 &lt;&lt; 3 | 2. Every row becomes one length-prefixed nested message, parsed
    /// back with EffectClass.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.EffectClass> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.EffectClass.Parser);
    /// <summary>
    /// Never reassigned. The table is filled or edited only through the list that Items returns.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.EffectClass> items_ = new pbc::RepeatedField<global::UFramework.EffectClass>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.EffectClass> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectClass_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectClass_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal only when they have the same number of rows and the rows are pairwise
      // equal in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Derived from the row hashes, so tables that compare equal get the same hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 record per row in list order; nothing is written for an empty table.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up, for every row, the tag byte, the length prefix and the row's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectClass_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's rows at the end without removing duplicates or matching rows by Id.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag-10 record appends one row, so the table keeps the order in which rows appear in
      // the input.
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
