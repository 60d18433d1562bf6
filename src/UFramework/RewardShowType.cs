// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/RewardShowType.proto</summary>
  public static class RewardShowTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/RewardShowType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the descriptor is ready
      // whenever it is read.
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor; RewardShowType reads index 0 and RewardShowType_ARRAY
    /// reads index 1.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static RewardShowTypeReflection() {
      // The literals are concatenated in order before base64 decoding, so each piece must stay
      // whole and in sequence.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL1Jld2FyZFNob3dUeXBlLnByb3RvEgp1RnJhbWV3b3Jr",
            "IlwKDlJld2FyZFNob3dUeXBlEgoKAklkGAEgASgFEhAKCERlc2NyaXB0GAIg",
            "ASgJEgwKBEljb24YAyABKAkSEAoISWNvblRpbnkYBCABKAkSDAoETmFtZRgF",
            "IAEoCSJBChRSZXdhcmRTaG93VHlwZV9BUlJBWRIpCgVpdGVtcxgBIAMoCzIa",
            "LnVGcmFtZXdvcmsuUmV3YXJkU2hvd1R5cGViBnByb3RvMw=="));
      // The type list order fixes the MessageTypes indexes used by both Descriptor properties. The
      // names "Id", "Descript", "Icon", "IconTiny" and "Name" must match the properties, in field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.RewardShowType), global::UFramework.RewardShowType.Parser, new[]{ "Id", "Descript", "Icon", "IconTiny", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.RewardShowType_ARRAY), global::UFramework.RewardShowType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the RewardShowType config table.
  /// </summary>
  public sealed class RewardShowType : pb::IMessage<RewardShowType> {
    /// <summary>
    /// Shared by all callers; it creates an empty row with all strings set to "" and fills it from
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<RewardShowType> _parser = new pb::MessageParser<RewardShowType>(() => new RewardShowType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RewardShowType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.RewardShowTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardShowType() {
    }

    /// <summary>
    /// Copies the int and the four string references. Strings cannot be changed in place, so edits
    /// to either row never reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardShowType(RewardShowType other) : this() {
      id_ = other.id_;
      descript_ = other.descript_;
      icon_ = other.icon_;
      iconTiny_ = other.iconTiny_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardShowType Clone() {
      return new RewardShowType(this);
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

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so Length checks elsewhere never meet a null string.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule. Use
        // "" to clear the column.
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IconTiny" field.</summary>
    public const int IconTinyFieldNumber = 4;
    private string iconTiny_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconTiny {
      get { return iconTiny_; }
      set {
        iconTiny_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any object that is not a RewardShowType becomes null through the cast and so compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RewardShowType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RewardShowType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string columns are compared with the string != operator, which is ordinal and
      // case-sensitive, so "Icon" and "icon" differ.
      if (Id != other.Id) return false;
      if (Descript != other.Descript) return false;
      if (Icon != other.Icon) return false;
      if (IconTiny != other.IconTiny) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero Id and non-empty string; a row with Id 0
      // and all strings "" hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (IconTiny.Length != 0) hash ^= IconTiny.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. Each string tag is the field number shifted left three bits
      // plus wire type 2: Descript gives (2<<3)|2 = 18, Icon 26, IconTiny 34 and Name 42. Empty
      // strings and a zero Id are not written.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Descript);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (IconTiny.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(IconTiny);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present column costs a one-byte tag plus its encoded size. ComputeStringSize counts
      // the UTF-8 bytes plus their varint length, so Icon "abc" costs 1 + 1 + 3 = 5 bytes. The
      // total must match WriteTo, because the table writes it as the row's length prefix.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (IconTiny.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconTiny);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RewardShowType other) {
      // A null argument leaves the row unchanged.
      if (other == null) {
        return;
      }
      // Only a nonzero Id or a non-empty string replaces the current value, so merging cannot set
      // a column back to 0 or "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.IconTiny.Length != 0) {
        IconTiny = other.IconTiny;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag appears twice,
      // the last value read stays.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so data with extra columns still loads, but those values
            // are dropped.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and the setter then stores the
            // non-null result.
            Descript = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            IconTiny = input.ReadString();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole RewardShowType table: its rows in file order.
  /// </summary>
  public sealed class RewardShowType_ARRAY : pb::IMessage<RewardShowType_ARRAY> {
    /// <summary>
    /// Reads whole tables; each row is parsed by RewardShowType.Parser through the codec below.
    /// </summary>
    private static readonly pb::MessageParser<RewardShowType_ARRAY> _parser = new pb::MessageParser<RewardShowType_ARRAY>(() => new RewardShowType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RewardShowType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.RewardShowTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardShowType_ARRAY() {
    }

    /// <summary>
    /// The constructor may assign the readonly list. The copy gets a separate list, so adding or
    /// removing rows on one table does not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardShowType_ARRAY(RewardShowType_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardShowType_ARRAY Clone() {
      return new RewardShowType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1&lt;&lt;3)|2, field 1 written with a length prefix; the codec reads each
    /// prefixed block as one row.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.RewardShowType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.RewardShowType.Parser);
    /// <summary>
    /// Never null and never replaced after construction; callers edit the rows through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.RewardShowType> items_ = new pbc::RepeatedField<global::UFramework.RewardShowType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.RewardShowType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RewardShowType_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RewardShowType_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal tables need the same row count and equal rows at each position, so order matters.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixes the list hash into the seed of 1. That hash depends on every row, so changing any
      // row after a table is used as a dictionary key loses the entry.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as tag 10, a length and the row bytes, in list order; an empty list writes
      // nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and row size of every row, matching the bytes WriteTo
      // produces.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RewardShowType_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds the rows of other at the end, keeping duplicates; merging a table into itself doubles
      // it.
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
            // Each tag-10 entry adds one row at the end, so row order follows the data, and
            // earlier rows are never replaced.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
