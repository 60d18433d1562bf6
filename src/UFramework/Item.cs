// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Item.proto</summary>
  public static class ItemReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Item.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value the static constructor stores; C# runs that constructor before the first
      // access to any static member here, so callers see a built descriptor rather than null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Turns the embedded base64 text into the serialized file descriptor and builds it once per
    /// process. The GeneratedClrTypeInfo entries are matched to the descriptor's messages by
    /// position, which is why Item.Descriptor reads MessageTypes[0] and Item_ARRAY.Descriptor reads
    /// MessageTypes[1]; reordering either side would bind the wrong class. Each property-name array
    /// is likewise matched to that message's fields in declaration order, so it must list them in
    /// field-number order.
    /// </summary>
    static ItemReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL0l0ZW0ucHJvdG8SCnVGcmFtZXdvcmsitgIKBEl0ZW0S",
            "CgoCSWQYASABKAUSEAoIQmVoYXZpb3IYAiABKAkSEAoIRGVzY3JpcHQYAyAB",
            "KAkSDgoGRHJvcElEGAQgASgFEhAKCEZ1bmN0aW9uGAUgASgFEg8KB0dldEZy",
            "b20YBiADKAUSDAoESWNvbhgHIAEoCRIQCghJY29uVGlueRgIIAEoCRINCgVM",
            "YWJlbBgJIAEoBRIMCgROYW1lGAogASgJEg4KBlBhcmFtMRgLIAEoBRIPCgdQ",
            "YXJhbTEwGAwgAygFEg4KBlBhcmFtMhgNIAEoBRIOCgZQYXJhbTMYDiABKAUS",
            "DgoGUGFyYW00GA8gASgFEg4KBlBhcmFtNhgQIAEoBRIMCgRSYXJlGBEgASgF",
            "EgwKBFNvcnQYEiABKAUSEQoJU291bmRUeXBlGBMgASgJIi0KCkl0ZW1fQVJS",
            "QVkSHwoFaXRlbXMYASADKAsyEC51RnJhbWV3b3JrLkl0ZW1iBnByb3RvMw=="));
      // The empty array means the descriptor is built without any other file descriptors to
      // resolve against, so the message definitions must be self-contained.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Item), global::UFramework.Item.Parser, new[]{ "Id", "Behavior", "Descript", "DropID", "Function", "GetFrom", "Icon", "IconTiny", "Label", "Name", "Param1", "Param10", "Param2", "Param3", "Param4", "Param6", "Rare", "Sort", "SoundType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Item_ARRAY), global::UFramework.Item_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Item config table.
  /// </summary>
  public sealed class Item : pb::IMessage<Item> {
    /// <summary>
    /// The factory hands the parser a fresh, empty Item for each parse; the parser then fills it
    /// through MergeFrom(CodedInputStream), so every field starts at its default.
    /// </summary>
    private static readonly pb::MessageParser<Item> _parser = new pb::MessageParser<Item>(() => new Item());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Item> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first entry registered in ItemReflection's static constructor.
      get { return global::UFramework.ItemReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item() {
    }

    /// <summary>
    /// Copies field by field. Ints and strings are copied by assignment, which is enough because
    /// strings are immutable; the two repeated lists are cloned so that adding to the copy's
    /// GetFrom or Param10 leaves the original unchanged. The readonly list fields may be reassigned
    /// here only because this is a constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item(Item other) : this() {
      id_ = other.id_;
      behavior_ = other.behavior_;
      descript_ = other.descript_;
      dropID_ = other.dropID_;
      function_ = other.function_;
      getFrom_ = other.getFrom_.Clone();
      icon_ = other.icon_;
      iconTiny_ = other.iconTiny_;
      label_ = other.label_;
      name_ = other.name_;
      param1_ = other.param1_;
      param10_ = other.param10_.Clone();
      param2_ = other.param2_;
      param3_ = other.param3_;
      param4_ = other.param4_;
      param6_ = other.param6_;
      rare_ = other.rare_;
      sort_ = other.sort_;
      soundType_ = other.soundType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item Clone() {
      // Delegates to the copy constructor, so the clone shares no list with this instance.
      return new Item(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and means unset: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(Item) all skip a zero Id, so a row with Id 0 writes no bytes for it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Behavior" field.</summary>
    public const int BehaviorFieldNumber = 2;
    /// <summary>
    /// String fields start as the empty string rather than null, and the setter rejects null, so
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom can read Length without a null test.
    /// </summary>
    private string behavior_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Behavior {
      get { return behavior_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null and otherwise
        // returns the value unchanged, keeping the non-null rule for this field.
        behavior_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 3;
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DropID" field.</summary>
    public const int DropIDFieldNumber = 4;
    private int dropID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropID {
      get { return dropID_; }
      set {
        dropID_ = value;
      }
    }

    /// <summary>Field number for the "Function" field.</summary>
    public const int FunctionFieldNumber = 5;
    private int function_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Function {
      get { return function_; }
      set {
        function_ = value;
      }
    }

    /// <summary>Field number for the "GetFrom" field.</summary>
    public const int GetFromFieldNumber = 6;
    /// <summary>
    /// The codec carries tag 50, which is field 6 times 8 plus wire type 2 (6 × 8 + 2), so the list
    /// is written packed: one tag, one length, then all values as varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_getFrom_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Readonly with a getter only: callers change the contents in place (Add, Clear, indexer) but
    /// cannot replace the list from outside; only the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<int> getFrom_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GetFrom {
      get { return getFrom_; }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 7;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IconTiny" field.</summary>
    public const int IconTinyFieldNumber = 8;
    private string iconTiny_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconTiny {
      get { return iconTiny_; }
      set {
        iconTiny_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Label" field.</summary>
    public const int LabelFieldNumber = 9;
    private int label_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Label {
      get { return label_; }
      set {
        label_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 10;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Param1" field.</summary>
    public const int Param1FieldNumber = 11;
    private int param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    /// <summary>Field number for the "Param10" field.</summary>
    public const int Param10FieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2 (12 × 8 + 2), again selecting packed output for Param10.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_param10_codec
        = pb::FieldCodec.ForInt32(98);
    /// <summary>
    /// Param10 has field number 12 and Param2 number 13, so the numbers follow the names' text
    /// order, not their numeric suffix; the numbers are what the wire carries, so changing any of
    /// them breaks reading data written before.
    /// </summary>
    private readonly pbc::RepeatedField<int> param10_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Param10 {
      get { return param10_; }
    }

    /// <summary>Field number for the "Param2" field.</summary>
    public const int Param2FieldNumber = 13;
    private int param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    /// <summary>Field number for the "Param3" field.</summary>
    public const int Param3FieldNumber = 14;
    private int param3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param3 {
      get { return param3_; }
      set {
        param3_ = value;
      }
    }

    /// <summary>Field number for the "Param4" field.</summary>
    public const int Param4FieldNumber = 15;
    private int param4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param4 {
      get { return param4_; }
      set {
        param4_ = value;
      }
    }

    /// <summary>Field number for the "Param6" field.</summary>
    public const int Param6FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag no longer fits one byte; from here on WriteTo emits two tag
    /// bytes and CalculateSize counts 2 instead of 1.
    /// </summary>
    private int param6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param6 {
      get { return param6_; }
      set {
        param6_ = value;
      }
    }

    /// <summary>Field number for the "Rare" field.</summary>
    public const int RareFieldNumber = 17;
    private int rare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rare {
      get { return rare_; }
      set {
        rare_ = value;
      }
    }

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 18;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    /// <summary>Field number for the "SoundType" field.</summary>
    public const int SoundTypeFieldNumber = 19;
    private string soundType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SoundType {
      get { return soundType_; }
      set {
        soundType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any non-Item argument into null, which the typed overload answers with
      // false.
      return Equals(other as Item);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Item other) {
      // Checks null first, then identity as a shortcut, then every field in field-number order;
      // the repeated lists are compared by RepeatedField.Equals, which needs the same count and
      // equal elements in the same order, so [1, 2] and [2, 1] differ.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Behavior != other.Behavior) return false;
      if (Descript != other.Descript) return false;
      if (DropID != other.DropID) return false;
      if (Function != other.Function) return false;
      if(!getFrom_.Equals(other.getFrom_)) return false;
      if (Icon != other.Icon) return false;
      if (IconTiny != other.IconTiny) return false;
      if (Label != other.Label) return false;
      if (Name != other.Name) return false;
      if (Param1 != other.Param1) return false;
      if(!param10_.Equals(other.param10_)) return false;
      if (Param2 != other.Param2) return false;
      if (Param3 != other.Param3) return false;
      if (Param4 != other.Param4) return false;
      if (Param6 != other.Param6) return false;
      if (Rare != other.Rare) return false;
      if (Sort != other.Sort) return false;
      if (SoundType != other.SoundType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each scalar or string that differs from its default,
      // plus both list hashes unconditionally. Equal messages hash alike because the same fields
      // feed Equals, but XOR lets equal values cancel: Id 3 with DropID 3 contributes 3 ^ 3 = 0,
      // so distinct rows can share a hash and Equals must still decide.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Behavior.Length != 0) hash ^= Behavior.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (DropID != 0) hash ^= DropID.GetHashCode();
      if (Function != 0) hash ^= Function.GetHashCode();
      hash ^= getFrom_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (IconTiny.Length != 0) hash ^= IconTiny.GetHashCode();
      if (Label != 0) hash ^= Label.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      hash ^= param10_.GetHashCode();
      if (Param2 != 0) hash ^= Param2.GetHashCode();
      if (Param3 != 0) hash ^= Param3.GetHashCode();
      if (Param4 != 0) hash ^= Param4.GetHashCode();
      if (Param6 != 0) hash ^= Param6.GetHashCode();
      if (Rare != 0) hash ^= Rare.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (SoundType.Length != 0) hash ^= SoundType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString gives a JSON rendering of the message, useful in logs and
      // the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, skipping any at its default. Each single-byte tag is
    /// the field number times 8 plus the wire type: Id uses 8 (1 × 8 + 0, varint) and Behavior 18
    /// (2 × 8 + 2, length-delimited). CalculateSize must count exactly what this method writes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Behavior.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Behavior);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Descript);
      }
      if (DropID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DropID);
      }
      if (Function != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Function);
      }
      // An empty list writes nothing; otherwise the codec writes tag 50, the byte length and the
      // packed values.
      getFrom_.WriteTo(output, _repeated_getFrom_codec);
      if (Icon.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Icon);
      }
      if (IconTiny.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(IconTiny);
      }
      if (Label != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Label);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Name);
      }
      if (Param1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Param1);
      }
      param10_.WriteTo(output, _repeated_param10_codec);
      if (Param2 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Param2);
      }
      if (Param3 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Param3);
      }
      if (Param4 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Param4);
      }
      if (Param6 != 0) {
        // Field 16 gives tag 128 (16 × 8 + 0); as a varint that needs two bytes, passed here as
        // 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Param6);
      }
      if (Rare != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Rare);
      }
      if (Sort != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Sort);
      }
      if (SoundType.Length != 0) {
        // Field 19 with wire type 2 gives 154 (19 × 8 + 2), written as the two varint bytes 154
        // and 1.
        output.WriteRawTag(154, 1);
        output.WriteString(SoundType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts the bytes WriteTo will emit for the same values: tag bytes plus the encoded value.
      // Example: Id = 300 is a two-byte varint, so it adds 1 + 2 = 3; a negative int32 is
      // sign-extended to ten varint bytes, so Id = -1 adds 11. ComputeStringSize includes the
      // length prefix before the UTF-8 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Behavior.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Behavior);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (DropID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropID);
      }
      if (Function != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Function);
      }
      // RepeatedField.CalculateSize returns 0 for an empty list and otherwise counts tag, length
      // prefix and packed values, matching what WriteTo emits with the same codec.
      size += getFrom_.CalculateSize(_repeated_getFrom_codec);
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (IconTiny.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconTiny);
      }
      if (Label != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Label);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      size += param10_.CalculateSize(_repeated_param10_codec);
      if (Param2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param2);
      }
      if (Param3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param3);
      }
      if (Param4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param4);
      }
      if (Param6 != 0) {
        // Two here because fields 16 to 19 have two-byte tags.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Param6);
      }
      if (Rare != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Rare);
      }
      if (Sort != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (SoundType.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SoundType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Item other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Proto3 merge rule: a source scalar or string overwrites the target only when it is not the
      // default, so merging cannot reset a field to 0 or the empty string; Id = 0 in other leaves
      // this Id untouched.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Behavior.Length != 0) {
        Behavior = other.Behavior;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.DropID != 0) {
        DropID = other.DropID;
      }
      if (other.Function != 0) {
        Function = other.Function;
      }
      // Lists are appended, not replaced: merging GetFrom [1, 2] into [2] gives [2, 1, 2], and
      // merging the same source twice repeats its entries.
      getFrom_.Add(other.getFrom_);
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.IconTiny.Length != 0) {
        IconTiny = other.IconTiny;
      }
      if (other.Label != 0) {
        Label = other.Label;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
      param10_.Add(other.param10_);
      if (other.Param2 != 0) {
        Param2 = other.Param2;
      }
      if (other.Param3 != 0) {
        Param3 = other.Param3;
      }
      if (other.Param4 != 0) {
        Param4 = other.Param4;
      }
      if (other.Param6 != 0) {
        Param6 = other.Param6;
      }
      if (other.Rare != 0) {
        Rare = other.Rare;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      if (other.SoundType.Length != 0) {
        SoundType = other.SoundType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or its current length limit is exhausted, which ends the
      // loop; a zero tag never stands for a real field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags have their value skipped and dropped, so input carrying fields this
            // class lacks still parses, but those fields are gone if the Item is written back.
            input.SkipLastField();
            break;
          // Scalar cases assign, so if a tag appears twice the later value wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Behavior = input.ReadString();
            break;
          }
          case 26: {
            Descript = input.ReadString();
            break;
          }
          case 32: {
            DropID = input.ReadInt32();
            break;
          }
          case 40: {
            Function = input.ReadInt32();
            break;
          }
          // Both encodings of field 6 are accepted: 50 is the packed form (wire type 2) and 48 a
          // single unpacked varint (wire type 0); AddEntriesFrom appends in either case.
          case 50:
          case 48: {
            getFrom_.AddEntriesFrom(input, _repeated_getFrom_codec);
            break;
          }
          case 58: {
            Icon = input.ReadString();
            break;
          }
          case 66: {
            IconTiny = input.ReadString();
            break;
          }
          case 72: {
            Label = input.ReadInt32();
            break;
          }
          case 82: {
            Name = input.ReadString();
            break;
          }
          case 88: {
            Param1 = input.ReadInt32();
            break;
          }
          case 98:
          case 96: {
            param10_.AddEntriesFrom(input, _repeated_param10_codec);
            break;
          }
          case 104: {
            Param2 = input.ReadInt32();
            break;
          }
          case 112: {
            Param3 = input.ReadInt32();
            break;
          }
          case 120: {
            Param4 = input.ReadInt32();
            break;
          }
          // ReadTag yields the decoded tag, so the two bytes 128, 1 written for Param6 arrive here
          // as the single value 128.
          case 128: {
            Param6 = input.ReadInt32();
            break;
          }
          case 136: {
            Rare = input.ReadInt32();
            break;
          }
          case 144: {
            Sort = input.ReadInt32();
            break;
          }
          case 154: {
            SoundType = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Item table: its rows in file order.
  /// </summary>
  public sealed class Item_ARRAY : pb::IMessage<Item_ARRAY> {
    /// <summary>
    /// Like Item's parser, it starts from an empty table that MergeFrom fills row by row.
    /// </summary>
    private static readonly pb::MessageParser<Item_ARRAY> _parser = new pb::MessageParser<Item_ARRAY>(() => new Item_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Item_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry registered in ItemReflection.
      get { return global::UFramework.ItemReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item_ARRAY(Item_ARRAY other) : this() {
      // RepeatedField.Clone also clones each Item, since Item is deep-cloneable, so the copy's
      // rows can be edited without touching the original table's rows.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item_ARRAY Clone() {
      return new Item_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::UFramework.Item> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Item.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Item> items_ = new pbc::RepeatedField<global::UFramework.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Item> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Item_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Item_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal only with the same row count and pairwise-equal rows in the same order,
      // each compared by Item.Equals.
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
      // Writes each row as tag 10, the row's CalculateSize result as a length, then the row's own
      // bytes; an empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Item_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after this one's; rows with the same Id are not merged or
      // removed.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped, so only Items entries are kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry is parsed by Item.Parser into a new Item and appended, so rows
            // keep their input order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
