// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ChapterQuest.proto</summary>
  public static class ChapterQuestReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ChapterQuest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the descriptor is never null
      // when returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes once. ChapterQuest must stay first and
    /// ChapterQuest_ARRAY second, because the Descriptor properties read MessageTypes[0] and
    /// MessageTypes[1]. The names array must list the six ChapterQuest properties exactly as
    /// declared.
    /// </summary>
    static ChapterQuestReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0NoYXB0ZXJRdWVzdC5wcm90bxIKdUZyYW1ld29yayJu",
            "CgxDaGFwdGVyUXVlc3QSCgoCSWQYASABKAUSCgoCQkcYAiABKAkSDQoFSW50",
            "cm8YAyABKAkSFQoNSXNTdG9yZVJldmlldxgEIAEoBRIMCgROYW1lGAUgASgJ",
            "EhIKClJld2FyZFNob3cYBiABKAUiPQoSQ2hhcHRlclF1ZXN0X0FSUkFZEicK",
            "BWl0ZW1zGAEgAygLMhgudUZyYW1ld29yay5DaGFwdGVyUXVlc3RiBnByb3Rv",
            "Mw=="));
      // The descriptor lists no dependencies, so no other proto file has to load first.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ChapterQuest), global::UFramework.ChapterQuest.Parser, new[]{ "Id", "BG", "Intro", "IsStoreReview", "Name", "RewardShow" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ChapterQuest_ARRAY), global::UFramework.ChapterQuest_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ChapterQuest config table.
  /// </summary>
  public sealed class ChapterQuest : pb::IMessage<ChapterQuest> {
    /// <summary>
    /// A single parser is shared; each parse builds a new ChapterQuest from the empty constructor.
    /// </summary>
    private static readonly pb::MessageParser<ChapterQuest> _parser = new pb::MessageParser<ChapterQuest>(() => new ChapterQuest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterQuest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ChapterQuestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterQuest() {
    }

    /// <summary>
    /// Copies all six fields. Ints copy by value and strings are immutable, so edits to either row
    /// never reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterQuest(ChapterQuest other) : this() {
      id_ = other.id_;
      bG_ = other.bG_;
      intro_ = other.intro_;
      isStoreReview_ = other.isStoreReview_;
      name_ = other.name_;
      rewardShow_ = other.rewardShow_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterQuest Clone() {
      return new ChapterQuest(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// 0 means absent for Id, IsStoreReview and RewardShow: it is neither written nor merged.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BG" field.</summary>
    public const int BGFieldNumber = 2;
    /// <summary>
    /// The field starts as "" and its setter refuses null, so BG.Length is always safe to read.
    /// </summary>
    private string bG_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BG {
      get { return bG_; }
      set {
        // A null value throws ArgumentNullException. Set "" to clear BG; the empty string is then
        // skipped on write.
        bG_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Intro" field.</summary>
    public const int IntroFieldNumber = 3;
    /// <summary>
    /// Keeps the same never-null rule as BG.
    /// </summary>
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsStoreReview" field.</summary>
    public const int IsStoreReviewFieldNumber = 4;
    /// <summary>
    /// This is an int field, so any value is stored. Only nonzero values are written or merged.
    /// </summary>
    private int isStoreReview_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsStoreReview {
      get { return isStoreReview_; }
      set {
        isStoreReview_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Defaults to "" and never holds null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RewardShow" field.</summary>
    public const int RewardShowFieldNumber = 6;
    /// <summary>
    /// Like the other ints, 0 is treated as absent.
    /// </summary>
    private int rewardShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardShow {
      get { return rewardShow_; }
      set {
        rewardShow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterQuest);
    }

    /// <summary>
    /// Compares every field in field number order by value, returning false at the first
    /// difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterQuest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BG != other.BG) return false;
      if (Intro != other.Intro) return false;
      if (IsStoreReview != other.IsStoreReview) return false;
      if (Name != other.Name) return false;
      if (RewardShow != other.RewardShow) return false;
      return true;
    }

    /// <summary>
    /// Skips default fields and XORs in the rest, starting at 1. With empty strings, Id 2 and
    /// RewardShow 2 cancel to 1, the hash of an empty row. Equal rows still always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BG.Length != 0) hash ^= BG.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (IsStoreReview != 0) hash ^= IsStoreReview.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (RewardShow != 0) hash ^= RewardShow.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The field order here sets the byte order of the output. Tags 18, 26 and 42 are fields 2, 3
    /// and 5 as length-delimited (n &lt;&lt; 3 | 2). Tags 8, 32 and 48 are fields 1, 4 and 6 as
    /// varints (n &lt;&lt; 3 | 0).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BG.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BG);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Intro);
      }
      if (IsStoreReview != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsStoreReview);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      if (RewardShow != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RewardShow);
      }
    }

    /// <summary>
    /// Must return exactly the number of bytes WriteTo emits. Id 1 with BG "xyz" gives (1 + 1) + (1
    /// + 1 + 3) = 7. A negative int costs 1 + 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BG.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BG);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (IsStoreReview != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsStoreReview);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (RewardShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardShow);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not 0 or "". A field already set on this row keeps
    /// its value when other leaves that field at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterQuest other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BG.Length != 0) {
        BG = other.BG;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.IsStoreReview != 0) {
        IsStoreReview = other.IsStoreReview;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.RewardShow != 0) {
        RewardShow = other.RewardShow;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the stream. Each case tag must equal the one
    /// WriteTo uses: 32 for IsStoreReview and 42 for Name, not the Chapter numbering. Unmatched
    /// tags are skipped.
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
          case 18: {
            BG = input.ReadString();
            break;
          }
          case 26: {
            Intro = input.ReadString();
            break;
          }
          case 32: {
            IsStoreReview = input.ReadInt32();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
          case 48: {
            RewardShow = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ChapterQuest table: its rows in file order.
  /// </summary>
  public sealed class ChapterQuest_ARRAY : pb::IMessage<ChapterQuest_ARRAY> {
    /// <summary>
    /// One parser for all callers; its factory always starts from an empty table.
    /// </summary>
    private static readonly pb::MessageParser<ChapterQuest_ARRAY> _parser = new pb::MessageParser<ChapterQuest_ARRAY>(() => new ChapterQuest_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterQuest_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 depends on ChapterQuest_ARRAY being second in the type-info array of
      // ChapterQuestReflection.
      get { return global::UFramework.ChapterQuestReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterQuest_ARRAY() {
    }

    /// <summary>
    /// The cloned list belongs to the new table alone, so reordering or removing rows in it leaves
    /// the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterQuest_ARRAY(ChapterQuest_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterQuest_ARRAY Clone() {
      return new ChapterQuest_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Field 1 is length-delimited, giving tag 10. Each entry is parsed with ChapterQuest.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ChapterQuest> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ChapterQuest.Parser);
    /// <summary>
    /// This list is always present, even for a table with no rows.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ChapterQuest> items_ = new pbc::RepeatedField<global::UFramework.ChapterQuest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ChapterQuest> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterQuest_ARRAY);
    }

    /// <summary>
    /// Row order matters: two tables with the same rows in different order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterQuest_ARRAY other) {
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
    /// The result depends only on the list hash, which reflects the rows and their order.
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

    /// <summary>
    /// Writes rows in list order, each as tag 10, a length varint and the encoded ChapterQuest.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// One empty row costs 1 + 1 + 0 = 2 bytes, because even a row with every field at its default
    /// still carries a tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Adds every row of other to the end. A null other is ignored, and rows with the same Id are
    /// not merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterQuest_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Every tag-10 entry is appended, so parsing two serialized tables back to back yields all
    /// rows of both, in order.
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
