// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/NotificaitonInfo.proto</summary>
  public static class NotificaitonInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/NotificaitonInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor; NotificaitonInfo and
      // NotificaitonInfo_ARRAY both read it through their own Descriptor properties.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class: it decodes the embedded Base64 descriptor bytes and
    /// binds them to the two CLR types with FromGeneratedCode. No dependency descriptors are
    /// passed. The type info array lists the row type first and the table type second, which
    /// matches the indices 0 and 1 used below. The five names in the row's name array must match
    /// its property names for reflection-based access such as JsonFormatter.
    /// </summary>
    static NotificaitonInfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL05vdGlmaWNhaXRvbkluZm8ucHJvdG8SCnVGcmFtZXdv",
            "cmsiZQoQTm90aWZpY2FpdG9uSW5mbxIKCgJJZBgBIAEoBRIQCghJZGxlVGlt",
            "ZRgCIAEoBRITCgtMYW5ndWFnZUtleRgDIAEoCRIQCghUaXRsZUtleRgEIAEo",
            "CRIMCgRUeXBlGAUgASgFIkUKFk5vdGlmaWNhaXRvbkluZm9fQVJSQVkSKwoF",
            "aXRlbXMYASADKAsyHC51RnJhbWV3b3JrLk5vdGlmaWNhaXRvbkluZm9iBnBy",
            "b3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.NotificaitonInfo), global::UFramework.NotificaitonInfo.Parser, new[]{ "Id", "IdleTime", "LanguageKey", "TitleKey", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.NotificaitonInfo_ARRAY), global::UFramework.NotificaitonInfo_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the NotificaitonInfo config table.
  /// </summary>
  public sealed class NotificaitonInfo : pb::IMessage<NotificaitonInfo> {
    /// <summary>
    /// A single shared parser whose factory creates an empty row; ParseFrom then fills it field by
    /// field through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<NotificaitonInfo> _parser = new pb::MessageParser<NotificaitonInfo>(() => new NotificaitonInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotificaitonInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches NotificaitonInfo's position in the type info list in
      // NotificaitonInfoReflection.
      get { return global::UFramework.NotificaitonInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificaitonInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificaitonInfo(NotificaitonInfo other) : this() {
      // All five fields are ints or immutable strings, so this copy shares no mutable state with
      // other and changing one row leaves the other as it was.
      id_ = other.id_;
      idleTime_ = other.idleTime_;
      languageKey_ = other.languageKey_;
      titleKey_ = other.titleKey_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificaitonInfo Clone() {
      return new NotificaitonInfo(this);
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

    /// <summary>Field number for the "IdleTime" field.</summary>
    public const int IdleTimeFieldNumber = 2;
    /// <summary>
    /// A plain int32 with no range check: any value, zero or negative included, is stored and sent
    /// over the wire as given.
    /// </summary>
    private int idleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IdleTime {
      get { return idleTime_; }
      set {
        idleTime_ = value;
      }
    }

    /// <summary>Field number for the "LanguageKey" field.</summary>
    public const int LanguageKeyFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so LanguageKey.Length is read below
    /// without a null check.
    /// </summary>
    private string languageKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanguageKey {
      get { return languageKey_; }
      set {
        // Passing null throws ArgumentNullException and leaves the previous key in place.
        languageKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TitleKey" field.</summary>
    public const int TitleKeyFieldNumber = 4;
    /// <summary>
    /// Same rule as languageKey_: never null, empty by default.
    /// </summary>
    private string titleKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TitleKey {
      get { return titleKey_; }
      set {
        titleKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 5;
    /// <summary>
    /// Kept as a raw int32; nothing here limits it to a fixed set of values.
    /// </summary>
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
      // A non-NotificaitonInfo argument becomes null through as, and the typed Equals then returns
      // false.
      return Equals(other as NotificaitonInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotificaitonInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first differing field; the string fields use ordinal != comparison, so keys
      // that differ only in case are unequal.
      if (Id != other.Id) return false;
      if (IdleTime != other.IdleTime) return false;
      if (LanguageKey != other.LanguageKey) return false;
      if (TitleKey != other.TitleKey) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR over non-default fields only, starting at 1; an all-default row hashes to 1. Because
      // equal rows have identical fields, they always hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (IdleTime != 0) hash ^= IdleTime.GetHashCode();
      if (LanguageKey.Length != 0) hash ^= LanguageKey.GetHashCode();
      if (TitleKey.Length != 0) hash ^= TitleKey.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-default. Tag 8 is (1 << 3) | 0:
      // field 1, varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (IdleTime != 0) {
        // Tag 16 is (2 << 3) | 0: field 2, varint.
        output.WriteRawTag(16);
        output.WriteInt32(IdleTime);
      }
      if (LanguageKey.Length != 0) {
        // Tag 26 is (3 << 3) | 2: field 3, length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(LanguageKey);
      }
      if (TitleKey.Length != 0) {
        // Tag 34 is (4 << 3) | 2: field 4, length-delimited string.
        output.WriteRawTag(34);
        output.WriteString(TitleKey);
      }
      if (Type != 0) {
        // Tag 40 is (5 << 3) | 0: field 5, varint.
        output.WriteRawTag(40);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes, since the library uses this size for length
      // prefixes. For example, Id 1, IdleTime 60, LanguageKey "ab" and the other fields at default
      // give 2 + 2 + (1 + 1 + 2) = 8 bytes.
      int size = 0;
      if (Id != 0) {
        // Each field adds one tag byte, because all field numbers here are at most 15; a negative
        // int32 takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (IdleTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IdleTime);
      }
      if (LanguageKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanguageKey);
      }
      if (TitleKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TitleKey);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotificaitonInfo other) {
      if (other == null) {
        return;
      }
      // Only fields that are non-default in other are copied, so a merge never clears a value back
      // to 0 or empty.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.IdleTime != 0) {
        IdleTime = other.IdleTime;
      }
      if (other.LanguageKey.Length != 0) {
        LanguageKey = other.LanguageKey;
      }
      if (other.TitleKey.Length != 0) {
        TitleKey = other.TitleKey;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a field that appears twice is
      // overwritten, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and not stored, so it is missing when the row is written
            // again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            IdleTime = input.ReadInt32();
            break;
          }
          case 26: {
            LanguageKey = input.ReadString();
            break;
          }
          case 34: {
            TitleKey = input.ReadString();
            break;
          }
          case 40: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole NotificaitonInfo table: its rows in file order.
  /// </summary>
  public sealed class NotificaitonInfo_ARRAY : pb::IMessage<NotificaitonInfo_ARRAY> {
    /// <summary>
    /// The parser for the whole table; the rows it reads end up in Items.
    /// </summary>
    private static readonly pb::MessageParser<NotificaitonInfo_ARRAY> _parser = new pb::MessageParser<NotificaitonInfo_ARRAY>(() => new NotificaitonInfo_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotificaitonInfo_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches NotificaitonInfo_ARRAY's position in NotificaitonInfoReflection's type
      // info list.
      get { return global::UFramework.NotificaitonInfoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificaitonInfo_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificaitonInfo_ARRAY(NotificaitonInfo_ARRAY other) : this() {
      // Swaps the fresh empty list from the initialiser for a clone of other's list, so the copy's
      // rows can be added or removed without touching other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificaitonInfo_ARRAY Clone() {
      return new NotificaitonInfo_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Uses tag 10, (1 &lt;&lt; 3) | 2, so each row is framed as a length-delimited record and
    /// parsed back with NotificaitonInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.NotificaitonInfo> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.NotificaitonInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers fill or change the table through the Items getter, since
    /// there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.NotificaitonInfo> items_ = new pbc::RepeatedField<global::UFramework.NotificaitonInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.NotificaitonInfo> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotificaitonInfo_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotificaitonInfo_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // True only when both lists have the same count and pairwise equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash follows row order, which keeps it in step with the ordered Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per row, in list order; nothing is written for an empty table.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums 1 tag byte, a length prefix and each row's size; a row of 8 bytes adds 1 + 1 + 8 =
      // 10.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotificaitonInfo_ARRAY other) {
      if (other == null) {
        return;
      }
      // Concatenates other's rows after the current ones without removing repeated Ids; both
      // tables then reference the same row objects.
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
            // Every tag-10 record becomes one appended row, so the table keeps the input's row
            // order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
