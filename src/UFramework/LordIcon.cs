// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/LordIcon.proto</summary>
  public static class LordIconReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/LordIcon.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once in the static constructor; LordIcon reads MessageTypes[0] from it and
    /// LordIcon_ARRAY reads MessageTypes[1].
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Triggered by the first access to Descriptor, which decodes the embedded descriptor bytes
    /// once.
    /// </summary>
    static LordIconReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL0xvcmRJY29uLnByb3RvEgp1RnJhbWV3b3JrIk0KCExv",
            "cmRJY29uEgoKAklkGAEgASgFEgwKBEljb24YAiABKAkSEgoKVW5sb2NrVHlw",
            "ZRgDIAEoBRITCgtVbmxvY2tWYWx1ZRgEIAMoBSI1Cg5Mb3JkSWNvbl9BUlJB",
            "WRIjCgVpdGVtcxgBIAMoCzIULnVGcmFtZXdvcmsuTG9yZEljb25iBnByb3Rv",
            "Mw=="));
      // The two type entries must follow the message order in the descriptor bytes, because both
      // classes fetch their descriptor by index. The property-name arrays bind reflection to Id,
      // Icon, UnlockType, UnlockValue and Items, and the empty array means no imported descriptor
      // files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LordIcon), global::UFramework.LordIcon.Parser, new[]{ "Id", "Icon", "UnlockType", "UnlockValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.LordIcon_ARRAY), global::UFramework.LordIcon_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the LordIcon config table.
  /// </summary>
  public sealed class LordIcon : pb::IMessage<LordIcon> {
    /// <summary>
    /// A factory for a blank LordIcon, so every parse fills a new object.
    /// </summary>
    private static readonly pb::MessageParser<LordIcon> _parser = new pb::MessageParser<LordIcon>(() => new LordIcon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LordIcon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.LordIconReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LordIcon() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LordIcon(LordIcon other) : this() {
      id_ = other.id_;
      icon_ = other.icon_;
      unlockType_ = other.unlockType_;
      // Only the unlock list needs cloning; without it a copy and its source would share one list
      // and see each other's edits.
      unlockValue_ = other.unlockValue_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LordIcon Clone() {
      return new LordIcon(this);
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

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 2;
    /// <summary>
    /// Kept non-null from the start and by the setter, so the Length checks in other members never
    /// meet null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnlockType" field.</summary>
    public const int UnlockTypeFieldNumber = 3;
    private int unlockType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockType {
      get { return unlockType_; }
      set {
        unlockType_ = value;
      }
    }

    /// <summary>Field number for the "UnlockValue" field.</summary>
    public const int UnlockValueFieldNumber = 4;
    /// <summary>
    /// Writes use the packed form: tag 34 (4&lt;&lt;3|2), the byte length, then the values as
    /// varints. Example: [2, 5] becomes 34, 2, 2, 5, which is four bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unlockValue_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Never reassigned; the same list object lives as long as the row.
    /// </summary>
    private readonly pbc::RepeatedField<int> unlockValue_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockValue {
      get { return unlockValue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a LordIcon, including a LordAvatar with the same values, becomes null
      // here and so compares unequal.
      return Equals(other as LordIcon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LordIcon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value and Icon by contents, then the unlock lists element by element in
      // order.
      if (Id != other.Id) return false;
      if (Icon != other.Icon) return false;
      if (UnlockType != other.UnlockType) return false;
      if(!unlockValue_.Equals(other.unlockValue_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs only non-default scalars, then always the unlock list; two equal rows
      // therefore always share a hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (UnlockType != 0) hash ^= UnlockType.GetHashCode();
      hash ^= unlockValue_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written for defaults, so an all-default row serializes to no bytes. Tag 8
      // carries Id as a varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Icon.Length != 0) {
        // Tag 18 = 2<<3|2: Icon as a length-prefixed UTF-8 string.
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      if (UnlockType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UnlockType);
      }
      // Field 4 comes last, as one packed block, or not at all when the list is empty.
      unlockValue_.WriteTo(output, _repeated_unlockValue_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo exactly. Example: Id 1 (1+1), Icon "" (skipped), UnlockType 2 (1+1) and
      // UnlockValue [2, 5] (4) give 8.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (UnlockType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockType);
      }
      size += unlockValue_.CalculateSize(_repeated_unlockValue_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LordIcon other) {
      // A null other changes nothing.
      if (other == null) {
        return;
      }
      // Copies only values that differ from the default; a zero or empty value in other leaves
      // this row's value in place.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.UnlockType != 0) {
        UnlockType = other.UnlockType;
      }
      // Unlock values are concatenated; duplicate numbers are kept.
      unlockValue_.Add(other.unlockValue_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop; later values of a scalar
      // replace earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Fields not handled here are skipped without error and not kept.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
          case 24: {
            UnlockType = input.ReadInt32();
            break;
          }
          // Accepts field 4 both packed (34) and as single varints (32 = 4<<3|0), so input in
          // either encoding loads into the same list.
          case 34:
          case 32: {
            unlockValue_.AddEntriesFrom(input, _repeated_unlockValue_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole LordIcon table: its rows in file order.
  /// </summary>
  public sealed class LordIcon_ARRAY : pb::IMessage<LordIcon_ARRAY> {
    /// <summary>
    /// One shared parser; ParseFrom on table bytes yields the full LordIcon_ARRAY.
    /// </summary>
    private static readonly pb::MessageParser<LordIcon_ARRAY> _parser = new pb::MessageParser<LordIcon_ARRAY>(() => new LordIcon_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LordIcon_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry registered in LordIconReflection.
      get { return global::UFramework.LordIconReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LordIcon_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LordIcon_ARRAY(LordIcon_ARRAY other) : this() {
      // The row list is cloned along with its rows, so edits on the copy stay on the copy.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LordIcon_ARRAY Clone() {
      return new LordIcon_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1&lt;&lt;3|2; rows are written as separate length-delimited entries and read back
    /// with LordIcon.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.LordIcon> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.LordIcon.Parser);
    private readonly pbc::RepeatedField<global::UFramework.LordIcon> items_ = new pbc::RepeatedField<global::UFramework.LordIcon>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.LordIcon> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LordIcon_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LordIcon_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only with the same rows in the same order; order matters even when the Ids match.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash covers every row, so equal tables hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rows are written in list order, and none for an empty table.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LordIcon_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends rows without checking Id, so a merged table can hold two rows with the same Id.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Rows are appended as tag-10 entries arrive; all other tags are skipped.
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
