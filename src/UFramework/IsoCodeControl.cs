// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/IsoCodeControl.proto</summary>
  public static class IsoCodeControlReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/IsoCodeControl.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled by the static constructor before the first read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static IsoCodeControlReflection() {
      // The Base64 text is the serialized proto file descriptor; it is decoded to bytes here and
      // handed to the protobuf library to build the descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0lzb0NvZGVDb250cm9sLnByb3RvEgp1RnJhbWV3b3Jr",
            "ImwKDklzb0NvZGVDb250cm9sEgoKAklkGAEgASgJEhMKC0RldmljZXNMYW5n",
            "GAIgASgFEhIKCkdvb2dsZUNvZGUYAyABKAkSFQoNTWljcm9zb2Z0Q29kZRgE",
            "IAEoCRIOCgZPcGVuZWQYBSABKAUiQQoUSXNvQ29kZUNvbnRyb2xfQVJSQVkS",
            "KQoFaXRlbXMYASADKAsyGi51RnJhbWV3b3JrLklzb0NvZGVDb250cm9sYgZw",
            "cm90bzM="));
      // Registration order sets the MessageTypes indexes: IsoCodeControl is 0 and
      // IsoCodeControl_ARRAY is 1. The five names must follow the descriptor's field order, Id
      // through Opened, so each field maps to the right property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.IsoCodeControl), global::UFramework.IsoCodeControl.Parser, new[]{ "Id", "DevicesLang", "GoogleCode", "MicrosoftCode", "Opened" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.IsoCodeControl_ARRAY), global::UFramework.IsoCodeControl_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the IsoCodeControl config table.
  /// </summary>
  public sealed class IsoCodeControl : pb::IMessage<IsoCodeControl> {
    private static readonly pb::MessageParser<IsoCodeControl> _parser = new pb::MessageParser<IsoCodeControl>(() => new IsoCodeControl());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IsoCodeControl> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches IsoCodeControl's place as the first type registered above.
      get { return global::UFramework.IsoCodeControlReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsoCodeControl() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsoCodeControl(IsoCodeControl other) : this() {
      // Every field is a string or an int, so plain assignment gives a fully independent copy.
      id_ = other.id_;
      devicesLang_ = other.devicesLang_;
      googleCode_ = other.googleCode_;
      microsoftCode_ = other.microsoftCode_;
      opened_ = other.opened_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsoCodeControl Clone() {
      return new IsoCodeControl(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// String fields start as "" and never hold null, so later code tests Length without a null
    /// check.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws on null; "" is accepted and counts as not set.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DevicesLang" field.</summary>
    public const int DevicesLangFieldNumber = 2;
    /// <summary>
    /// Int fields default to 0, which proto3 treats as not set.
    /// </summary>
    private int devicesLang_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DevicesLang {
      get { return devicesLang_; }
      set {
        devicesLang_ = value;
      }
    }

    /// <summary>Field number for the "GoogleCode" field.</summary>
    public const int GoogleCodeFieldNumber = 3;
    private string googleCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GoogleCode {
      get { return googleCode_; }
      set {
        // CheckNotNull throws on null here too; "" is the not-set value.
        googleCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MicrosoftCode" field.</summary>
    public const int MicrosoftCodeFieldNumber = 4;
    private string microsoftCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MicrosoftCode {
      get { return microsoftCode_; }
      set {
        microsoftCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Opened" field.</summary>
    public const int OpenedFieldNumber = 5;
    /// <summary>
    /// Plain int with no range check; any value, including a negative one, is stored as given.
    /// </summary>
    private int opened_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Opened {
      get { return opened_; }
      set {
        opened_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IsoCodeControl);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IsoCodeControl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one and the first difference returns false; strings compare
      // ordinally.
      if (Id != other.Id) return false;
      if (DevicesLang != other.DevicesLang) return false;
      if (GoogleCode != other.GoogleCode) return false;
      if (MicrosoftCode != other.MicrosoftCode) return false;
      if (Opened != other.Opened) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default ("" or 0) are left out, so a default row hashes to 1. Each set
      // field's hash is XORed into that seed.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (DevicesLang != 0) hash ^= DevicesLang.GetHashCode();
      if (GoogleCode.Length != 0) hash ^= GoogleCode.GetHashCode();
      if (MicrosoftCode.Length != 0) hash ^= MicrosoftCode.GetHashCode();
      if (Opened != 0) hash ^= Opened.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and a default value is never written. Tag 10 is field
      // 1, length-delimited.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (DevicesLang != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(DevicesLang);
      }
      if (GoogleCode.Length != 0) {
        // Tag 26 is field 3 with wire type 2: (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(GoogleCode);
      }
      if (MicrosoftCode.Length != 0) {
        // Tag 34 is field 4 with wire type 2: (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(MicrosoftCode);
      }
      if (Opened != 0) {
        // Tag 40 is field 5 with wire type 0: (5 << 3) | 0.
        output.WriteRawTag(40);
        output.WriteInt32(Opened);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // One tag byte, a varint length, then the UTF-8 bytes: Id "en" costs 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (DevicesLang != 0) {
        // An Int32 is a varint, so DevicesLang 5 costs 1 + 1 = 2 and 300 costs 1 + 2 = 3. A
        // negative value is sign-extended to 10 bytes, so -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DevicesLang);
      }
      if (GoogleCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GoogleCode);
      }
      if (MicrosoftCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MicrosoftCode);
      }
      if (Opened != 0) {
        // Same varint sizing as DevicesLang: Opened 1 costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Opened);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IsoCodeControl other) {
      if (other == null) {
        return;
      }
      // Only set values overwrite, so merging can never set a string back to "" or an int back to
      // 0.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // A zero in the other row counts as not set, so the DevicesLang already here is kept.
      if (other.DevicesLang != 0) {
        DevicesLang = other.DevicesLang;
      }
      if (other.GoogleCode.Length != 0) {
        GoogleCode = other.GoogleCode;
      }
      if (other.MicrosoftCode.Length != 0) {
        MicrosoftCode = other.MicrosoftCode;
      }
      if (other.Opened != 0) {
        Opened = other.Opened;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Each known tag assigns its field, so when a field repeats, the last occurrence wins.
        // Fields absent from the input keep their current values.
        switch(tag) {
          default:
            // Unknown tags are skipped, so input with extra columns still parses.
            input.SkipLastField();
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 16: {
            // Reads a varint back into an int; the 10-byte sign-extended form turns back into the
            // negative value.
            DevicesLang = input.ReadInt32();
            break;
          }
          case 26: {
            GoogleCode = input.ReadString();
            break;
          }
          case 34: {
            MicrosoftCode = input.ReadString();
            break;
          }
          case 40: {
            // Tag 40 is the last known field; anything beyond it falls to the default branch.
            Opened = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole IsoCodeControl table: its rows in file order.
  /// </summary>
  public sealed class IsoCodeControl_ARRAY : pb::IMessage<IsoCodeControl_ARRAY> {
    private static readonly pb::MessageParser<IsoCodeControl_ARRAY> _parser = new pb::MessageParser<IsoCodeControl_ARRAY>(() => new IsoCodeControl_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IsoCodeControl_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches IsoCodeControl_ARRAY's place as the second type registered above.
      get { return global::UFramework.IsoCodeControlReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsoCodeControl_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsoCodeControl_ARRAY(IsoCodeControl_ARRAY other) : this() {
      // Clone gives the copy a list of its own, so adding or removing rows stays local to one
      // table.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsoCodeControl_ARRAY Clone() {
      return new IsoCodeControl_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Rows are written under tag 10, one length-delimited IsoCodeControl per row.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.IsoCodeControl> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.IsoCodeControl.Parser);
    private readonly pbc::RepeatedField<global::UFramework.IsoCodeControl> items_ = new pbc::RepeatedField<global::UFramework.IsoCodeControl>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.IsoCodeControl> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IsoCodeControl_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IsoCodeControl_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares rows in order with IsoCodeControl.Equals; the same rows in a different order are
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
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sum over rows of tag byte, varint length and body size. A row with every field at its
      // default has an empty body and costs 2 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IsoCodeControl_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones in order; rows with equal Ids are
      // both kept.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0. Rows parsed here follow any rows already in the table.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips fields this class does not know instead of failing.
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
