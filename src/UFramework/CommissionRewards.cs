// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionRewards.proto</summary>
  public static class CommissionRewardsReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionRewards.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this first forces the static constructor to run, so the descriptor returned is
      // always built.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor; CommissionRewards and CommissionRewards_ARRAY both
    /// fetch their message descriptors from it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once on first use: it decodes the base64 text into serialized descriptor bytes and
    /// builds a file descriptor that depends on no other proto file. The type-info list pairs the
    /// row class and the table class with their parsers and property names, row first and table
    /// second, and the Descriptor properties below rely on that order.
    /// </summary>
    static CommissionRewardsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJ4bHN4X3Byb3RvL0NvbW1pc3Npb25SZXdhcmRzLnByb3RvEgp1RnJhbWV3",
            "b3JrInEKEUNvbW1pc3Npb25SZXdhcmRzEhoKEkNvbW1hbmRDZW50ZXJMZXZl",
            "bBgBIAEoBRIZChFDb21taXNzaW9uUXVhbGl0eRgCIAMoBRIOCgZEcm9wSWQY",
            "AyADKAUSFQoNTWlzc2lvbkRyb3BJZBgEIAEoBSJHChdDb21taXNzaW9uUmV3",
            "YXJkc19BUlJBWRIsCgVpdGVtcxgBIAMoCzIdLnVGcmFtZXdvcmsuQ29tbWlz",
            "c2lvblJld2FyZHNiBnByb3RvMw=="));
      // The row's names must list CommandCenterLevel, CommissionQuality, DropId and MissionDropId
      // in field order, matching the CLR properties that reflection-based field access looks up by
      // name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionRewards), global::UFramework.CommissionRewards.Parser, new[]{ "CommandCenterLevel", "CommissionQuality", "DropId", "MissionDropId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionRewards_ARRAY), global::UFramework.CommissionRewards_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionRewards config table.
  /// </summary>
  public sealed class CommissionRewards : pb::IMessage<CommissionRewards> {
    /// <summary>
    /// Shared parser whose factory builds an empty row for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<CommissionRewards> _parser = new pb::MessageParser<CommissionRewards>(() => new CommissionRewards());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionRewards> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, registered first in CommissionRewardsReflection.
      get { return global::UFramework.CommissionRewardsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRewards() {
    }

    /// <summary>
    /// The two scalars are copied by value, while each list field is given a clone of the source
    /// list instead of sharing the source's list object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRewards(CommissionRewards other) : this() {
      commandCenterLevel_ = other.commandCenterLevel_;
      commissionQuality_ = other.commissionQuality_.Clone();
      dropId_ = other.dropId_.Clone();
      missionDropId_ = other.missionDropId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRewards Clone() {
      return new CommissionRewards(this);
    }

    /// <summary>Field number for the "CommandCenterLevel" field.</summary>
    public const int CommandCenterLevelFieldNumber = 1;
    /// <summary>
    /// Backing field for CommandCenterLevel; 0 is the unset value and is not written.
    /// </summary>
    private int commandCenterLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommandCenterLevel {
      get { return commandCenterLevel_; }
      set {
        commandCenterLevel_ = value;
      }
    }

    /// <summary>Field number for the "CommissionQuality" field.</summary>
    public const int CommissionQualityFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2), so the whole list
    /// is written as one packed block rather than one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_commissionQuality_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Mutable list handed out by CommissionQuality; callers edit it in place, and the property has
    /// no setter to replace it.
    /// </summary>
    private readonly pbc::RepeatedField<int> commissionQuality_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CommissionQuality {
      get { return commissionQuality_; }
    }

    /// <summary>Field number for the "DropId" field.</summary>
    public const int DropIdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited (3 &lt;&lt; 3 | 2), so DropId values are written packed
    /// in a single block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_dropId_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Like commissionQuality_, this list is exposed directly through DropId and edited in place by
    /// callers.
    /// </summary>
    private readonly pbc::RepeatedField<int> dropId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DropId {
      get { return dropId_; }
    }

    /// <summary>Field number for the "MissionDropId" field.</summary>
    public const int MissionDropIdFieldNumber = 4;
    /// <summary>
    /// Backing field for MissionDropId; 0 counts as unset.
    /// </summary>
    private int missionDropId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MissionDropId {
      get { return missionDropId_; }
      set {
        missionDropId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionRewards);
    }

    /// <summary>
    /// Null is false and the same reference is true; otherwise both scalars must match and both
    /// lists must hold the same values in the same order, so [1, 2] and [2, 1] differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionRewards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CommandCenterLevel != other.CommandCenterLevel) return false;
      if(!commissionQuality_.Equals(other.commissionQuality_)) return false;
      if(!dropId_.Equals(other.dropId_)) return false;
      if (MissionDropId != other.MissionDropId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1, XORs in each nonzero scalar and always XORs in both list hashes, because an
    /// empty list still has a hash; equal rows therefore always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CommandCenterLevel != 0) hash ^= CommandCenterLevel.GetHashCode();
      hash ^= commissionQuality_.GetHashCode();
      hash ^= dropId_.GetHashCode();
      if (MissionDropId != 0) hash ^= MissionDropId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Diagnostic JSON text of the row from the library formatter, for logs and debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field order: tag 8 for CommandCenterLevel, then the packed lists with tags 18 and
    /// 26, then tag 32 (4 &lt;&lt; 3 | 0) for MissionDropId. Zero scalars and empty lists write
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CommandCenterLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CommandCenterLevel);
      }
      commissionQuality_.WriteTo(output, _repeated_commissionQuality_codec);
      dropId_.WriteTo(output, _repeated_dropId_codec);
      if (MissionDropId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MissionDropId);
      }
    }

    /// <summary>
    /// Must mirror WriteTo byte for byte. Example: CommandCenterLevel = 5 costs 1 + 1 = 2;
    /// CommissionQuality [1, 2, 3] costs one tag byte, one length byte and three value bytes, 5 in
    /// all; an empty DropId and MissionDropId = 0 add nothing, giving 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CommandCenterLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommandCenterLevel);
      }
      size += commissionQuality_.CalculateSize(_repeated_commissionQuality_codec);
      size += dropId_.CalculateSize(_repeated_dropId_codec);
      if (MissionDropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionDropId);
      }
      return size;
    }

    /// <summary>
    /// Null is ignored. Nonzero scalars in the source overwrite this row's, while list values are
    /// appended, so DropId [1, 2] merged with [3] becomes [1, 2, 3] rather than being replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionRewards other) {
      if (other == null) {
        return;
      }
      if (other.CommandCenterLevel != 0) {
        CommandCenterLevel = other.CommandCenterLevel;
      }
      commissionQuality_.Add(other.commissionQuality_);
      dropId_.Add(other.dropId_);
      if (other.MissionDropId != 0) {
        MissionDropId = other.MissionDropId;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the input; a scalar tag read twice keeps the
    /// last value, while list tags keep adding values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags for fields this class does not know are skipped rather than failing the parse.
          default:
            input.SkipLastField();
            break;
          case 8: {
            CommandCenterLevel = input.ReadInt32();
            break;
          }
          // Accepts field 2 both packed (tag 18, many values in one block) and unpacked (tag 16,
          // one varint per tag); AddEntriesFrom appends the values either way, so input in both
          // forms reads back the same list.
          case 18:
          case 16: {
            commissionQuality_.AddEntriesFrom(input, _repeated_commissionQuality_codec);
            break;
          }
          // Same for field 3: tag 26 is the packed block and tag 24 a single unpacked value, both
          // appended to dropId_.
          case 26:
          case 24: {
            dropId_.AddEntriesFrom(input, _repeated_dropId_codec);
            break;
          }
          // Tag 32 is field 4 with the varint wire type.
          case 32: {
            MissionDropId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionRewards table: its rows in file order.
  /// </summary>
  public sealed class CommissionRewards_ARRAY : pb::IMessage<CommissionRewards_ARRAY> {
    /// <summary>
    /// Parser for the whole table, the usual entry point for reading every row in one call.
    /// </summary>
    private static readonly pb::MessageParser<CommissionRewards_ARRAY> _parser = new pb::MessageParser<CommissionRewards_ARRAY>(() => new CommissionRewards_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionRewards_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table message, the second entry registered in CommissionRewardsReflection.
      get { return global::UFramework.CommissionRewardsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRewards_ARRAY() {
    }

    /// <summary>
    /// Replaces the field initializer's empty list with a clone of the source's list; a readonly
    /// field may be assigned inside a constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRewards_ARRAY(CommissionRewards_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRewards_ARRAY Clone() {
      return new CommissionRewards_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2); each row is framed as its own
    /// length-prefixed message and read back with CommissionRewards.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionRewards> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionRewards.Parser);
    /// <summary>
    /// Kept for the table's lifetime; Items returns this list itself, so rows are added, removed or
    /// reordered through it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionRewards> items_ = new pbc::RepeatedField<global::UFramework.CommissionRewards>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionRewards> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionRewards_ARRAY);
    }

    /// <summary>
    /// Rows are compared in order using the row Equals, so reordering rows makes the tables
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionRewards_ARRAY other) {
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
    /// The list hash, XORed into 1, is built from the rows, so equal tables hash alike.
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
    /// Each row is written as tag 10, its length and its bytes, in list order; an empty table
    /// writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row the codec counts its tag byte, its length prefix and that row's own
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other table's rows after the existing ones; rows with the same
    /// CommandCenterLevel both remain.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionRewards_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag 10 parses one length-delimited row and appends it, so rows keep stream order; other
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
