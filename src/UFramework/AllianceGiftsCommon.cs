// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AllianceGiftsCommon.proto</summary>
  public static class AllianceGiftsCommonReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceGiftsCommon.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor, before any read of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the FileDescriptor from the embedded bytes, with no imported files. It binds eight
    /// property names, in field order, to AllianceGiftsCommon and one to AllianceGiftsCommon_ARRAY.
    /// The order of the two entries is what MessageTypes[0] and MessageTypes[1] refer to in the
    /// Descriptor getters.
    /// </summary>
    static AllianceGiftsCommonReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiR4bHN4X3Byb3RvL0FsbGlhbmNlR2lmdHNDb21tb24ucHJvdG8SCnVGcmFt",
            "ZXdvcmsioQEKE0FsbGlhbmNlR2lmdHNDb21tb24SEAoIQ29tbW9uSUQYASAB",
            "KAUSEAoIR2FpbnRFWFAYAiABKAUSDwoHR2lmdEljbxgDIAEoCRIQCghHaWZ0",
            "TmFtZRgEIAEoCRIQCghHaWZ0VGlwcxgFIAEoCRIOCgZLZXlFWFAYBiABKAUS",
            "DwoHUXVhbGl0eRgHIAEoBRIQCghTYXZlVGltZRgIIAEoBSJLChlBbGxpYW5j",
            "ZUdpZnRzQ29tbW9uX0FSUkFZEi4KBWl0ZW1zGAEgAygLMh8udUZyYW1ld29y",
            "ay5BbGxpYW5jZUdpZnRzQ29tbW9uYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceGiftsCommon), global::UFramework.AllianceGiftsCommon.Parser, new[]{ "CommonID", "GaintEXP", "GiftIco", "GiftName", "GiftTips", "KeyEXP", "Quality", "SaveTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceGiftsCommon_ARRAY), global::UFramework.AllianceGiftsCommon_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AllianceGiftsCommon config table.
  /// </summary>
  public sealed class AllianceGiftsCommon : pb::IMessage<AllianceGiftsCommon> {
    /// <summary>
    /// Shared parser; each parse begins with a fresh row whose columns are all at their defaults.
    /// </summary>
    private static readonly pb::MessageParser<AllianceGiftsCommon> _parser = new pb::MessageParser<AllianceGiftsCommon>(() => new AllianceGiftsCommon());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceGiftsCommon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.AllianceGiftsCommonReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsCommon() {
    }

    /// <summary>
    /// Copies all eight columns. The three strings are shared but immutable, so the copy is
    /// independent of the source row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsCommon(AllianceGiftsCommon other) : this() {
      commonID_ = other.commonID_;
      gaintEXP_ = other.gaintEXP_;
      giftIco_ = other.giftIco_;
      giftName_ = other.giftName_;
      giftTips_ = other.giftTips_;
      keyEXP_ = other.keyEXP_;
      quality_ = other.quality_;
      saveTime_ = other.saveTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsCommon Clone() {
      return new AllianceGiftsCommon(this);
    }

    /// <summary>Field number for the "CommonID" field.</summary>
    public const int CommonIDFieldNumber = 1;
    /// <summary>
    /// Int columns accept any value, including negatives. A 0 is never written, so after a round
    /// trip it cannot be told apart from a column that was never set.
    /// </summary>
    private int commonID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommonID {
      get { return commonID_; }
      set {
        commonID_ = value;
      }
    }

    /// <summary>Field number for the "GaintEXP" field.</summary>
    public const int GaintEXPFieldNumber = 2;
    private int gaintEXP_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GaintEXP {
      get { return gaintEXP_; }
      set {
        gaintEXP_ = value;
      }
    }

    /// <summary>Field number for the "GiftIco" field.</summary>
    public const int GiftIcoFieldNumber = 3;
    /// <summary>
    /// String columns start empty and reject null through CheckNotNull, so the Length checks below
    /// never meet null.
    /// </summary>
    private string giftIco_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GiftIco {
      get { return giftIco_; }
      set {
        giftIco_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GiftName" field.</summary>
    public const int GiftNameFieldNumber = 4;
    private string giftName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GiftName {
      get { return giftName_; }
      set {
        giftName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GiftTips" field.</summary>
    public const int GiftTipsFieldNumber = 5;
    private string giftTips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GiftTips {
      get { return giftTips_; }
      set {
        giftTips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "KeyEXP" field.</summary>
    public const int KeyEXPFieldNumber = 6;
    private int keyEXP_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KeyEXP {
      get { return keyEXP_; }
      set {
        keyEXP_ = value;
      }
    }

    /// <summary>Field number for the "Quality" field.</summary>
    public const int QualityFieldNumber = 7;
    private int quality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "SaveTime" field.</summary>
    public const int SaveTimeFieldNumber = 8;
    private int saveTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveTime {
      get { return saveTime_; }
      set {
        saveTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceGiftsCommon);
    }

    /// <summary>
    /// Compares all eight columns by value in field order and returns at the first mismatch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceGiftsCommon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CommonID != other.CommonID) return false;
      if (GaintEXP != other.GaintEXP) return false;
      if (GiftIco != other.GiftIco) return false;
      if (GiftName != other.GiftName) return false;
      if (GiftTips != other.GiftTips) return false;
      if (KeyEXP != other.KeyEXP) return false;
      if (Quality != other.Quality) return false;
      if (SaveTime != other.SaveTime) return false;
      return true;
    }

    /// <summary>
    /// XORs the hash of each non-default column into 1. Because XOR cancels, CommonID 5 and
    /// GaintEXP 5 with every other column at its default hash to 1 ^ 5 ^ 5 = 1, the same as an
    /// empty row. That is allowed, since only equal rows must share a hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CommonID != 0) hash ^= CommonID.GetHashCode();
      if (GaintEXP != 0) hash ^= GaintEXP.GetHashCode();
      if (GiftIco.Length != 0) hash ^= GiftIco.GetHashCode();
      if (GiftName.Length != 0) hash ^= GiftName.GetHashCode();
      if (GiftTips.Length != 0) hash ^= GiftTips.GetHashCode();
      if (KeyEXP != 0) hash ^= KeyEXP.GetHashCode();
      if (Quality != 0) hash ^= Quality.GetHashCode();
      if (SaveTime != 0) hash ^= SaveTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in number order with tags (number &lt;&lt; 3) | wire type. The int fields
    /// 1, 2, 6, 7 and 8 use varint tags 8, 16, 48, 56 and 64. The string fields 3, 4 and 5 use tags
    /// 26, 34 and 42 (wire type 2). Zero ints and empty strings are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CommonID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CommonID);
      }
      if (GaintEXP != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GaintEXP);
      }
      if (GiftIco.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GiftIco);
      }
      if (GiftName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GiftName);
      }
      if (GiftTips.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GiftTips);
      }
      if (KeyEXP != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(KeyEXP);
      }
      if (Quality != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Quality);
      }
      if (SaveTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SaveTime);
      }
    }

    /// <summary>
    /// Sums exactly what WriteTo will write; every tag fits in one byte because all field numbers
    /// are below 16. Example: CommonID 1001, Quality 3 and GiftName "Box" give (1+2) + (1+1) +
    /// (1+1+3) = 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CommonID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommonID);
      }
      if (GaintEXP != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GaintEXP);
      }
      if (GiftIco.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiftIco);
      }
      if (GiftName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiftName);
      }
      if (GiftTips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiftTips);
      }
      if (KeyEXP != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KeyEXP);
      }
      if (Quality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
      }
      if (SaveTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveTime);
      }
      return size;
    }

    /// <summary>
    /// Field-wise overlay: each column of other that is non-zero or non-empty replaces this row's
    /// value, and the rest stay as they are. A null other changes nothing. Example: this row with
    /// CommonID 7 and Quality 2, merged with an other holding only Quality 5, ends with CommonID 7
    /// and Quality 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceGiftsCommon other) {
      if (other == null) {
        return;
      }
      if (other.CommonID != 0) {
        CommonID = other.CommonID;
      }
      if (other.GaintEXP != 0) {
        GaintEXP = other.GaintEXP;
      }
      if (other.GiftIco.Length != 0) {
        GiftIco = other.GiftIco;
      }
      if (other.GiftName.Length != 0) {
        GiftName = other.GiftName;
      }
      if (other.GiftTips.Length != 0) {
        GiftTips = other.GiftTips;
      }
      if (other.KeyEXP != 0) {
        KeyEXP = other.KeyEXP;
      }
      if (other.Quality != 0) {
        Quality = other.Quality;
      }
      if (other.SaveTime != 0) {
        SaveTime = other.SaveTime;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0, and each case matches a tag that WriteTo emits. A repeated
    /// tag overwrites the earlier value. Tags for fields this class lacks are passed over through
    /// SkipLastField.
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
            CommonID = input.ReadInt32();
            break;
          }
          case 16: {
            GaintEXP = input.ReadInt32();
            break;
          }
          case 26: {
            GiftIco = input.ReadString();
            break;
          }
          case 34: {
            GiftName = input.ReadString();
            break;
          }
          case 42: {
            GiftTips = input.ReadString();
            break;
          }
          case 48: {
            KeyEXP = input.ReadInt32();
            break;
          }
          case 56: {
            Quality = input.ReadInt32();
            break;
          }
          case 64: {
            SaveTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AllianceGiftsCommon table: its rows in file order.
  /// </summary>
  public sealed class AllianceGiftsCommon_ARRAY : pb::IMessage<AllianceGiftsCommon_ARRAY> {
    /// <summary>
    /// Shared parser that produces an empty table for each parse.
    /// </summary>
    private static readonly pb::MessageParser<AllianceGiftsCommon_ARRAY> _parser = new pb::MessageParser<AllianceGiftsCommon_ARRAY>(() => new AllianceGiftsCommon_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceGiftsCommon_ARRAY> Parser { get { return _parser; } }

    /// <summary>
    /// Index 1 in the descriptor's MessageTypes is the table type, following the order registered
    /// in AllianceGiftsCommonReflection's static constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.AllianceGiftsCommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsCommon_ARRAY() {
    }

    /// <summary>
    /// The row list is cloned, so adding or removing rows on the copy stays on the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsCommon_ARRAY(AllianceGiftsCommon_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsCommon_ARRAY Clone() {
      return new AllianceGiftsCommon_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for the rows: tag 10 = (1 &lt;&lt; 3) | 2, length-delimited, with each row parsed by
    /// AllianceGiftsCommon.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AllianceGiftsCommon> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AllianceGiftsCommon.Parser);
    /// <summary>
    /// Readonly, created at construction and never null; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AllianceGiftsCommon> items_ = new pbc::RepeatedField<global::UFramework.AllianceGiftsCommon>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AllianceGiftsCommon> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceGiftsCommon_ARRAY);
    }

    /// <summary>
    /// Equal only when both lists hold equal rows in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceGiftsCommon_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash folded into 1, so it changes whenever the rows change.
    /// </summary>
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
      // Writes each row as its own tag-10 record, in list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Size of all the row records: for each row, a tag byte, a length prefix and that row's
      // encoded size.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's rows after the current ones; a null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceGiftsCommon_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 record becomes one row, appended in input order; other tags are skipped. Because
    /// rows are only ever appended, a table split across several byte blocks is read whole by
    /// merging each block in turn.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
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
