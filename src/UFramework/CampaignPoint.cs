// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CampaignPoint.proto</summary>
  public static class CampaignPointReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CampaignPoint.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor below, so callers never see the
      // descriptor before it is built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor once per process from the embedded serialized bytes. The two type
    /// infos must stay in the same order as the message types in those bytes, because CampaignPoint
    /// reads MessageTypes[0] and CampaignPoint_ARRAY reads MessageTypes[1]. Each names array must
    /// match the property names that reflection and JSON formatting look up.
    /// </summary>
    static CampaignPointReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0NhbXBhaWduUG9pbnQucHJvdG8SCnVGcmFtZXdvcmsi",
            "LQoNQ2FtcGFpZ25Qb2ludBIKCgJJZBgBIAEoBRIQCghDb2luQ29zdBgCIAEo",
            "BSI/ChNDYW1wYWlnblBvaW50X0FSUkFZEigKBWl0ZW1zGAEgAygLMhkudUZy",
            "YW1ld29yay5DYW1wYWlnblBvaW50YgZwcm90bzM="));
      // The empty array means this descriptor depends on no other proto file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CampaignPoint), global::UFramework.CampaignPoint.Parser, new[]{ "Id", "CoinCost" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CampaignPoint_ARRAY), global::UFramework.CampaignPoint_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CampaignPoint config table.
  /// </summary>
  public sealed class CampaignPoint : pb::IMessage<CampaignPoint> {
    /// <summary>
    /// One parser is shared by all callers. Its factory creates a fresh empty row for every parse,
    /// so parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<CampaignPoint> _parser = new pb::MessageParser<CampaignPoint>(() => new CampaignPoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CampaignPointReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignPoint() {
    }

    /// <summary>
    /// Both fields are plain ints, so the copy is fully independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignPoint(CampaignPoint other) : this() {
      id_ = other.id_;
      coinCost_ = other.coinCost_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignPoint Clone() {
      return new CampaignPoint(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value treated as absent. WriteTo omits it, and
    /// MergeFrom(CampaignPoint) never copies it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CoinCost" field.</summary>
    public const int CoinCostFieldNumber = 2;
    private int coinCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CoinCost {
      get { return coinCost_; }
      set {
        coinCost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignPoint);
    }

    /// <summary>
    /// This is field-by-field value equality, so two distinct rows with the same Id and CoinCost
    /// are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CoinCost != other.CoinCost) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-zero field, so rows that are equal always
    /// hash the same. An Int32 hashes to its own value: Id 3 with CoinCost 5 gives 1 ^ 3 ^ 5 = 7,
    /// while Id 7 with CoinCost 7 gives 1 ^ 7 ^ 7 = 1, the same as an all-zero row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CoinCost != 0) hash ^= CoinCost.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each non-zero field is written as a tag followed by a varint. Tag 8 is field 1 with varint
    /// wire type (1 &lt;&lt; 3 | 0), and tag 16 is field 2 (2 &lt;&lt; 3 | 0). A row whose fields
    /// are both zero writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CoinCost != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CoinCost);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo: each non-zero field costs one tag byte plus its
    /// varint. Id 5 and CoinCost 300 give (1 + 1) + (1 + 2) = 5. A negative value takes ten varint
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CoinCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CoinCost);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-zero fields of other. A merge can therefore overwrite a value but never
    /// reset it to zero, and a null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignPoint other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CoinCost != 0) {
        CoinCost = other.CoinCost;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Fields may arrive in any order, and
    /// a repeated tag overwrites the earlier value, so the last one wins. Unknown tags are skipped
    /// and their data dropped.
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
            CoinCost = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CampaignPoint table: its rows in file order.
  /// </summary>
  public sealed class CampaignPoint_ARRAY : pb::IMessage<CampaignPoint_ARRAY> {
    private static readonly pb::MessageParser<CampaignPoint_ARRAY> _parser = new pb::MessageParser<CampaignPoint_ARRAY>(() => new CampaignPoint_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignPoint_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CampaignPointReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignPoint_ARRAY() {
    }

    /// <summary>
    /// Clone gives the copy its own RepeatedField, so adding or removing rows in one table leaves
    /// the other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignPoint_ARRAY(CampaignPoint_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignPoint_ARRAY Clone() {
      return new CampaignPoint_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type (1 &lt;&lt; 3 | 2). Every row is written
    /// and read under it as a length-prefixed CampaignPoint.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CampaignPoint> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CampaignPoint.Parser);
    /// <summary>
    /// This list is readonly and never null, so callers fill the table through Items rather than
    /// replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CampaignPoint> items_ = new pbc::RepeatedField<global::UFramework.CampaignPoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CampaignPoint> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignPoint_ARRAY);
    }

    /// <summary>
    /// Rows are compared in order through the list's equality, so the same rows in another order
    /// make two tables unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignPoint_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// Writes each row in list order under tag 10, prefixed with its byte length. An empty table
    /// writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Each row costs one tag byte, a varint length and the row's own CalculateSize. One row with
    /// Id 5 and CoinCost 0 takes 1 + 1 + 2 = 4 bytes, and an empty table takes 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the rows of other after the existing ones and does not compare Ids, so merging two
    /// tables can leave duplicate Ids.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignPoint_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag 10 appends rows to the end. Rows keep their stream order, and input split into
    /// several chunks is concatenated.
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
