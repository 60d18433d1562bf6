// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AllianceTechDetail.proto</summary>
  public static class AllianceTechDetailReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceTechDetail.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set in the static constructor below. The runtime runs that
      // constructor before the first read, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor. Both message classes read their own message descriptor
    /// from it by index.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and binds them to the two CLR types. The type infos
    /// must follow the message order in the descriptor, because AllianceTechDetail reads
    /// MessageTypes[0] and AllianceTechDetail_ARRAY reads MessageTypes[1]. Each names array is
    /// matched to properties by name, so renaming a property without changing its entry here breaks
    /// reflection and JSON output.
    /// </summary>
    static AllianceTechDetailReflection() {
      // The descriptor bytes are kept as Base64 split into string pieces, joined, then decoded
      // once, when the class is first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiN4bHN4X3Byb3RvL0FsbGlhbmNlVGVjaERldGFpbC5wcm90bxIKdUZyYW1l",
            "d29yayLgAQoSQWxsaWFuY2VUZWNoRGV0YWlsEgoKAklkGAEgASgFEhQKDERv",
            "bmF0ZVJld2FyZBgCIAEoBRIXCg9Eb25hdGVUZWNoVmFsdWUYAyABKAUSEwoL",
            "RWZmZWN0VmFsdWUYBCABKAUSEQoJSWZQZXJjZW50GAUgASgFEg0KBUxldmVs",
            "GAYgASgFEhEKCU1pbGVzdG9uZRgHIAEoBRIMCgROZXh0GAggASgFEhQKDFJl",
            "c291cmNlQ29zdBgJIAMoBRIOCgZUZWNoSWQYCiABKAUSEQoJVGVjaFZhbHVl",
            "GAsgASgFIkkKGEFsbGlhbmNlVGVjaERldGFpbF9BUlJBWRItCgVpdGVtcxgB",
            "IAMoCzIeLnVGcmFtZXdvcmsuQWxsaWFuY2VUZWNoRGV0YWlsYgZwcm90bzM="));
      // The empty dependency array means this descriptor refers to no other descriptor file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceTechDetail), global::UFramework.AllianceTechDetail.Parser, new[]{ "Id", "DonateReward", "DonateTechValue", "EffectValue", "IfPercent", "Level", "Milestone", "Next", "ResourceCost", "TechId", "TechValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceTechDetail_ARRAY), global::UFramework.AllianceTechDetail_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AllianceTechDetail config table.
  /// </summary>
  public sealed class AllianceTechDetail : pb::IMessage<AllianceTechDetail> {
    /// <summary>
    /// One parser is shared by all rows. Its factory builds an empty row that MergeFrom then fills,
    /// so parsing never reuses an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTechDetail> _parser = new pb::MessageParser<AllianceTechDetail>(() => new AllianceTechDetail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTechDetail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type info registered in AllianceTechDetailReflection.
      get { return global::UFramework.AllianceTechDetailReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member lets code that holds only an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechDetail() {
    }

    /// <summary>
    /// Copies every scalar by value and clones the ResourceCost list, so changing the copy's list
    /// leaves this row's list as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechDetail(AllianceTechDetail other) : this() {
      id_ = other.id_;
      donateReward_ = other.donateReward_;
      donateTechValue_ = other.donateTechValue_;
      effectValue_ = other.effectValue_;
      ifPercent_ = other.ifPercent_;
      level_ = other.level_;
      milestone_ = other.milestone_;
      next_ = other.next_;
      resourceCost_ = other.resourceCost_.Clone();
      techId_ = other.techId_;
      techValue_ = other.techValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechDetail Clone() {
      // Goes through the copy constructor, so the clone owns its own ResourceCost list.
      return new AllianceTechDetail(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "absent" value. WriteTo omits zero fields and
    /// MergeFrom(other) never copies a zero, so a row with Id 0 cannot be told apart from one that
    /// leaves Id unset.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "DonateReward" field.</summary>
    public const int DonateRewardFieldNumber = 2;
    private int donateReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DonateReward {
      get { return donateReward_; }
      set {
        donateReward_ = value;
      }
    }

    /// <summary>Field number for the "DonateTechValue" field.</summary>
    public const int DonateTechValueFieldNumber = 3;
    private int donateTechValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DonateTechValue {
      get { return donateTechValue_; }
      set {
        donateTechValue_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue" field.</summary>
    public const int EffectValueFieldNumber = 4;
    private int effectValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue {
      get { return effectValue_; }
      set {
        effectValue_ = value;
      }
    }

    /// <summary>Field number for the "IfPercent" field.</summary>
    public const int IfPercentFieldNumber = 5;
    private int ifPercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IfPercent {
      get { return ifPercent_; }
      set {
        ifPercent_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 6;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Milestone" field.</summary>
    public const int MilestoneFieldNumber = 7;
    private int milestone_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Milestone {
      get { return milestone_; }
      set {
        milestone_ = value;
      }
    }

    /// <summary>Field number for the "Next" field.</summary>
    public const int NextFieldNumber = 8;
    private int next_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Next {
      get { return next_; }
      set {
        next_ = value;
      }
    }

    /// <summary>Field number for the "ResourceCost" field.</summary>
    public const int ResourceCostFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with the length-delimited wire type (9 &lt;&lt; 3 | 2), so WriteTo emits
    /// the whole list as one packed block. For values [5, 300] it writes tag 74, length 3, then 5
    /// in one byte and 300 in two bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_resourceCost_codec
        = pb::FieldCodec.ForInt32(74);
    /// <summary>
    /// Readonly with only a getter, so it is never null and callers change the list in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> resourceCost_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ResourceCost {
      get { return resourceCost_; }
    }

    /// <summary>Field number for the "TechId" field.</summary>
    public const int TechIdFieldNumber = 10;
    private int techId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    /// <summary>Field number for the "TechValue" field.</summary>
    public const int TechValueFieldNumber = 11;
    private int techValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechValue {
      get { return techValue_; }
      set {
        techValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any object that is not an AllianceTechDetail, and the typed
      // overload reports that as unequal.
      return Equals(other as AllianceTechDetail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTechDetail other) {
      // A null argument is never equal. The same reference is equal without any field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, zeros included, so two rows are equal only when all eleven values
      // match.
      if (Id != other.Id) return false;
      if (DonateReward != other.DonateReward) return false;
      if (DonateTechValue != other.DonateTechValue) return false;
      if (EffectValue != other.EffectValue) return false;
      if (IfPercent != other.IfPercent) return false;
      if (Level != other.Level) return false;
      if (Milestone != other.Milestone) return false;
      if (Next != other.Next) return false;
      // RepeatedField equality compares length and then elements in order, so [1, 2] and [2, 1]
      // are unequal.
      if(!resourceCost_.Equals(other.resourceCost_)) return false;
      if (TechId != other.TechId) return false;
      if (TechValue != other.TechValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Zero fields are skipped, matching their
      // omission from the wire form.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (DonateReward != 0) hash ^= DonateReward.GetHashCode();
      if (DonateTechValue != 0) hash ^= DonateTechValue.GetHashCode();
      if (EffectValue != 0) hash ^= EffectValue.GetHashCode();
      if (IfPercent != 0) hash ^= IfPercent.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Milestone != 0) hash ^= Milestone.GetHashCode();
      if (Next != 0) hash ^= Next.GetHashCode();
      // The list's hash is always mixed in, even for an empty list.
      hash ^= resourceCost_.GetHashCode();
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (TechValue != 0) hash ^= TechValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the row as diagnostic JSON through the descriptor, so the output depends on the
      // property names registered in the reflection class.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number, each as a one-byte tag followed by a varint. The
    /// tag is field &lt;&lt; 3 with wire type 0: Id is 1 &lt;&lt; 3 = 8 and TechValue is 11
    /// &lt;&lt; 3 = 88. Zero fields are skipped entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (DonateReward != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DonateReward);
      }
      if (DonateTechValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DonateTechValue);
      }
      if (EffectValue != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EffectValue);
      }
      if (IfPercent != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IfPercent);
      }
      if (Level != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (Milestone != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Milestone);
      }
      if (Next != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Next);
      }
      // An empty list writes nothing. Otherwise it writes the packed block described at the codec,
      // between Next and TechId to keep field-number order.
      resourceCost_.WriteTo(output, _repeated_resourceCost_codec);
      if (TechId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TechId);
      }
      if (TechValue != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TechValue);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits, because the library sizes its output buffers
    /// from this result. Each nonzero field costs one tag byte plus its varint. Level 5 gives 1 + 1
    /// = 2 and Id 300 gives 1 + 2 = 3. Any negative value gives 1 + 10 = 11, because int32 varints
    /// are sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (DonateReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DonateReward);
      }
      if (DonateTechValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DonateTechValue);
      }
      if (EffectValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue);
      }
      if (IfPercent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IfPercent);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Milestone != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Milestone);
      }
      if (Next != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Next);
      }
      // Includes the packed block's tag and length prefix. An empty list adds 0.
      size += resourceCost_.CalculateSize(_repeated_resourceCost_codec);
      if (TechId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechId);
      }
      if (TechValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechValue);
      }
      return size;
    }

    /// <summary>
    /// Overlays the other row onto this one. Nonzero scalars overwrite and zeros leave the current
    /// value in place, so Level 5 merged with Level 0 stays 5. A null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTechDetail other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.DonateReward != 0) {
        DonateReward = other.DonateReward;
      }
      if (other.DonateTechValue != 0) {
        DonateTechValue = other.DonateTechValue;
      }
      if (other.EffectValue != 0) {
        EffectValue = other.EffectValue;
      }
      if (other.IfPercent != 0) {
        IfPercent = other.IfPercent;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Milestone != 0) {
        Milestone = other.Milestone;
      }
      if (other.Next != 0) {
        Next = other.Next;
      }
      // Appends instead of replacing: merging [3] into [1, 2] gives [1, 2, 3].
      resourceCost_.Add(other.resourceCost_);
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      if (other.TechValue != 0) {
        TechValue = other.TechValue;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A scalar seen twice keeps the last
    /// value read. Tags this class does not know are skipped, so data carrying extra fields still
    /// loads.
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
            DonateReward = input.ReadInt32();
            break;
          }
          case 24: {
            DonateTechValue = input.ReadInt32();
            break;
          }
          case 32: {
            EffectValue = input.ReadInt32();
            break;
          }
          case 40: {
            IfPercent = input.ReadInt32();
            break;
          }
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 56: {
            Milestone = input.ReadInt32();
            break;
          }
          case 64: {
            Next = input.ReadInt32();
            break;
          }
          // Field 9 can arrive packed (tag 74) or as one unpacked value per tag (72, wire type 0).
          // Both forms append to the list, so several occurrences add up.
          case 74:
          case 72: {
            resourceCost_.AddEntriesFrom(input, _repeated_resourceCost_codec);
            break;
          }
          case 80: {
            TechId = input.ReadInt32();
            break;
          }
          case 88: {
            TechValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AllianceTechDetail table: its rows in file order.
  /// </summary>
  public sealed class AllianceTechDetail_ARRAY : pb::IMessage<AllianceTechDetail_ARRAY> {
    /// <summary>
    /// Parser for a whole table. Parsing the table's bytes with it yields every row in order.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTechDetail_ARRAY> _parser = new pb::MessageParser<AllianceTechDetail_ARRAY>(() => new AllianceTechDetail_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTechDetail_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type info registered in AllianceTechDetailReflection.
      get { return global::UFramework.AllianceTechDetailReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechDetail_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechDetail_ARRAY(AllianceTechDetail_ARRAY other) : this() {
      // RepeatedField.Clone also clones each row message, so the copy's rows can be edited without
      // touching this table's rows.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechDetail_ARRAY Clone() {
      return new AllianceTechDetail_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2). Each row is
    /// written as the tag, its byte length, then the row's own fields, and is read back through
    /// AllianceTechDetail.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AllianceTechDetail> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AllianceTechDetail.Parser);
    /// <summary>
    /// Rows stay in the order they were read or added. The list is never null, and callers add rows
    /// to it directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AllianceTechDetail> items_ = new pbc::RepeatedField<global::UFramework.AllianceTechDetail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AllianceTechDetail> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTechDetail_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTechDetail_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal only if they hold the same number of rows and each pair of rows is
      // equal, in order, by AllianceTechDetail.Equals.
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
      // Each row becomes its own tag-and-length record, so an empty table writes no bytes and
      // parses back as an empty list.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts, for each row, one tag byte, the varint of that row's CalculateSize, and that size
      // itself.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTechDetail_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones. A null table changes nothing.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag 10 adds one row, so two encoded tables joined end to end parse as one table
      // holding both sets of rows. Other tags are skipped.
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
