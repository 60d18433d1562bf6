// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AchivementLevel.proto</summary>
  public static class AchivementLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AchivementLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor builds once. Both message classes read
      // their own message descriptor from its MessageTypes list by index.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read. It decodes the Base64 text into serialized
    /// descriptor bytes and builds a file descriptor with no dependencies. The order of the two
    /// type-info entries sets the indexes the classes use: AchivementLevel reads MessageTypes[0]
    /// and AchivementLevel_ARRAY reads MessageTypes[1]. Swapping the entries would give each class
    /// the other's descriptor. Each entry also lists the property names that reflection binds to,
    /// so renaming a property means changing the matching string here.
    /// </summary>
    static AchivementLevelReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0FjaGl2ZW1lbnRMZXZlbC5wcm90bxIKdUZyYW1ld29y",
            "ayI6Cg9BY2hpdmVtZW50TGV2ZWwSCgoCSWQYASABKAUSCwoDRXhwGAIgASgF",
            "Eg4KBlJld2FyZBgDIAEoBSJDChVBY2hpdmVtZW50TGV2ZWxfQVJSQVkSKgoF",
            "aXRlbXMYASADKAsyGy51RnJhbWV3b3JrLkFjaGl2ZW1lbnRMZXZlbGIGcHJv",
            "dG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchivementLevel), global::UFramework.AchivementLevel.Parser, new[]{ "Id", "Exp", "Reward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchivementLevel_ARRAY), global::UFramework.AchivementLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AchivementLevel config table.
  /// </summary>
  public sealed class AchivementLevel : pb::IMessage<AchivementLevel> {
    /// <summary>
    /// One parser shared by all callers. Each parse calls this factory to get an empty row, then
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AchivementLevel> _parser = new pb::MessageParser<AchivementLevel>(() => new AchivementLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchivementLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type-info entry registered in AchivementLevelReflection.
      get { return global::UFramework.AchivementLevelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementLevel() {
    }

    /// <summary>
    /// Used by Clone. All three fields are plain ints, so the copy shares no state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementLevel(AchivementLevel other) : this() {
      id_ = other.id_;
      exp_ = other.exp_;
      reward_ = other.reward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementLevel Clone() {
      return new AchivementLevel(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backs proto field 1. Zero is the default and is never written, so after a round trip a row
    /// with Id 0 looks the same as one whose Id was never set.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 3;
    private int reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of any other type, becomes null through the as cast, so the
      // comparison returns false.
      return Equals(other as AchivementLevel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchivementLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value, so two separate instances with the same Id, Exp and Reward are equal.
      if (Id != other.Id) return false;
      if (Exp != other.Exp) return false;
      if (Reward != other.Reward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-zero fields, so rows that Equals treats as equal hash
      // the same. Because XOR is symmetric, Id 1 with Exp 2 and Id 2 with Exp 1 both give 1^1^2 =
      // 2.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, plus wire type 0 (varint): 1<<3 = 8,
      // 2<<3 = 16, 3<<3 = 24. Fields are written in ascending field order and zero fields are
      // skipped, so an all-zero row writes no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Exp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Exp);
      }
      if (Reward != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Reward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly. Each present field costs one tag byte (field numbers below 16
      // fit in one byte) plus its varint. For example, Id 300 needs 2 varint bytes, so 3 in total;
      // a negative value needs 10 varint bytes, so 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchivementLevel other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to zero. Merging {Id 5,
      // Exp 0} into {Id 1, Exp 7} gives {Id 5, Exp 7}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears twice, it
      // is assigned twice, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not handled below is skipped instead of failing. This covers unknown field
            // numbers and known fields sent with another wire type, and only the three known
            // fields are kept.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Exp = input.ReadInt32();
            break;
          }
          case 24: {
            Reward = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AchivementLevel table: its rows in file order.
  /// </summary>
  public sealed class AchivementLevel_ARRAY : pb::IMessage<AchivementLevel_ARRAY> {
    private static readonly pb::MessageParser<AchivementLevel_ARRAY> _parser = new pb::MessageParser<AchivementLevel_ARRAY>(() => new AchivementLevel_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchivementLevel_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type-info entry registered in AchivementLevelReflection.
      get { return global::UFramework.AchivementLevelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementLevel_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementLevel_ARRAY(AchivementLevel_ARRAY other) : this() {
      // Takes a clone of the source list, not the same list object, so adding or removing rows on
      // the copy leaves the source's Items unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementLevel_ARRAY Clone() {
      return new AchivementLevel_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1&lt;&lt;3)|2 = 10. Each row is
    /// stored as its own tagged, length-prefixed AchivementLevel and read back with
    /// AchivementLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AchivementLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AchivementLevel.Parser);
    /// <summary>
    /// Readonly and created here, so Items is never null. Callers fill or clear the table through
    /// the returned list, since the list itself cannot be replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AchivementLevel> items_ = new pbc::RepeatedField<global::UFramework.AchivementLevel>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AchivementLevel> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchivementLevel_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchivementLevel_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the rows in order using AchivementLevel.Equals, so the same rows in a different
      // order are not equal.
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
      // Writes one tag-10 entry per row, in list order. An empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up, for every row, its tag byte, length prefix and encoded size, which is what
      // WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchivementLevel_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones. Rows are not matched by Id, so
      // duplicates stay: merging 2 rows into 3 gives 5.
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
            // Each tag-10 entry adds one row, so rows keep their input order. Rows already in
            // items_ are kept, so parsing into a non-empty table appends to it.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
