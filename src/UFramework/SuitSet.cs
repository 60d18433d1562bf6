// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/SuitSet.proto</summary>
  public static class SuitSetReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/SuitSet.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below. The runtime runs that constructor before the first
    /// read of Descriptor, so readers never see this unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SuitSetReflection() {
      // The bytes are a serialized description of the SuitSet and SuitSet_ARRAY message types and
      // their nine plus one fields. FromGeneratedCode builds from them the descriptor used by
      // reflection and by the JSON text of ToString.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL1N1aXRTZXQucHJvdG8SCnVGcmFtZXdvcmsiwgEKB1N1",
            "aXRTZXQSCgoCSWQYASABKAUSEAoIQnRuQ29sb3IYAiABKAUSDgoGQnRuUGlj",
            "GAMgASgJEhcKD0VxdWlwbWVudHNSYXJlMRgEIAMoBRIXCg9FcXVpcG1lbnRz",
            "UmFyZTIYBSADKAUSFwoPRXF1aXBtZW50c1JhcmUzGAYgAygFEhcKD0VxdWlw",
            "bWVudHNSYXJlNBgHIAMoBRIXCg9FcXVpcG1lbnRzUmFyZTUYCCADKAUSDAoE",
            "TmFtZRgJIAEoCSIzCg1TdWl0U2V0X0FSUkFZEiIKBWl0ZW1zGAEgAygLMhMu",
            "dUZyYW1ld29yay5TdWl0U2V0YgZwcm90bzM="));
      // The type-info list is positional and must follow the message order in the descriptor,
      // because SuitSet reads MessageTypes[0] and SuitSet_ARRAY reads [1]. The nine property names
      // must follow field order, or reflection maps a field to the wrong member. The empty array
      // means no other descriptor file is needed.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SuitSet), global::UFramework.SuitSet.Parser, new[]{ "Id", "BtnColor", "BtnPic", "EquipmentsRare1", "EquipmentsRare2", "EquipmentsRare3", "EquipmentsRare4", "EquipmentsRare5", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SuitSet_ARRAY), global::UFramework.SuitSet_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the SuitSet config table.
  /// </summary>
  public sealed class SuitSet : pb::IMessage<SuitSet> {
    /// <summary>
    /// The factory gives every parse a fresh, empty SuitSet, so the five lists of one parsed row
    /// are never shared with another.
    /// </summary>
    private static readonly pb::MessageParser<SuitSet> _parser = new pb::MessageParser<SuitSet>(() => new SuitSet());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SuitSet> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 pairs with the first type-info entry in SuitSetReflection; reordering either side
    /// swaps the descriptors of the row and table types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.SuitSetReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuitSet() {
    }

    /// <summary>
    /// The five lists are cloned, so the copy owns separate lists. Without those Clone calls,
    /// adding to one row's list would show up in the other row. The ints are values and the strings
    /// are immutable, so both are copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuitSet(SuitSet other) : this() {
      id_ = other.id_;
      btnColor_ = other.btnColor_;
      btnPic_ = other.btnPic_;
      equipmentsRare1_ = other.equipmentsRare1_.Clone();
      equipmentsRare2_ = other.equipmentsRare2_.Clone();
      equipmentsRare3_ = other.equipmentsRare3_.Clone();
      equipmentsRare4_ = other.equipmentsRare4_.Clone();
      equipmentsRare5_ = other.equipmentsRare5_.Clone();
      name_ = other.name_;
    }

    /// <summary>
    /// Clone goes through the copy constructor, so any field added to SuitSet must be copied there
    /// as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuitSet Clone() {
      return new SuitSet(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. It is never written and never merged over a set value, so a zero
    /// Id looks the same as an absent one.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BtnColor" field.</summary>
    public const int BtnColorFieldNumber = 2;
    private int btnColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BtnColor {
      get { return btnColor_; }
      set {
        btnColor_ = value;
      }
    }

    /// <summary>Field number for the "BtnPic" field.</summary>
    public const int BtnPicFieldNumber = 3;
    /// <summary>
    /// Starts empty and every string setter rejects null through CheckNotNull. The Length reads in
    /// Equals, GetHashCode, WriteTo, CalculateSize and MergeFrom depend on the strings never being
    /// null.
    /// </summary>
    private string btnPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BtnPic {
      get { return btnPic_; }
      set {
        btnPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EquipmentsRare1" field.</summary>
    public const int EquipmentsRare1FieldNumber = 4;
    /// <summary>
    /// The codec tag 34 is field 4 with wire type 2 (4&lt;&lt;3|2), so WriteTo emits the list
    /// packed: one tag, a byte length, then each value as a varint. The values 1, 2, 300 give tag,
    /// length 4, then 1, 2 and the two bytes of 300, six bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentsRare1_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly and never null, so callers add to the list in place. An empty list writes nothing
    /// and adds nothing to CalculateSize.
    /// </summary>
    private readonly pbc::RepeatedField<int> equipmentsRare1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EquipmentsRare1 {
      get { return equipmentsRare1_; }
    }

    /// <summary>Field number for the "EquipmentsRare2" field.</summary>
    public const int EquipmentsRare2FieldNumber = 5;
    /// <summary>
    /// Same packed layout as the first list, at field 5: 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentsRare2_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> equipmentsRare2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EquipmentsRare2 {
      get { return equipmentsRare2_; }
    }

    /// <summary>Field number for the "EquipmentsRare3" field.</summary>
    public const int EquipmentsRare3FieldNumber = 6;
    /// <summary>
    /// Field 6 packed: 6&lt;&lt;3|2 = 50.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentsRare3_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> equipmentsRare3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EquipmentsRare3 {
      get { return equipmentsRare3_; }
    }

    /// <summary>Field number for the "EquipmentsRare4" field.</summary>
    public const int EquipmentsRare4FieldNumber = 7;
    /// <summary>
    /// Field 7 packed: 7&lt;&lt;3|2 = 58.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentsRare4_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> equipmentsRare4_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EquipmentsRare4 {
      get { return equipmentsRare4_; }
    }

    /// <summary>Field number for the "EquipmentsRare5" field.</summary>
    public const int EquipmentsRare5FieldNumber = 8;
    /// <summary>
    /// Field 8 packed: 8&lt;&lt;3|2 = 66.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentsRare5_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> equipmentsRare5_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EquipmentsRare5 {
      get { return equipmentsRare5_; }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 9;
    /// <summary>
    /// Field 9, written last; starts empty and, like the other strings, can never be set to null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SuitSet);
    }

    /// <summary>
    /// Each list compares by count and then element by element in order, so [1, 2] and [2, 1] in
    /// the same rarity list make two rows unequal. String fields compare ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SuitSet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BtnColor != other.BtnColor) return false;
      if (BtnPic != other.BtnPic) return false;
      if(!equipmentsRare1_.Equals(other.equipmentsRare1_)) return false;
      if(!equipmentsRare2_.Equals(other.equipmentsRare2_)) return false;
      if(!equipmentsRare3_.Equals(other.equipmentsRare3_)) return false;
      if(!equipmentsRare4_.Equals(other.equipmentsRare4_)) return false;
      if(!equipmentsRare5_.Equals(other.equipmentsRare5_)) return false;
      if (Name != other.Name) return false;
      return true;
    }

    /// <summary>
    /// The lists are mixed in whether or not they are empty, while scalar fields join only when
    /// they are non-default. Either way, equal rows hash alike, as Equals requires. XOR cancels
    /// equal terms, so two rarity lists that hold the same values cancel each other's part of the
    /// hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BtnColor != 0) hash ^= BtnColor.GetHashCode();
      if (BtnPic.Length != 0) hash ^= BtnPic.GetHashCode();
      hash ^= equipmentsRare1_.GetHashCode();
      hash ^= equipmentsRare2_.GetHashCode();
      hash ^= equipmentsRare3_.GetHashCode();
      hash ^= equipmentsRare4_.GetHashCode();
      hash ^= equipmentsRare5_.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order. Fields 1 to 3 use tags 8, 16 and 26, which is the field number
    /// shifted left three bits plus wire type 0 for ints or 2 for strings. Each list follows
    /// through its codec, then Name at 9&lt;&lt;3|2 = 74. Default scalars and empty lists are left
    /// out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BtnColor != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BtnColor);
      }
      if (BtnPic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(BtnPic);
      }
      equipmentsRare1_.WriteTo(output, _repeated_equipmentsRare1_codec);
      equipmentsRare2_.WriteTo(output, _repeated_equipmentsRare2_codec);
      equipmentsRare3_.WriteTo(output, _repeated_equipmentsRare3_codec);
      equipmentsRare4_.WriteTo(output, _repeated_equipmentsRare4_codec);
      equipmentsRare5_.WriteTo(output, _repeated_equipmentsRare5_codec);
      if (Name.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Name);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte. Scalar tags fit one byte since every field number is below
    /// 16. Each list adds its own tag, length and varints through its codec, and nothing when
    /// empty. BtnColor = -1 costs 11 bytes, because a negative int32 is written as a ten-byte
    /// varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BtnColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BtnColor);
      }
      if (BtnPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BtnPic);
      }
      size += equipmentsRare1_.CalculateSize(_repeated_equipmentsRare1_codec);
      size += equipmentsRare2_.CalculateSize(_repeated_equipmentsRare2_codec);
      size += equipmentsRare3_.CalculateSize(_repeated_equipmentsRare3_codec);
      size += equipmentsRare4_.CalculateSize(_repeated_equipmentsRare4_codec);
      size += equipmentsRare5_.CalculateSize(_repeated_equipmentsRare5_codec);
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    /// <summary>
    /// Scalars overwrite only when the other row's value is not default, but the lists are
    /// appended. Merging a row whose EquipmentsRare1 holds [3] into one holding [1, 2] gives [1, 2,
    /// 3], and merging that row twice repeats its values. A null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SuitSet other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BtnColor != 0) {
        BtnColor = other.BtnColor;
      }
      if (other.BtnPic.Length != 0) {
        BtnPic = other.BtnPic;
      }
      equipmentsRare1_.Add(other.equipmentsRare1_);
      equipmentsRare2_.Add(other.equipmentsRare2_);
      equipmentsRare3_.Add(other.equipmentsRare3_);
      equipmentsRare4_.Add(other.equipmentsRare4_);
      equipmentsRare5_.Add(other.equipmentsRare5_);
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A repeated scalar keeps its last
    /// value, and lists grow with every entry they receive. Tags not listed go to SkipLastField and
    /// are dropped.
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BtnColor = input.ReadInt32();
            break;
          }
          case 26: {
            BtnPic = input.ReadString();
            break;
          }
          // Field 4 is accepted in both encodings. Tag 34 is the packed form this class writes;
          // tag 32 (4<<3|0) is one unpacked varint. AddEntriesFrom appends values from either form
          // in the order they arrive. Fields 5 to 8 below accept the same pair of forms.
          case 34:
          case 32: {
            equipmentsRare1_.AddEntriesFrom(input, _repeated_equipmentsRare1_codec);
            break;
          }
          case 42:
          case 40: {
            equipmentsRare2_.AddEntriesFrom(input, _repeated_equipmentsRare2_codec);
            break;
          }
          case 50:
          case 48: {
            equipmentsRare3_.AddEntriesFrom(input, _repeated_equipmentsRare3_codec);
            break;
          }
          case 58:
          case 56: {
            equipmentsRare4_.AddEntriesFrom(input, _repeated_equipmentsRare4_codec);
            break;
          }
          case 66:
          case 64: {
            equipmentsRare5_.AddEntriesFrom(input, _repeated_equipmentsRare5_codec);
            break;
          }
          // Name is read as a length-delimited string and replaces any earlier value.
          case 74: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole SuitSet table: its rows in file order.
  /// </summary>
  public sealed class SuitSet_ARRAY : pb::IMessage<SuitSet_ARRAY> {
    /// <summary>
    /// Each parse starts from a new, empty table with its own list.
    /// </summary>
    private static readonly pb::MessageParser<SuitSet_ARRAY> _parser = new pb::MessageParser<SuitSet_ARRAY>(() => new SuitSet_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SuitSet_ARRAY> Parser { get { return _parser; } }

    /// <summary>
    /// Index 1 pairs with the second type-info entry in SuitSetReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.SuitSetReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuitSet_ARRAY() {
    }

    /// <summary>
    /// Cloning the list gives the copy its own RepeatedField, so adding or removing rows in one
    /// table does not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuitSet_ARRAY(SuitSet_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuitSet_ARRAY Clone() {
      return new SuitSet_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1&lt;&lt;3|2). Every row becomes its own
    /// length-delimited record, written in list order.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.SuitSet> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.SuitSet.Parser);
    /// <summary>
    /// Readonly and created up front, so Items is never null and is filled in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.SuitSet> items_ = new pbc::RepeatedField<global::UFramework.SuitSet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.SuitSet> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SuitSet_ARRAY);
    }

    /// <summary>
    /// The list compares count and then rows in order, so a reordered table is unequal even when it
    /// holds the same rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SuitSet_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// Sums each row's tag, length prefix and body through the codec; an empty table comes to 0
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other table's rows after the existing ones, so merging a table into itself
    /// doubles its rows rather than leaving them alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SuitSet_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 record is parsed by SuitSet.Parser and appended to Items, keeping file order. An
    /// empty record adds a row with all defaults and empty lists.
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
