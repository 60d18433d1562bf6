// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/SmartTips.proto</summary>
  public static class SmartTipsReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/SmartTips.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor below assigns descriptor before this getter can first run, so
      // callers never see it unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SmartTipsReflection() {
      // The joined Base64 text is decoded into descriptor bytes that FromGeneratedCode parses. The
      // text must stay byte-exact, because the message classes below read their field layout from
      // the descriptor it produces.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL1NtYXJ0VGlwcy5wcm90bxIKdUZyYW1ld29yayJpCglT",
            "bWFydFRpcHMSCgoCSWQYASABKAUSDwoHTGFuZ1N0chgCIAEoCRIQCghNYWlu",
            "VHlwZRgDIAEoBRIOCgZTZWVOdW0YBCABKAUSDAoEU29ydBgFIAEoBRIPCgdT",
            "dWJUeXBlGAYgASgFIjcKD1NtYXJ0VGlwc19BUlJBWRIkCgVpdGVtcxgBIAMo",
            "CzIVLnVGcmFtZXdvcmsuU21hcnRUaXBzYgZwcm90bzM="));
      // The empty FileDescriptor array means no other descriptor is loaded first. The type list is
      // positional: SmartTips is first and SmartTips_ARRAY second, which is why their Descriptor
      // getters read MessageTypes[0] and [1]. The name arrays list the properties in field-number
      // order, Id through SubType, so reordering either list would pair a type or property with
      // the wrong descriptor entry.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SmartTips), global::UFramework.SmartTips.Parser, new[]{ "Id", "LangStr", "MainType", "SeeNum", "Sort", "SubType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SmartTips_ARRAY), global::UFramework.SmartTips_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the SmartTips config table.
  /// </summary>
  public sealed class SmartTips : pb::IMessage<SmartTips> {
    /// <summary>
    /// A single parser is shared by every caller. Its factory makes an empty row, and
    /// Parser.ParseFrom then fills that row through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SmartTips> _parser = new pb::MessageParser<SmartTips>(() => new SmartTips());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SmartTips> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the position of SmartTips in the type list passed to FromGeneratedCode
      // above.
      get { return global::UFramework.SmartTipsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTips() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTips(SmartTips other) : this() {
      // Copies field by field. Every field is an int or an immutable string, so later edits to the
      // copy or to the source stay separate.
      id_ = other.id_;
      langStr_ = other.langStr_;
      mainType_ = other.mainType_;
      seeNum_ = other.seeNum_;
      sort_ = other.sort_;
      subType_ = other.subType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTips Clone() {
      // Clone relies on the copy constructor above, so any new field must also be copied there or
      // clones will drop it.
      return new SmartTips(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field numbers 1 to 6 also appear as wire tags in WriteTo, CalculateSize and
    /// MergeFrom(CodedInputStream), and in the descriptor. Renumbering a field means changing all
    /// of these places together.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "LangStr" field.</summary>
    public const int LangStrFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, which is the default, so LangStr is non-null from construction
    /// onward.
    /// </summary>
    private string langStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LangStr {
      get { return langStr_; }
      set {
        // CheckNotNull throws on null, which keeps LangStr non-null. Equals, GetHashCode, WriteTo,
        // CalculateSize and MergeFrom all read LangStr.Length without a null test and depend on
        // this.
        langStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MainType" field.</summary>
    public const int MainTypeFieldNumber = 3;
    private int mainType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MainType {
      get { return mainType_; }
      set {
        mainType_ = value;
      }
    }

    /// <summary>Field number for the "SeeNum" field.</summary>
    public const int SeeNumFieldNumber = 4;
    private int seeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeeNum {
      get { return seeNum_; }
      set {
        seeNum_ = value;
      }
    }

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 5;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    /// <summary>Field number for the "SubType" field.</summary>
    public const int SubTypeFieldNumber = 6;
    private int subType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubType {
      get { return subType_; }
      set {
        subType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a SmartTips, and the typed overload
      // then returns false.
      return Equals(other as SmartTips);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SmartTips other) {
      // Null is never equal. The same reference is equal without comparing fields; otherwise all
      // six fields must match, and strings compare by content.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (LangStr != other.LangStr) return false;
      if (MainType != other.MainType) return false;
      if (SeeNum != other.SeeNum) return false;
      if (Sort != other.Sort) return false;
      if (SubType != other.SubType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each field that differs from its default, so
      // an all-default row hashes to 1. Because Int32.GetHashCode returns the value itself, equal
      // ints cancel: a row with only Id 5 and Sort 5 gives 1 ^ 5 ^ 5 = 1. Equals still tells these
      // rows apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (LangStr.Length != 0) hash ^= LangStr.GetHashCode();
      if (MainType != 0) hash ^= MainType.GetHashCode();
      if (SeeNum != 0) hash ^= SeeNum.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (SubType != 0) hash ^= SubType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the row as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at their default (0 or "") are left out, so an all-default row writes zero bytes
      // and reads back the same. Each raw tag is the field number shifted left 3 bits, ORed with
      // the wire type. Id is (1 << 3) | 0 = 8, a varint, and LangStr is (2 << 3) | 2 = 18, a
      // length-prefixed string.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (LangStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LangStr);
      }
      if (MainType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MainType);
      }
      if (SeeNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SeeNum);
      }
      if (Sort != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Sort);
      }
      if (SubType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SubType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must skip exactly the fields WriteTo skips, because serialization sizes buffers and
      // length prefixes from this total. Each "1 +" is the one-byte tag, which holds for tags
      // under 128. For example, Id 300 costs 1 + 2 = 3 bytes, LangStr "abc" costs 1 + (1 + 3) = 5,
      // and a negative int32 is sign-extended to 10 bytes, so it costs 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (LangStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LangStr);
      }
      if (MainType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainType);
      }
      if (SeeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeeNum);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (SubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SmartTips other) {
      // A null source leaves this row unchanged. Only non-default source fields overwrite, so a
      // merge can never reset a field to 0 or "". Merging {Id 0, Sort 3} into {Id 7, Sort 1} gives
      // {Id 7, Sort 3}.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.LangStr.Length != 0) {
        LangStr = other.LangStr;
      }
      if (other.MainType != 0) {
        MainType = other.MainType;
      }
      if (other.SeeNum != 0) {
        SeeNum = other.SeeNum;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      if (other.SubType != 0) {
        SubType = other.SubType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag occurs again, its
      // later value overwrites the earlier one, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags with no matching case are skipped rather than failing the parse. This covers
          // field numbers the row does not define and known numbers with another wire type; for
          // example, field 1 sent length-prefixed arrives as tag 10 and is skipped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // The value goes through the LangStr setter, so parsed input gets the same null check
            // as direct assignment.
            LangStr = input.ReadString();
            break;
          }
          case 24: {
            MainType = input.ReadInt32();
            break;
          }
          case 32: {
            SeeNum = input.ReadInt32();
            break;
          }
          case 40: {
            Sort = input.ReadInt32();
            break;
          }
          case 48: {
            SubType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole SmartTips table: its rows in file order.
  /// </summary>
  public sealed class SmartTips_ARRAY : pb::IMessage<SmartTips_ARRAY> {
    private static readonly pb::MessageParser<SmartTips_ARRAY> _parser = new pb::MessageParser<SmartTips_ARRAY>(() => new SmartTips_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SmartTips_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second entry in the type list passed to FromGeneratedCode.
      get { return global::UFramework.SmartTipsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTips_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTips_ARRAY(SmartTips_ARRAY other) : this() {
      // items_ is readonly, but a constructor may still replace the empty list that this()
      // created. The cloned RepeatedField gives the copy its own list, so adding or removing rows
      // in one table does not change the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTips_ARRAY Clone() {
      return new SmartTips_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is written as its own tag, length prefix and
    /// SmartTips bytes, and is read back with SmartTips.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.SmartTips> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.SmartTips.Parser);
    /// <summary>
    /// The field is readonly and the property has only a getter, so callers edit rows in place
    /// through Items but cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.SmartTips> items_ = new pbc::RepeatedField<global::UFramework.SmartTips>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.SmartTips> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SmartTips_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SmartTips_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then each pair of rows in order with
      // SmartTips.Equals, so the same rows in a different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash depends on row order and row contents, which keeps it consistent with
      // Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty table serializes to zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row, the size is the one-byte tag, plus the varint length prefix, plus that row's
      // CalculateSize result.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SmartTips_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones. Rows with a repeated Id are kept
      // rather than matched or replaced.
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
            // Each occurrence of tag 10 adds rows in stream order, so Items keeps the order in
            // which the rows were written.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
