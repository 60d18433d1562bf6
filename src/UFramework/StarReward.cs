// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/StarReward.proto</summary>
  public static class StarRewardReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/StarReward.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor below fills descriptor once, before this getter can run.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static StarRewardReflection() {
      // The Base64 pieces are concatenated and decoded into descriptor bytes for
      // FromGeneratedCode. They must stay byte-exact, since StarReward and StarReward_ARRAY take
      // their descriptors from the result.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL1N0YXJSZXdhcmQucHJvdG8SCnVGcmFtZXdvcmsinQEK",
            "ClN0YXJSZXdhcmQSCgoCSWQYASABKAUSDwoHQ2hhcHRlchgCIAEoBRISCgpE",
            "aWZmaWN1bHR5GAMgASgFEg8KB1Jld2FyZDEYBCABKAUSDwoHUmV3YXJkMhgF",
            "IAEoBRIPCgdSZXdhcmQzGAYgASgFEg0KBVN0YXIxGAcgASgFEg0KBVN0YXIy",
            "GAggASgFEg0KBVN0YXIzGAkgASgFIjkKEFN0YXJSZXdhcmRfQVJSQVkSJQoF",
            "aXRlbXMYASADKAsyFi51RnJhbWV3b3JrLlN0YXJSZXdhcmRiBnByb3RvMw=="));
      // No dependency descriptors are passed. StarReward is listed first and StarReward_ARRAY
      // second, matching MessageTypes[0] and [1] in their Descriptor getters, and the nine
      // property names follow field numbers 1 to 9. Changing either order misaligns types or
      // properties with the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.StarReward), global::UFramework.StarReward.Parser, new[]{ "Id", "Chapter", "Difficulty", "Reward1", "Reward2", "Reward3", "Star1", "Star2", "Star3" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.StarReward_ARRAY), global::UFramework.StarReward_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the StarReward config table.
  /// </summary>
  public sealed class StarReward : pb::IMessage<StarReward> {
    /// <summary>
    /// The shared parser makes an empty StarReward and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StarReward> _parser = new pb::MessageParser<StarReward>(() => new StarReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches StarReward's place at the head of the type list above.
      get { return global::UFramework.StarRewardReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarReward(StarReward other) : this() {
      // All nine fields are ints, so this field-by-field copy shares nothing with the source.
      id_ = other.id_;
      chapter_ = other.chapter_;
      difficulty_ = other.difficulty_;
      reward1_ = other.reward1_;
      reward2_ = other.reward2_;
      reward3_ = other.reward3_;
      star1_ = other.star1_;
      star2_ = other.star2_;
      star3_ = other.star3_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarReward Clone() {
      // Clone relies on the copy constructor, which must list every field; a field left out there
      // comes back as 0 in clones.
      return new StarReward(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field numbers 1 to 9 map to wire tags 8 through 72 in steps of 8, since every field is a
    /// varint with wire type 0. WriteTo and MergeFrom(CodedInputStream) both hard-code these
    /// values, as does the descriptor.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Chapter" field.</summary>
    public const int ChapterFieldNumber = 2;
    private int chapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chapter {
      get { return chapter_; }
      set {
        chapter_ = value;
      }
    }

    /// <summary>Field number for the "Difficulty" field.</summary>
    public const int DifficultyFieldNumber = 3;
    private int difficulty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Difficulty {
      get { return difficulty_; }
      set {
        difficulty_ = value;
      }
    }

    /// <summary>Field number for the "Reward1" field.</summary>
    public const int Reward1FieldNumber = 4;
    private int reward1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward1 {
      get { return reward1_; }
      set {
        reward1_ = value;
      }
    }

    /// <summary>Field number for the "Reward2" field.</summary>
    public const int Reward2FieldNumber = 5;
    private int reward2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward2 {
      get { return reward2_; }
      set {
        reward2_ = value;
      }
    }

    /// <summary>Field number for the "Reward3" field.</summary>
    public const int Reward3FieldNumber = 6;
    private int reward3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward3 {
      get { return reward3_; }
      set {
        reward3_ = value;
      }
    }

    /// <summary>Field number for the "Star1" field.</summary>
    public const int Star1FieldNumber = 7;
    private int star1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star1 {
      get { return star1_; }
      set {
        star1_ = value;
      }
    }

    /// <summary>Field number for the "Star2" field.</summary>
    public const int Star2FieldNumber = 8;
    private int star2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star2 {
      get { return star2_; }
      set {
        star2_ = value;
      }
    }

    /// <summary>Field number for the "Star3" field.</summary>
    public const int Star3FieldNumber = 9;
    private int star3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star3 {
      get { return star3_; }
      set {
        star3_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-StarReward argument turns into null through as and compares unequal.
      return Equals(other as StarReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarReward other) {
      // Null is unequal and the same reference is equal. Otherwise all nine ints must match, and
      // the checks stop at the first difference.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Chapter != other.Chapter) return false;
      if (Difficulty != other.Difficulty) return false;
      if (Reward1 != other.Reward1) return false;
      if (Reward2 != other.Reward2) return false;
      if (Reward3 != other.Reward3) return false;
      if (Star1 != other.Star1) return false;
      if (Star2 != other.Star2) return false;
      if (Star3 != other.Star3) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1, the hash XORs in each non-zero field; Int32.GetHashCode is the value
      // itself. Example: Chapter 2 and Difficulty 3 give 1 ^ 2 ^ 3 = 0. A row with Star1 2 and
      // Star2 2 hashes to 1, the same as an all-zero row, and Equals tells them apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Chapter != 0) hash ^= Chapter.GetHashCode();
      if (Difficulty != 0) hash ^= Difficulty.GetHashCode();
      if (Reward1 != 0) hash ^= Reward1.GetHashCode();
      if (Reward2 != 0) hash ^= Reward2.GetHashCode();
      if (Reward3 != 0) hash ^= Reward3.GetHashCode();
      if (Star1 != 0) hash ^= Star1.GetHashCode();
      if (Star2 != 0) hash ^= Star2.GetHashCode();
      if (Star3 != 0) hash ^= Star3.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the row for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are omitted, so an all-zero row writes no bytes and parses back as zeros. Each
      // tag is the field number times 8, so Chapter is 16 and Star3 is (9 << 3) | 0 = 72.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Chapter != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Chapter);
      }
      if (Difficulty != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Difficulty);
      }
      if (Reward1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Reward1);
      }
      if (Reward2 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Reward2);
      }
      if (Reward3 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Reward3);
      }
      if (Star1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Star1);
      }
      if (Star2 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Star2);
      }
      if (Star3 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Star3);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This has to skip the same zero fields as WriteTo, because output buffers and enclosing
      // length prefixes come from this total. Each field costs one tag byte plus its varint:
      // values 0 to 127 take 1 byte, 128 takes 2, and negatives take 10. Nine fields all set to 1
      // give 9 × 2 = 18 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Chapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter);
      }
      if (Difficulty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficulty);
      }
      if (Reward1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward1);
      }
      if (Reward2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward2);
      }
      if (Reward3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward3);
      }
      if (Star1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star1);
      }
      if (Star2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star2);
      }
      if (Star3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star3);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarReward other) {
      // A null source is ignored. Only non-zero source fields are copied, so merging can raise or
      // change a value but never set it back to 0: merging {Chapter 0, Star1 5} into {Chapter 2,
      // Star1 1} gives {Chapter 2, Star1 5}.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Chapter != 0) {
        Chapter = other.Chapter;
      }
      if (other.Difficulty != 0) {
        Difficulty = other.Difficulty;
      }
      if (other.Reward1 != 0) {
        Reward1 = other.Reward1;
      }
      if (other.Reward2 != 0) {
        Reward2 = other.Reward2;
      }
      if (other.Reward3 != 0) {
        Reward3 = other.Reward3;
      }
      if (other.Star1 != 0) {
        Star1 = other.Star1;
      }
      if (other.Star2 != 0) {
        Star2 = other.Star2;
      }
      if (other.Star3 != 0) {
        Star3 = other.Star3;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of the input. Repeated tags overwrite, so
      // the last value for a field wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags that match no case are skipped, including field numbers above 9 and known numbers
          // sent with another wire type. The parse still succeeds and those values are dropped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Chapter = input.ReadInt32();
            break;
          }
          case 24: {
            Difficulty = input.ReadInt32();
            break;
          }
          case 32: {
            Reward1 = input.ReadInt32();
            break;
          }
          case 40: {
            Reward2 = input.ReadInt32();
            break;
          }
          case 48: {
            Reward3 = input.ReadInt32();
            break;
          }
          case 56: {
            Star1 = input.ReadInt32();
            break;
          }
          case 64: {
            Star2 = input.ReadInt32();
            break;
          }
          case 72: {
            Star3 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole StarReward table: its rows in file order.
  /// </summary>
  public sealed class StarReward_ARRAY : pb::IMessage<StarReward_ARRAY> {
    private static readonly pb::MessageParser<StarReward_ARRAY> _parser = new pb::MessageParser<StarReward_ARRAY>(() => new StarReward_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarReward_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second entry in the type list passed to FromGeneratedCode, after
      // StarReward.
      get { return global::UFramework.StarRewardReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarReward_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarReward_ARRAY(StarReward_ARRAY other) : this() {
      // The copy constructor overwrites the readonly list that this() created, so the copy owns a
      // cloned list and changing one table's rows list leaves the other unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarReward_ARRAY Clone() {
      return new StarReward_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Every row is written as its own length-prefixed StarReward and
    /// parsed back with StarReward.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.StarReward> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.StarReward.Parser);
    /// <summary>
    /// The list can be changed through Items but never replaced, since the field is readonly and
    /// the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.StarReward> items_ = new pbc::RepeatedField<global::UFramework.StarReward>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.StarReward> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StarReward_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarReward_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal only with the same row count and pairwise-equal rows in the same
      // order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash folds in each row's hash, so it is consistent with the order-sensitive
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
      // Emits one tag-10 entry per row in list order; an empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts, per row, one tag byte, the length varint and the row's CalculateSize. A row with
      // all nine fields set to 1 costs 1 + 1 + 18 = 20 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarReward_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the current ones; no Id matching or deduplication
      // takes place.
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
