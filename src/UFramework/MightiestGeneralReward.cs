// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/MightiestGeneralReward.proto</summary>
  public static class MightiestGeneralRewardReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/MightiestGeneralReward.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor. The row type uses MessageTypes[0]
      // and the table type uses MessageTypes[1].
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor. A bad descriptor surfaces as a
    /// TypeInitializationException on that first access.
    /// </summary>
    static MightiestGeneralRewardReflection() {
      // Decodes the embedded base64 into serialized descriptor bytes. Both message types below
      // resolve their schema from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cid4bHN4X3Byb3RvL01pZ2h0aWVzdEdlbmVyYWxSZXdhcmQucHJvdG8SCnVG",
            "cmFtZXdvcmsiVwoWTWlnaHRpZXN0R2VuZXJhbFJld2FyZBIKCgJJRBgBIAEo",
            "BRIRCglCZWdpblJhbmsYAiABKAkSDgoGRHJvcElEGAMgASgFEg4KBlJhbmtJ",
            "ZBgEIAEoBSJRChxNaWdodGllc3RHZW5lcmFsUmV3YXJkX0FSUkFZEjEKBWl0",
            "ZW1zGAEgAygLMiIudUZyYW1ld29yay5NaWdodGllc3RHZW5lcmFsUmV3YXJk",
            "YgZwcm90bzM="));
      // Registers the row type first and the table type second, which fixes the indices that the
      // two Descriptor properties read. The names ID, BeginRank, DropID and RankId must follow the
      // field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MightiestGeneralReward), global::UFramework.MightiestGeneralReward.Parser, new[]{ "ID", "BeginRank", "DropID", "RankId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MightiestGeneralReward_ARRAY), global::UFramework.MightiestGeneralReward_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the MightiestGeneralReward config table.
  /// </summary>
  public sealed class MightiestGeneralReward : pb::IMessage<MightiestGeneralReward> {
    /// <summary>
    /// A single shared parser whose factory gives each parse a new, empty reward row.
    /// </summary>
    private static readonly pb::MessageParser<MightiestGeneralReward> _parser = new pb::MessageParser<MightiestGeneralReward>(() => new MightiestGeneralReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MightiestGeneralReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message registered in MightiestGeneralRewardReflection.
      get { return global::UFramework.MightiestGeneralRewardReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralReward() {
    }

    /// <summary>
    /// Copies all four fields directly. None of them is a list, and the only string is immutable,
    /// so the copy shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralReward(MightiestGeneralReward other) : this() {
      iD_ = other.iD_;
      beginRank_ = other.beginRank_;
      dropID_ = other.dropID_;
      rankId_ = other.rankId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralReward Clone() {
      return new MightiestGeneralReward(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "BeginRank" field.</summary>
    public const int BeginRankFieldNumber = 2;
    /// <summary>
    /// BeginRank holds text even though the other fields are ints; nothing in this class parses it
    /// as a number. It starts as "" so the Length checks always work.
    /// </summary>
    private string beginRank_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BeginRank {
      get { return beginRank_; }
      set {
        // Throws ArgumentNullException on null. An empty string is the default value and is never
        // serialized.
        beginRank_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DropID" field.</summary>
    public const int DropIDFieldNumber = 3;
    /// <summary>
    /// 0 is the default and also means absent on the wire, so a DropID of 0 cannot be told apart
    /// from a missing one.
    /// </summary>
    private int dropID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropID {
      get { return dropID_; }
      set {
        dropID_ = value;
      }
    }

    /// <summary>Field number for the "RankId" field.</summary>
    public const int RankIdFieldNumber = 4;
    /// <summary>
    /// Field 4. Like every int here, it is written as a varint only when it is non-zero.
    /// </summary>
    private int rankId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankId {
      get { return rankId_; }
      set {
        rankId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MightiestGeneralReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MightiestGeneralReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method stops at the first difference.
      // BeginRank compares by string value.
      if (ID != other.ID) return false;
      if (BeginRank != other.BeginRank) return false;
      if (DropID != other.DropID) return false;
      if (RankId != other.RankId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-default fields into a seed of 1. Default fields add nothing,
      // which matches Equals, so an all-default row hashes to 1.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (BeginRank.Length != 0) hash ^= BeginRank.GetHashCode();
      if (DropID != 0) hash ^= DropID.GetHashCode();
      if (RankId != 0) hash ^= RankId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits the non-default fields in field-number order. A reward row with all four fields at
    /// their defaults serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      // Tag 18 is (2 << 3) | 2: the string is written as a length prefix followed by its UTF-8
      // bytes.
      if (BeginRank.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BeginRank);
      }
      if (DropID != 0) {
        // Tag 24 is (3 << 3) | 0, a varint; RankId below uses 32, (4 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(DropID);
      }
      if (RankId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RankId);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo, since callers allocate output from this count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        // One tag byte plus the varint length of the value. For example, ID = 5 costs 2 bytes and
        // ID = 1000 costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (BeginRank.Length != 0) {
        // For example, a BeginRank of "10" costs 1 tag byte + 1 length byte + 2 data bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BeginRank);
      }
      if (DropID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropID);
      }
      if (RankId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankId);
      }
      return size;
    }

    /// <summary>
    /// Overlays another row onto this one. A null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MightiestGeneralReward other) {
      if (other == null) {
        return;
      }
      // A field is taken from the other row only when it is non-default. For example, merging a
      // row with ID 0 and DropID 7 keeps this row's ID and sets DropID to 7.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.BeginRank.Length != 0) {
        BeginRank = other.BeginRank;
      }
      if (other.DropID != 0) {
        DropID = other.DropID;
      }
      if (other.RankId != 0) {
        RankId = other.RankId;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the data. If a field appears twice, its last
    /// value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this row does not know are skipped and discarded, not preserved.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 18: {
            BeginRank = input.ReadString();
            break;
          }
          // Only the varint form of field 3 is accepted. Field 3 arriving under any other wire
          // type falls through to the skip above.
          case 24: {
            DropID = input.ReadInt32();
            break;
          }
          case 32: {
            RankId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole MightiestGeneralReward table: its rows in file order.
  /// </summary>
  public sealed class MightiestGeneralReward_ARRAY : pb::IMessage<MightiestGeneralReward_ARRAY> {
    /// <summary>
    /// A shared parser for whole reward tables; each parse starts from an empty table.
    /// </summary>
    private static readonly pb::MessageParser<MightiestGeneralReward_ARRAY> _parser = new pb::MessageParser<MightiestGeneralReward_ARRAY>(() => new MightiestGeneralReward_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MightiestGeneralReward_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the table type, second in the registration order.
      get { return global::UFramework.MightiestGeneralRewardReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralReward_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralReward_ARRAY(MightiestGeneralReward_ARRAY other) : this() {
      // The copy gets its own list of rows, so later changes to the copy's Items do not affect the
      // source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralReward_ARRAY Clone() {
      return new MightiestGeneralReward_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so every reward row becomes one length-delimited field-1
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.MightiestGeneralReward> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.MightiestGeneralReward.Parser);
    /// <summary>
    /// A readonly list that is never null. Rows stay in the order they were read or added.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.MightiestGeneralReward> items_ = new pbc::RepeatedField<global::UFramework.MightiestGeneralReward>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.MightiestGeneralReward> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MightiestGeneralReward_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MightiestGeneralReward_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal rows, position by position.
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
      // Writes one record per row in list order. An empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each row, the tag byte, the varint length prefix, and the row's own size.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MightiestGeneralReward_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows to the end of this list. Duplicate IDs are kept.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag-10 record is parsed as a reward row and appended. Any other tag is skipped.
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
