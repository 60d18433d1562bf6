// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/VipPrimary.proto</summary>
  public static class VipPrimaryReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/VipPrimary.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading Descriptor runs the static constructor below first, so a caller never sees it
      // unset. If that constructor throws, every later access to the type fails with a
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and shared by both message classes through their
    /// Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static VipPrimaryReflection() {
      // The base64 text holds the serialized schema. Decoding it once per process rebuilds the
      // descriptor that reflection-based APIs, such as the JSON formatter used by ToString, rely
      // on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL1ZpcFByaW1hcnkucHJvdG8SCnVGcmFtZXdvcmsiSQoK",
            "VmlwUHJpbWFyeRIKCgJJZBgBIAEoBRIMCgRHaWZ0GAIgASgFEg8KB05lZWRF",
            "eHAYAyABKAUSEAoIVmlwTGV2ZWwYBCABKAUiOQoQVmlwUHJpbWFyeV9BUlJB",
            "WRIlCgVpdGVtcxgBIAMoCzIWLnVGcmFtZXdvcmsuVmlwUHJpbWFyeWIGcHJv",
            "dG8z"));
      // The order of the two entries fixes the MessageTypes indexes: the row type is index 0 and
      // the table type is index 1, which is what each class's Descriptor property reads. The name
      // arrays list the public properties and must change together with them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.VipPrimary), global::UFramework.VipPrimary.Parser, new[]{ "Id", "Gift", "NeedExp", "VipLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.VipPrimary_ARRAY), global::UFramework.VipPrimary_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the VipPrimary config table.
  /// </summary>
  public sealed class VipPrimary : pb::IMessage<VipPrimary> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes a fresh empty row for each parse, so
    /// parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<VipPrimary> _parser = new pb::MessageParser<VipPrimary>(() => new VipPrimary());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VipPrimary> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first entry registered in VipPrimaryReflection.
      get { return global::UFramework.VipPrimaryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipPrimary() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipPrimary(VipPrimary other) : this() {
      // All four fields are ints, so copying the values gives a row that is fully independent of
      // the source.
      id_ = other.id_;
      gift_ = other.gift_;
      needExp_ = other.needExp_;
      vipLevel_ = other.vipLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipPrimary Clone() {
      return new VipPrimary(this);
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

    /// <summary>Field number for the "Gift" field.</summary>
    public const int GiftFieldNumber = 2;
    private int gift_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gift {
      get { return gift_; }
      set {
        gift_ = value;
      }
    }

    /// <summary>Field number for the "NeedExp" field.</summary>
    public const int NeedExpFieldNumber = 3;
    private int needExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NeedExp {
      get { return needExp_; }
      set {
        needExp_ = value;
      }
    }

    /// <summary>Field number for the "VipLevel" field.</summary>
    public const int VipLevelFieldNumber = 4;
    private int vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or non-VipPrimary argument becomes null through the as cast, and the typed overload
      // then returns false.
      return Equals(other as VipPrimary);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VipPrimary other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in declaration order, and the first mismatch ends the check.
      if (Id != other.Id) return false;
      if (Gift != other.Gift) return false;
      if (NeedExp != other.NeedExp) return false;
      if (VipLevel != other.VipLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are skipped, as in WriteTo. Because int.GetHashCode returns the value itself,
      // Id 3 and Gift 5 with the other fields zero give 1 ^ 3 ^ 5 = 7, and equal rows always hash
      // alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Gift != 0) hash ^= Gift.GetHashCode();
      if (NeedExp != 0) hash ^= NeedExp.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text that leaves out zero-valued fields. It is meant for logs and debugging,
      // not for reading back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default for these fields, so a zero is not written and reads back as zero. A
      // row with every field zero serializes to no bytes.
      if (Id != 0) {
        // Tag 8 is field number 1 with the varint wire type, (1 << 3) | 0. Tags 16, 24 and 32
        // below follow the same rule for fields 2, 3 and 4.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Gift != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Gift);
      }
      if (NeedExp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NeedExp);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(VipLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each non-zero field costs one tag byte plus its varint length. Id 300 adds 1 + 2 = 3
      // bytes, while any negative value takes 1 + 10. The total must agree with what WriteTo
      // emits.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Gift != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gift);
      }
      if (NeedExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedExp);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VipPrimary other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to zero; to clear a
      // value, set the property directly.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Gift != 0) {
        Gift = other.Gift;
      }
      if (other.NeedExp != 0) {
        NeedExp = other.NeedExp;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A row read by the table parser therefore stops at its own boundary.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped, so data carrying extra fields still parses, but those
            // fields are lost when the row is written again.
            input.SkipLastField();
            break;
          case 8: {
            // If a tag appears twice, the later value wins. An explicit zero read from the wire
            // does overwrite, unlike in MergeFrom(VipPrimary).
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Gift = input.ReadInt32();
            break;
          }
          case 24: {
            NeedExp = input.ReadInt32();
            break;
          }
          case 32: {
            VipLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole VipPrimary table: its rows in file order.
  /// </summary>
  public sealed class VipPrimary_ARRAY : pb::IMessage<VipPrimary_ARRAY> {
    /// <summary>
    /// Parsing a table starts here: each call builds an empty table and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<VipPrimary_ARRAY> _parser = new pb::MessageParser<VipPrimary_ARRAY>(() => new VipPrimary_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VipPrimary_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table type, registered second in VipPrimaryReflection.
      get { return global::UFramework.VipPrimaryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipPrimary_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipPrimary_ARRAY(VipPrimary_ARRAY other) : this() {
      // items_ is readonly but may still be assigned inside a constructor. RepeatedField.Clone
      // also clones each row, so the copy shares no rows with the source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipPrimary_ARRAY Clone() {
      return new VipPrimary_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, (1 &lt;&lt; 3) | 2. Each row is
    /// written as its own tag plus a length prefix and is read back through VipPrimary.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.VipPrimary> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.VipPrimary.Parser);
    /// <summary>
    /// The list is created once and never replaced. There is no setter, so callers add, remove or
    /// clear rows through Items in place, and rows keep their input order.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.VipPrimary> items_ = new pbc::RepeatedField<global::UFramework.VipPrimary>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.VipPrimary> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VipPrimary_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VipPrimary_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same rows in a
      // different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash also depends on row order, which keeps it consistent with Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as tag 10, its byte length, then its fields; an empty table writes
      // nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up the tag, length prefix and body size of each row. A row of all zeros still costs 2
      // bytes: its tag and a zero length.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VipPrimary_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones without replacing or de-duplicating
      // any, so merging the same table twice doubles it.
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
            // Each occurrence of tag 10 adds one row in stream order, and rows with duplicate Ids
            // are kept as separate rows.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
