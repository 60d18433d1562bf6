// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PVPSkill.proto</summary>
  public static class PVPSkillReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PVPSkill.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor. PVPSkill and PVPSkill_ARRAY both read their descriptors
    /// from here, so the first Descriptor access on either runs the constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PVPSkillReflection() {
      // The bytes decoded from this Base64 text are parsed by FromGeneratedCode as the file's
      // descriptor. The field names and numbers in the classes below have to agree with it for
      // reflection and JSON formatting to line up.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL1BWUFNraWxsLnByb3RvEgp1RnJhbWV3b3JrIpgBCghQ",
            "VlBTa2lsbBIKCgJJZBgBIAEoBRIRCglBdHRyaWJ1dGUYAiABKAUSEQoJQ29u",
            "ZGl0aW9uGAMgASgFEhAKCERlc2NyaXB0GAQgASgJEgwKBEljb24YBSABKAkS",
            "DAoETmFtZRgGIAEoCRIOCgZQYXJhbXMYByABKAkSDgoGVGFyZ2V0GAggASgF",
            "EgwKBFR5cGUYCSABKAUiNQoOUFZQU2tpbGxfQVJSQVkSIwoFaXRlbXMYASAD",
            "KAsyFC51RnJhbWV3b3JrLlBWUFNraWxsYgZwcm90bzM="));
      // No dependency descriptors are passed. The type list is matched by position: PVPSkill pairs
      // with MessageTypes[0] and PVPSkill_ARRAY with MessageTypes[1]. Each name list follows
      // field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PVPSkill), global::UFramework.PVPSkill.Parser, new[]{ "Id", "Attribute", "Condition", "Descript", "Icon", "Name", "Params", "Target", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PVPSkill_ARRAY), global::UFramework.PVPSkill_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the PVPSkill config table.
  /// </summary>
  public sealed class PVPSkill : pb::IMessage<PVPSkill> {
    /// <summary>
    /// Each parse starts from a new, empty PVPSkill created by this lambda.
    /// </summary>
    private static readonly pb::MessageParser<PVPSkill> _parser = new pb::MessageParser<PVPSkill>(() => new PVPSkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PVPSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the skill row message in the descriptor's type order.
      get { return global::UFramework.PVPSkillReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSkill(PVPSkill other) : this() {
      // Ints and immutable strings are copied by assignment, so the new object shares no mutable
      // state with the source.
      id_ = other.id_;
      attribute_ = other.attribute_;
      condition_ = other.condition_;
      descript_ = other.descript_;
      icon_ = other.icon_;
      name_ = other.name_;
      params_ = other.params_;
      target_ = other.target_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSkill Clone() {
      return new PVPSkill(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A zero Id is the default, so it is neither written nor merged and reads the same as an Id
    /// that was never set.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Attribute" field.</summary>
    public const int AttributeFieldNumber = 2;
    private int attribute_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Attribute {
      get { return attribute_; }
      set {
        attribute_ = value;
      }
    }

    /// <summary>Field number for the "Condition" field.</summary>
    public const int ConditionFieldNumber = 3;
    private int condition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Condition {
      get { return condition_; }
      set {
        condition_ = value;
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 4;
    /// <summary>
    /// Begins as an empty string rather than null, like the other string fields of this message.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        // CheckNotNull throws on null, so Descript, Icon, Name and Params are never null. The
        // Length tests below need no null check because of this.
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 6;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Params" field.</summary>
    public const int ParamsFieldNumber = 7;
    private string params_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Params {
      get { return params_; }
      set {
        params_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Target" field.</summary>
    public const int TargetFieldNumber = 8;
    private int target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 9;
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
      // The as cast turns any argument that is not a PVPSkill into null, and the typed Equals
      // returns false for it.
      return Equals(other as PVPSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PVPSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field in field-number order, with strings compared by content; the first
      // mismatch returns false.
      if (Id != other.Id) return false;
      if (Attribute != other.Attribute) return false;
      if (Condition != other.Condition) return false;
      if (Descript != other.Descript) return false;
      if (Icon != other.Icon) return false;
      if (Name != other.Name) return false;
      if (Params != other.Params) return false;
      if (Target != other.Target) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed into the seed 1, so a skill with every field at its
      // default hashes to 1. Skills that Equals calls equal always hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Attribute != 0) hash ^= Attribute.GetHashCode();
      if (Condition != 0) hash ^= Condition.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Params.Length != 0) hash ^= Params.GetHashCode();
      if (Target != 0) hash ^= Target.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at zero or empty are left out, and the rest are written in field-number order, each
      // behind a tag of field number times 8 plus wire type. Attribute, field 2 as an int, gets
      // 2*8+0=16. Descript, field 4 as a string, gets 4*8+2=34.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Attribute != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Attribute);
      }
      if (Condition != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Condition);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Descript);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Name);
      }
      if (Params.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Params);
      }
      if (Target != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Target);
      }
      if (Type != 0) {
        output.WriteRawTag(72);
        // Type is field 9 as an int, so its tag is 9*8+0=72. An all-default skill produces no
        // bytes at all.
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each term mirrors one write in WriteTo: one byte for the tag, since every tag here is
      // below 128, plus the value's size. Attribute=5 costs 1+1=2 bytes. Condition=-1 costs
      // 1+10=11, because a negative int32 is sign-extended to ten varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Attribute != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attribute);
      }
      if (Condition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Condition);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Params.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Params);
      }
      if (Target != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Target);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PVPSkill other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this skill's fields, so a merge cannot reset a
      // field. Merging a source with Target 0 into a skill with Target 4 leaves 4.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Attribute != 0) {
        Attribute = other.Attribute;
      }
      if (other.Condition != 0) {
        Condition = other.Condition;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Params.Length != 0) {
        Params = other.Params;
      }
      if (other.Target != 0) {
        Target = other.Target;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input. A field repeated in the stream
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded. This includes a known field number sent
            // with another wire type, such as field 1 as length-prefixed (tag 10).
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Attribute = input.ReadInt32();
            break;
          }
          case 24: {
            Condition = input.ReadInt32();
            break;
          }
          case 34: {
            Descript = input.ReadString();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 50: {
            Name = input.ReadString();
            break;
          }
          case 58: {
            // Tag 58 is field 7 with wire type 2, a length-prefixed string (7*8+2).
            Params = input.ReadString();
            break;
          }
          case 64: {
            Target = input.ReadInt32();
            break;
          }
          case 72: {
            // Tag 72 is field 9 with wire type 0; the varint is read into a 32-bit int.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PVPSkill table: its rows in file order.
  /// </summary>
  public sealed class PVPSkill_ARRAY : pb::IMessage<PVPSkill_ARRAY> {
    /// <summary>
    /// Each parse of the table begins with a new object whose Items list is empty.
    /// </summary>
    private static readonly pb::MessageParser<PVPSkill_ARRAY> _parser = new pb::MessageParser<PVPSkill_ARRAY>(() => new PVPSkill_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PVPSkill_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the table message, second in the descriptor's type order.
      get { return global::UFramework.PVPSkillReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSkill_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSkill_ARRAY(PVPSkill_ARRAY other) : this() {
      // The copy gets its own list, so rows added to or removed from one table do not show up in
      // the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPSkill_ARRAY Clone() {
      return new PVPSkill_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each skill is stored as a length-prefixed embedded
    /// PVPSkill and read back through its Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PVPSkill> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PVPSkill.Parser);
    /// <summary>
    /// Created with the object and readonly, so Items never returns null. Rows are changed through
    /// the list, not by swapping it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PVPSkill> items_ = new pbc::RepeatedField<global::UFramework.PVPSkill>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PVPSkill> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PVPSkill_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PVPSkill_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality checks the count and then each pair of rows in order. A table holding the
      // same skills in another order is not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds in the rows' hashes in list order, consistent with the ordered comparison in Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 entry per skill in list order; an empty list emits nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag byte, the length prefix and each skill's CalculateSize, matching WriteTo's
      // output byte for byte.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PVPSkill_ARRAY other) {
      if (other == null) {
        return;
      }
      // The source's skills are appended after the current ones. Nothing is replaced or combined
      // by Id.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag 10 appends one skill, so rows keep their stream order. Parsing two streams into
      // one table concatenates them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other field of the table message is skipped and lost.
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
