// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AndroidGpuScore.proto</summary>
  public static class AndroidGpuScoreReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AndroidGpuScore.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor, so the first read triggers that
      // construction.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before any member of this class is first used, so the descriptor is never observed
    /// half-built.
    /// </summary>
    static AndroidGpuScoreReflection() {
      // The Base64 pieces are one serialized descriptor and must be concatenated in this order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0FuZHJvaWRHcHVTY29yZS5wcm90bxIKdUZyYW1ld29y",
            "ayI6Cg9BbmRyb2lkR3B1U2NvcmUSCgoCSWQYASABKAUSDAoETmFtZRgCIAEo",
            "CRINCgVTY29yZRgDIAEoBSJDChVBbmRyb2lkR3B1U2NvcmVfQVJSQVkSKgoF",
            "aXRlbXMYASADKAsyGy51RnJhbWV3b3JrLkFuZHJvaWRHcHVTY29yZWIGcHJv",
            "dG8z"));
      // Registers the message types in order: index 0 is AndroidGpuScore with properties "Id",
      // "Name" and "Score", and index 1 is AndroidGpuScore_ARRAY with "Items". The property names
      // must follow the field order, and both Descriptor properties below index into this list.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AndroidGpuScore), global::UFramework.AndroidGpuScore.Parser, new[]{ "Id", "Name", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AndroidGpuScore_ARRAY), global::UFramework.AndroidGpuScore_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AndroidGpuScore config table.
  /// </summary>
  public sealed class AndroidGpuScore : pb::IMessage<AndroidGpuScore> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new row with Id 0, Name "" and Score 0.
    /// </summary>
    private static readonly pb::MessageParser<AndroidGpuScore> _parser = new pb::MessageParser<AndroidGpuScore>(() => new AndroidGpuScore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AndroidGpuScore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first type registered in AndroidGpuScoreReflection.
      get { return global::UFramework.AndroidGpuScoreReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AndroidGpuScore() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AndroidGpuScore(AndroidGpuScore other) : this() {
      // All three fields are copied directly; strings are immutable, so sharing name_ between
      // copies is harmless.
      id_ = other.id_;
      name_ = other.name_;
      score_ = other.score_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AndroidGpuScore Clone() {
      // Produces an independent row through the copy constructor.
      return new AndroidGpuScore(this);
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

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, and the setter rejects null, so Name.Length can be read
    /// without a null check throughout this class.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null and otherwise passes the value through, so Name is never
        // null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Score" field.</summary>
    public const int ScoreFieldNumber = 3;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of any other type become null and compare unequal.
      return Equals(other as AndroidGpuScore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AndroidGpuScore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Uses ordinal string equality, so names that differ only in case are different rows.
      if (Name != other.Name) return false;
      if (Score != other.Score) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field is mixed in only when it differs from its default, so a default row hashes to
      // 1. XOR is order-free: a row with Id 3 and Score 5 hashes the same as one with Id 5 and
      // Score 3.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and any field at its default (0 or "") is
      // skipped.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // Tag 18 is (2 << 3) | 2: Name is length-delimited, written as a UTF-8 byte count followed
        // by the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Score != 0) {
        // Tag 24 is (3 << 3) | 0, a varint like Id.
        output.WriteRawTag(24);
        output.WriteInt32(Score);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its encoded size. For example, Id 1, Name "abc"
      // and Score 200 give (1 + 1) + (1 + 1 + 3) + (1 + 2) = 10 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize includes the length prefix along with the UTF-8 bytes, so a non-ASCII
        // name costs more than its character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AndroidGpuScore other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Each field is overwritten only when the source holds a non-default value, so a source can
      // never reset a field back to 0 or "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; each known tag sets its field, so a
      // repeated tag leaves the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and discarded, not stored for a later write.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the Name setter, so the non-null rule also holds for parsed data.
            Name = input.ReadString();
            break;
          }
          case 24: {
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AndroidGpuScore table: its rows in file order.
  /// </summary>
  public sealed class AndroidGpuScore_ARRAY : pb::IMessage<AndroidGpuScore_ARRAY> {
    /// <summary>
    /// Table parser; each parse starts from an empty Items list.
    /// </summary>
    private static readonly pb::MessageParser<AndroidGpuScore_ARRAY> _parser = new pb::MessageParser<AndroidGpuScore_ARRAY>(() => new AndroidGpuScore_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AndroidGpuScore_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type registered in AndroidGpuScoreReflection.
      get { return global::UFramework.AndroidGpuScoreReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AndroidGpuScore_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AndroidGpuScore_ARRAY(AndroidGpuScore_ARRAY other) : this() {
      // items_ is readonly, so it can only be replaced inside a constructor; here it receives a
      // cloned list rather than the source's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AndroidGpuScore_ARRAY Clone() {
      return new AndroidGpuScore_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Field 1 uses tag 10 ((1 &lt;&lt; 3) | 2): each row is a length-prefixed AndroidGpuScore
    /// decoded by that class's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AndroidGpuScore> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AndroidGpuScore.Parser);
    /// <summary>
    /// Readonly list, changed in place through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AndroidGpuScore> items_ = new pbc::RepeatedField<global::UFramework.AndroidGpuScore>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AndroidGpuScore> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AndroidGpuScore_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AndroidGpuScore_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, including for an empty list.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every row as its own tag-10 record, in list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each row, the tag byte, the length prefix and the row's CalculateSize; an empty
      // table costs 0 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AndroidGpuScore_ARRAY other) {
      if (other == null) {
        return;
      }
      // Concatenates rows; rows with the same Id are neither merged nor removed.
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
            // Each tag-10 record adds one row at the end of the list.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
