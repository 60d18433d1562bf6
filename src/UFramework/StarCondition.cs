// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the StarCondition config table.
  /// </summary>
  public sealed class StarCondition : pb::IMessage<StarCondition> {
    private static readonly pb::MessageParser<StarCondition> _parser = new pb::MessageParser<StarCondition>(() => new StarCondition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type of StarConditionReflection.Descriptor;
      // StarCondition_ARRAY reads index 1, so both depend on that order.
      get { return global::UFramework.StarConditionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarCondition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarCondition(StarCondition other) : this() {
      // Copies all four fields. They are ints and an immutable string, so the copy is independent
      // of its source.
      id_ = other.id_;
      descript_ = other.descript_;
      type_ = other.type_;
      param1_ = other.param1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarCondition Clone() {
      // Clone goes through the copy constructor, so any field added to the row must be copied
      // there as well.
      return new StarCondition(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field numbers 1 to 4 reappear as tags 8, 18, 24 and 32 in WriteTo and in
    /// MergeFrom(CodedInputStream); all of these must change together.
    /// </summary>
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
    /// Starts as "" so that Descript is non-null from construction onward.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        // Rejecting null keeps Descript non-null, which Equals, GetHashCode, WriteTo,
        // CalculateSize and MergeFrom rely on when they read Descript.Length without a check.
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 3;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Param1" field.</summary>
    public const int Param1FieldNumber = 4;
    private int param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a StarCondition becomes null here and compares unequal.
      return Equals(other as StarCondition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarCondition other) {
      // Null is unequal and the same reference is equal. Otherwise Id, Descript (by string
      // content), Type and Param1 must all match.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Descript != other.Descript) return false;
      if (Type != other.Type) return false;
      if (Param1 != other.Param1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the hashes of the non-default fields, seeded with 1. A default row hashes to 1, and
      // so does a row whose only set fields are Type 4 and Param1 4, since 1 ^ 4 ^ 4 = 1; Equals
      // still separates them.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text of the row, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Defaults are not written, so 0 and "" cost no bytes. Descript uses tag (2 << 3) | 2 = 18
      // for a length-prefixed string, and the int fields use wire type 0, giving 8, 24 and 32.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Descript);
      }
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Type);
      }
      if (Param1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Param1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match WriteTo exactly, including which fields are skipped, because output
      // buffers and outer length prefixes are sized from it. For example, Id 1 plus Descript
      // "hello" gives (1 + 1) + (1 + 1 + 5) = 9 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarCondition other) {
      // A null source changes nothing. A source field at 0 or "" is treated as unset and cannot
      // clear this row's value.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input. A field seen twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unmatched tags are skipped instead of rejected. This includes a known field number
          // sent with another wire type, so such a value is dropped and not read.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the Descript property applies the same null check as direct
            // assignment.
            Descript = input.ReadString();
            break;
          }
          case 24: {
            Type = input.ReadInt32();
            break;
          }
          case 32: {
            Param1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole StarCondition table: its rows in file order.
  /// </summary>
  public sealed class StarCondition_ARRAY : pb::IMessage<StarCondition_ARRAY> {
    private static readonly pb::MessageParser<StarCondition_ARRAY> _parser = new pb::MessageParser<StarCondition_ARRAY>(() => new StarCondition_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarCondition_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type of the same descriptor whose index 0 StarCondition
      // uses.
      get { return global::UFramework.StarConditionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarCondition_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarCondition_ARRAY(StarCondition_ARRAY other) : this() {
      // A constructor may replace the readonly field, so the copy gets a cloned list of its own
      // and changing one table's rows list leaves the other unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarCondition_ARRAY Clone() {
      return new StarCondition_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each row goes out as a separate length-prefixed StarCondition,
    /// and StarCondition.Parser reads it back.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.StarCondition> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.StarCondition.Parser);
    /// <summary>
    /// Callers reach the rows only through Items, which can be edited in place but not replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.StarCondition> items_ = new pbc::RepeatedField<global::UFramework.StarCondition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.StarCondition> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StarCondition_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarCondition_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is order-sensitive: same count and pairwise StarCondition.Equals, row by row.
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
      // Writes one tag-10 entry per row, in list order; an empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row this counts one tag byte, the length varint and the row's own size, for
      // example 1 + 1 + 9 = 11 for the Id 1, "hello" row above.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarCondition_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after this one's; rows with a repeated Id are kept as they
      // are.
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
            // Each tag-10 entry appends rows in stream order, so Items keeps the order in which
            // the rows were written.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
