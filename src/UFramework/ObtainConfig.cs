// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ObtainConfig.proto</summary>
  public static class ObtainConfigReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ObtainConfig.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Built once by the static constructor and shared by both message classes below.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ObtainConfigReflection() {
      // The decoded schema holds two messages, the row with eight fields and the list wrapper. The
      // type list below must keep that order and the name list must keep the field order, since
      // the Descriptor properties index by position.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL09idGFpbkNvbmZpZy5wcm90bxIKdUZyYW1ld29yayKS",
            "AQoMT2J0YWluQ29uZmlnEgoKAklkGAEgASgFEhMKC0Rlc2NyaXB0aW9uGAIg",
            "ASgJEg4KBlBhcmFtMRgDIAEoBRIOCgZQYXJhbTIYBCABKAUSDgoGUGFyYW0z",
            "GAUgASgFEhEKCVBvaW50TmFtZRgGIAEoCRIQCghSZWN0VHlwZRgHIAEoBRIM",
            "CgRUeXBlGAggASgFIj0KEk9idGFpbkNvbmZpZ19BUlJBWRInCgVpdGVtcxgB",
            "IAMoCzIYLnVGcmFtZXdvcmsuT2J0YWluQ29uZmlnYgZwcm90bzM="));
      // The eight names map fields 1 to 8, in order, onto the C# properties used by reflection and
      // JSON output.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ObtainConfig), global::UFramework.ObtainConfig.Parser, new[]{ "Id", "Description", "Param1", "Param2", "Param3", "PointName", "RectType", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ObtainConfig_ARRAY), global::UFramework.ObtainConfig_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ObtainConfig config table.
  /// </summary>
  public sealed class ObtainConfig : pb::IMessage<ObtainConfig> {
    /// <summary>
    /// Each parse starts from a new empty ObtainConfig supplied by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ObtainConfig> _parser = new pb::MessageParser<ObtainConfig>(() => new ObtainConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObtainConfig> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0, the row message, in step with the type list above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ObtainConfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtainConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtainConfig(ObtainConfig other) : this() {
      // All eight fields are ints or strings, and strings cannot be changed in place, so copying
      // their references leaves the copy independent of the source.
      id_ = other.id_;
      description_ = other.description_;
      param1_ = other.param1_;
      param2_ = other.param2_;
      param3_ = other.param3_;
      pointName_ = other.pointName_;
      rectType_ = other.rectType_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtainConfig Clone() {
      return new ObtainConfig(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Any int32 is accepted with no range check; 0 counts as unset.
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
    /// The initializer and the null-rejecting setter keep this field non-null, which the Length
    /// checks below depend on.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // Assigning null throws ArgumentNullException instead of storing it; assign an empty
        // string to clear the field.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Param1" field.</summary>
    public const int Param1FieldNumber = 3;
    private int param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    /// <summary>Field number for the "Param2" field.</summary>
    public const int Param2FieldNumber = 4;
    private int param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    /// <summary>Field number for the "Param3" field.</summary>
    public const int Param3FieldNumber = 5;
    private int param3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param3 {
      get { return param3_; }
      set {
        param3_ = value;
      }
    }

    /// <summary>Field number for the "PointName" field.</summary>
    public const int PointNameFieldNumber = 6;
    /// <summary>
    /// Same rule as Description: never null, and an empty value is treated as absent.
    /// </summary>
    private string pointName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PointName {
      get { return pointName_; }
      set {
        pointName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RectType" field.</summary>
    public const int RectTypeFieldNumber = 7;
    private int rectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RectType {
      get { return rectType_; }
      set {
        rectType_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 8;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ObtainConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObtainConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order; strings compare by content, ordinally, not by
      // reference.
      if (Id != other.Id) return false;
      if (Description != other.Description) return false;
      if (Param1 != other.Param1) return false;
      if (Param2 != other.Param2) return false;
      if (Param3 != other.Param3) return false;
      if (PointName != other.PointName) return false;
      if (RectType != other.RectType) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed in: ints when non-zero and strings when non-empty, so a
      // default row hashes to 1. Id 3 and Type 3 cancel out: 1 ^ 3 ^ 3 = 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      if (Param2 != 0) hash ^= Param2.GetHashCode();
      if (Param3 != 0) hash ^= Param3.GetHashCode();
      if (PointName.Length != 0) hash ^= PointName.GetHashCode();
      if (RectType != 0) hash ^= RectType.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each only when non-default, so a default row is
      // zero bytes long.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Description.Length != 0) {
        // Tag 18 is field 2 with wire type 2, (2 << 3) | 2. It is followed by a length varint and
        // then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (Param1 != 0) {
        // Tags 24, 32 and 40 are fields 3, 4 and 5 as varints, (n << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(Param1);
      }
      if (Param2 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Param2);
      }
      if (Param3 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Param3);
      }
      if (PointName.Length != 0) {
        // Tag 50 is field 6, (6 << 3) | 2, length-delimited like Description.
        output.WriteRawTag(50);
        output.WriteString(PointName);
      }
      if (RectType != 0) {
        // Tags 56 and 64 are fields 7 and 8 as varints.
        output.WriteRawTag(56);
        output.WriteInt32(RectType);
      }
      if (Type != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add exactly what WriteTo writes: one tag byte per present field plus its encoded
      // size.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Description.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" is 1 + 3 = 4
        // and the whole field is 1 + 4 = 5. A non-ASCII character counts as two or more bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Param1 != 0) {
        // For example, Param1 = 150 takes a two-byte varint and adds 1 + 2 = 3; a negative value
        // adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      if (Param2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param2);
      }
      if (Param3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param3);
      }
      if (PointName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PointName);
      }
      if (RectType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RectType);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObtainConfig other) {
      // A null source leaves this row as it is.
      if (other == null) {
        return;
      }
      // Each field overwrites only when the source value is non-default, so a 0 or an empty string
      // in other never clears a value here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
      if (other.Param2 != 0) {
        Param2 = other.Param2;
      }
      if (other.Param3 != 0) {
        Param3 = other.Param3;
      }
      if (other.PointName.Length != 0) {
        PointName = other.PointName;
      }
      if (other.RectType != 0) {
        RectType = other.RectType;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. Each case sets one field, so a
      // repeated field number keeps the last value and fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields sent with a wire type other than the expected one,
            // are skipped and lost on rewrite.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads the length prefix and then that many UTF-8 bytes.
            Description = input.ReadString();
            break;
          }
          case 24: {
            Param1 = input.ReadInt32();
            break;
          }
          case 32: {
            Param2 = input.ReadInt32();
            break;
          }
          case 40: {
            Param3 = input.ReadInt32();
            break;
          }
          case 50: {
            // PointName goes through the same setter check as Description.
            PointName = input.ReadString();
            break;
          }
          case 56: {
            RectType = input.ReadInt32();
            break;
          }
          case 64: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ObtainConfig table: its rows in file order.
  /// </summary>
  public sealed class ObtainConfig_ARRAY : pb::IMessage<ObtainConfig_ARRAY> {
    private static readonly pb::MessageParser<ObtainConfig_ARRAY> _parser = new pb::MessageParser<ObtainConfig_ARRAY>(() => new ObtainConfig_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObtainConfig_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the list message.
      get { return global::UFramework.ObtainConfigReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtainConfig_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtainConfig_ARRAY(ObtainConfig_ARRAY other) : this() {
      // The copy gets a separate list, so adding or removing rows there does not touch this
      // table's Items.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObtainConfig_ARRAY Clone() {
      return new ObtainConfig_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10, (1 &lt;&lt; 3) | 2, frames every row by its byte length; rows are parsed with
    /// ObtainConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ObtainConfig> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ObtainConfig.Parser);
    /// <summary>
    /// Never null, and outside the copy constructor never replaced after construction; Items
    /// exposes it directly for edits.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ObtainConfig> items_ = new pbc::RepeatedField<global::UFramework.ObtainConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ObtainConfig> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ObtainConfig_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObtainConfig_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs the same rows in the same order: RepeatedField compares the counts and then
      // each pair with ObtainConfig.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folded in unconditionally, so even an empty table XORs the list's hash into 1.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row in list order, and nothing for an empty list.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row: a tag byte, a length varint and the row's CalculateSize. A row holding only Id 1
      // is 2 bytes, so its record is 4.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObtainConfig_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging two loaded tables concatenates their rows.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Rows are added in the order they arrive, so Items keeps the file order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Parses one length-delimited ObtainConfig and appends it.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
