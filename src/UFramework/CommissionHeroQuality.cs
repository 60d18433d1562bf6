// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionHeroQuality.proto</summary>
  public static class CommissionHeroQualityReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionHeroQuality.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reads, writes, copies and compares the CommissionHeroQuality table in protobuf binary
      // form. CommissionHeroQualityReflection builds the schema descriptor once, in its static
      // constructor, and both message classes find their own schema in it by index.
      // CommissionHeroQuality_ARRAY holds the rows. While parsing, it hands each tag-10 entry to
      // CommissionHeroQuality.Parser, which makes an empty row and fills it from the stream. A
      // row's three int fields follow proto3 rules: zero means unset and is never written.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before any static member of
    /// this class is first used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommissionHeroQualityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZ4bHN4X3Byb3RvL0NvbW1pc3Npb25IZXJvUXVhbGl0eS5wcm90bxIKdUZy",
            "YW1ld29yayJLChVDb21taXNzaW9uSGVyb1F1YWxpdHkSCgoCSWQYASABKAUS",
            "EQoJSGVyb0NvdW50GAIgASgFEhMKC0hlcm9RdWFsaXR5GAMgASgFIk8KG0Nv",
            "bW1pc3Npb25IZXJvUXVhbGl0eV9BUlJBWRIwCgVpdGVtcxgBIAMoCzIhLnVG",
            "cmFtZXdvcmsuQ29tbWlzc2lvbkhlcm9RdWFsaXR5YgZwcm90bzM="));
      // No dependency files are passed. The row type is listed first and the table second, and the
      // Descriptor properties below read MessageTypes[0] and [1], so the two must change together.
      // The name arrays tie each property to its schema field for reflection and JSON output.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionHeroQuality), global::UFramework.CommissionHeroQuality.Parser, new[]{ "Id", "HeroCount", "HeroQuality" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionHeroQuality_ARRAY), global::UFramework.CommissionHeroQuality_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionHeroQuality config table.
  /// </summary>
  public sealed class CommissionHeroQuality : pb::IMessage<CommissionHeroQuality> {
    /// <summary>
    /// The factory makes an empty row; parsing starts from it and fills the fields through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CommissionHeroQuality> _parser = new pb::MessageParser<CommissionHeroQuality>(() => new CommissionHeroQuality());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionHeroQuality> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionHeroQualityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroQuality() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroQuality(CommissionHeroQuality other) : this() {
      // All three fields are plain ints, so the copy shares no state with the source.
      id_ = other.id_;
      heroCount_ = other.heroCount_;
      heroQuality_ = other.heroQuality_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroQuality Clone() {
      return new CommissionHeroQuality(this);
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

    /// <summary>Field number for the "HeroQuality" field.</summary>
    public const int HeroQualityFieldNumber = 3;
    private int heroQuality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroQuality {
      get { return heroQuality_; }
      set {
        heroQuality_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a row casts to null and so compares unequal.
      return Equals(other as CommissionHeroQuality);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionHeroQuality other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (HeroCount != other.HeroCount) return false;
      if (HeroQuality != other.HeroQuality) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, and an int hashes to its own value: Id 3,
      // HeroCount 5 and HeroQuality 0 give 1^3^5 = 7. Skipping zeros changes nothing, since x^0 =
      // x, so rows equal under Equals always hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HeroCount != 0) hash ^= HeroCount.GetHashCode();
      if (HeroQuality != 0) hash ^= HeroQuality.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is the field number shifted left three bits with the wire type in the low bits.
      // Varint is type 0, so fields 1, 2 and 3 give 8, 16 and 24. Zero fields are left out, and a
      // reader then sees them as 0.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HeroCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroCount);
      }
      if (HeroQuality != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeroQuality);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte: one tag byte plus the varint length for each set field.
      // Id 5 costs 1+1 = 2 and Id 300 costs 1+2 = 3. A negative value costs 1+10 = 11, since a
      // negative int32 is sign-extended to ten bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HeroCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroCount);
      }
      if (HeroQuality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroQuality);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionHeroQuality other) {
      if (other == null) {
        return;
      }
      // Only non-zero source fields overwrite, so a 0 in other never clears a value already set
      // here; a null other leaves the row as it is.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HeroCount != 0) {
        HeroCount = other.HeroCount;
      }
      if (other.HeroQuality != 0) {
        HeroQuality = other.HeroQuality;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A tag not listed below is skipped instead of rejected, so input with extra columns
          // still parses. This includes a known field number that arrives with another wire type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A field that appears twice keeps the later value, since each case just assigns.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            HeroCount = input.ReadInt32();
            break;
          }
          case 24: {
            HeroQuality = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionHeroQuality table: its rows in file order.
  /// </summary>
  public sealed class CommissionHeroQuality_ARRAY : pb::IMessage<CommissionHeroQuality_ARRAY> {
    private static readonly pb::MessageParser<CommissionHeroQuality_ARRAY> _parser = new pb::MessageParser<CommissionHeroQuality_ARRAY>(() => new CommissionHeroQuality_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionHeroQuality_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionHeroQualityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroQuality_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroQuality_ARRAY(CommissionHeroQuality_ARRAY other) : this() {
      // The list is cloned, not shared, so adding or removing rows in the copy leaves the source's
      // list as it was. A readonly field may be assigned here because this is a constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionHeroQuality_ARRAY Clone() {
      return new CommissionHeroQuality_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, length-delimited: each row goes out as the tag, a varint
    /// byte count, then the row's own bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionHeroQuality> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionHeroQuality.Parser);
    private readonly pbc::RepeatedField<global::UFramework.CommissionHeroQuality> items_ = new pbc::RepeatedField<global::UFramework.CommissionHeroQuality>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionHeroQuality> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionHeroQuality_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionHeroQuality_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each row in order with the row's
      // Equals, so the same rows in another order are unequal.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs 1 tag byte, the length varint, then the row itself. A row with only Id 5
      // takes 1+1+2 = 4 bytes. An all-zero row still takes 1+1+0 = 2, so it survives a round trip
      // as an entry.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionHeroQuality_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones rather than replacing them, so merging the
      // same table twice doubles the row count.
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
            // Each tag-10 entry becomes a new row appended at the end, so Items keeps the order of
            // the stream.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
