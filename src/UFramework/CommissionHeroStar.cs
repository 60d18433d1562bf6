// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionHeroStar.proto</summary>
  public static class CommissionHeroStarReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionHeroStar.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Serializes, parses, copies and compares the CommissionHeroStar table as protobuf binary
      // data. A row holds Id, HeroCount and HeroStar as int fields 1 to 3, and
      // CommissionHeroStar_ARRAY holds the rows as repeated field 1. Both classes fetch their
      // schema from the one descriptor that CommissionHeroStarReflection decodes in its static
      // constructor, the row at index 0 and the table at index 1. Parsing a table feeds each row
      // entry to CommissionHeroStar.Parser, and writing a table writes each row with its own
      // WriteTo.
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor; every Descriptor property of both classes reads
    /// through this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommissionHeroStarReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiN4bHN4X3Byb3RvL0NvbW1pc3Npb25IZXJvU3Rhci5wcm90bxIKdUZyYW1l",
            "d29yayJFChJDb21taXNzaW9uSGVyb1N0YXISCgoCSWQYASABKAUSEQoJSGVy",
            "b0NvdW50GAIgASgFEhAKCEhlcm9TdGFyGAMgASgFIkkKGENvbW1pc3Npb25I",
            "ZXJvU3Rhcl9BUlJBWRItCgVpdGVtcxgBIAMoCzIeLnVGcmFtZXdvcmsuQ29t",
            "bWlzc2lvbkhlcm9TdGFyYgZwcm90bzM="));
      // The type infos are given in the same order as the message types in the descriptor data,
      // which lets MessageTypes[0] and MessageTypes[1] below find the right schema. The name lists
      // hold the properties that JsonFormatter and reflection use for each field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionHeroStar), global::UFramework.CommissionHeroStar.Parser, new[]{ "Id", "HeroCount", "HeroStar" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionHeroStar_ARRAY), global::UFramework.CommissionHeroStar_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionHeroStar config table.
  /// </summary>
  public sealed class CommissionHeroStar : pb::IMessage<CommissionHeroStar> {
    /// <summary>
    /// Used by ParseFrom calls and by the table's row codec; each parse starts from a fresh empty
    /// row made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<CommissionHeroStar> _parser = new pb::MessageParser<CommissionHeroStar>(() => new CommissionHeroStar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionHeroStar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionHeroStarReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroStar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroStar(CommissionHeroStar other) : this() {
      // Plain int copies, so later changes to either row do not show in the other.
      id_ = other.id_;
      heroCount_ = other.heroCount_;
      heroStar_ = other.heroStar_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroStar Clone() {
      return new CommissionHeroStar(this);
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

    /// <summary>Field number for the "HeroCount" field.</summary>
    public const int HeroCountFieldNumber = 2;
    private int heroCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroCount {
      get { return heroCount_; }
      set {
        heroCount_ = value;
      }
    }

    /// <summary>Field number for the "HeroStar" field.</summary>
    public const int HeroStarFieldNumber = 3;
    private int heroStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroStar {
      get { return heroStar_; }
      set {
        heroStar_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionHeroStar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionHeroStar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks every field, in step with GetHashCode, which also draws on every field.
      if (Id != other.Id) return false;
      if (HeroCount != other.HeroCount) return false;
      if (HeroStar != other.HeroStar) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the non-zero fields into a start of 1. Id 2, HeroCount 4 and HeroStar 6 give 1^2^4^6
      // = 1, the same as an all-zero row, yet Equals still tells the two apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HeroCount != 0) hash ^= HeroCount.GetHashCode();
      if (HeroStar != 0) hash ^= HeroStar.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0 (field number times 8).
      // Zero is the proto3 default and is not written, so an all-zero row writes nothing.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HeroCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroCount);
      }
      if (HeroStar != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeroStar);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: each written field adds one tag byte and its varint size. HeroCount 200
      // adds 1+2 = 3, since values from 128 to 16383 need two varint bytes. HeroStar -1 adds 1+10
      // = 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HeroCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroCount);
      }
      if (HeroStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroStar);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionHeroStar other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and is not copied, so a merge can set fields but never
      // reset one to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HeroCount != 0) {
        HeroCount = other.HeroCount;
      }
      if (other.HeroStar != 0) {
        HeroStar = other.HeroStar;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, the end of the input; the cases in this switch must stay in
      // step with the tags WriteTo emits.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped, so a stream carrying fields this class does not know still
          // loads.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Because each case assigns, a field number that repeats ends with its last value.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            HeroCount = input.ReadInt32();
            break;
          }
          case 24: {
            HeroStar = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionHeroStar table: its rows in file order.
  /// </summary>
  public sealed class CommissionHeroStar_ARRAY : pb::IMessage<CommissionHeroStar_ARRAY> {
    private static readonly pb::MessageParser<CommissionHeroStar_ARRAY> _parser = new pb::MessageParser<CommissionHeroStar_ARRAY>(() => new CommissionHeroStar_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionHeroStar_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionHeroStarReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroStar_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroStar_ARRAY(CommissionHeroStar_ARRAY other) : this() {
      // Cloning the list keeps the copy's row list separate from the source's.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroStar_ARRAY Clone() {
      return new CommissionHeroStar_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1 with wire type 2: each row is framed by the tag and a varint byte count
    /// ahead of its bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionHeroStar> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionHeroStar.Parser);
    private readonly pbc::RepeatedField<global::UFramework.CommissionHeroStar> items_ = new pbc::RepeatedField<global::UFramework.CommissionHeroStar>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionHeroStar> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionHeroStar_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionHeroStar_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal when they hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds the list's hash into a start of 1; equal lists hash alike, which keeps this in step
      // with Equals.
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
      // One row with Id 1 and HeroStar 3 has size 4, so its entry is 1 tag + 1 length + 4 = 6
      // bytes; an empty list costs 0.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionHeroStar_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's rows after this table's own rows; nothing is replaced or deduplicated.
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
            // Every tag-10 entry is parsed into a new row and appended in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
