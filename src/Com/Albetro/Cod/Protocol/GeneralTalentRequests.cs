/*
 * Defines four request messages that carry talent sheet numbers, plus a talent id for the two
 * upgrade requests, and encode them in the protobuf wire format. Each one is read through its
 * Parser and MergeFrom(CodedInputStream) and written through WriteTo, with CalculateSize matching
 * WriteTo byte for byte. Every field is an int32 varint that is left out when zero, so a message
 * whose fields are all zero encodes to zero bytes. ReqUpgradeGeneralTalent and
 * ReqUpgradeGeneralTalentMax use the same field numbers and types, so the bytes of one parse as
 * the other, and only the type the reader picks tells them apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Carries a single sheet number as field 1.
  /// </summary>
  public sealed class ReqActiveGeneralTalent : pb::IMessage<ReqActiveGeneralTalent> {
    /// <summary>
    /// One parser per type, shared by all parses; each parse starts from a new instance made by
    /// this factory.
    /// </summary>
    private static readonly pb::MessageParser<ReqActiveGeneralTalent> _parser = new pb::MessageParser<ReqActiveGeneralTalent>(() => new ReqActiveGeneralTalent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqActiveGeneralTalent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes into the CommandsReflection message list; the four requests here use positions 66
      // to 69 in order, and each must match its entry in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqActiveGeneralTalent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqActiveGeneralTalent(ReqActiveGeneralTalent other) : this() {
      // With only a value-type field, copying it is a full, independent copy.
      sheet_ = other.sheet_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqActiveGeneralTalent Clone() {
      return new ReqActiveGeneralTalent(this);
    }

    /// <summary>Field number for the "sheet" field.</summary>
    public const int SheetFieldNumber = 1;
    private int sheet_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sheet {
      get { return sheet_; }
      set {
        // Any int is accepted, including negatives, which cost 10 bytes on the wire.
        sheet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqActiveGeneralTalent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqActiveGeneralTalent other) {
      // A null argument, including one from a failed cast in Equals(object), compares as unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sheet != other.Sheet) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and folds in Sheet only when nonzero. int.GetHashCode is the value
      // itself, so Sheet 6 gives 1 ^ 6 = 7.
      if (Sheet != 0) hash ^= Sheet.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Sheet != 0) {
        // Tag 8 is field 1 (1 << 3) with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(Sheet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sheet != 0) {
        // For example, Sheet 5 gives 1 tag byte plus 1 varint byte, so 2 bytes, and Sheet 0 gives
        // 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sheet);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqActiveGeneralTalent other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites. If this Sheet is 4 and other.Sheet is 0, Sheet stays 4,
      // so merging cannot reset a field to zero.
      if (other.Sheet != 0) {
        Sheet = other.Sheet;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Empty input leaves every field
      // at zero.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this type does not know are skipped and dropped, not stored.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the last, so Sheet 3
            // followed by Sheet 7 leaves 7.
            Sheet = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same single field 1 as ReqActiveGeneralTalent, so the two encode the same values to
  /// identical bytes.
  /// </summary>
  public sealed class ReqResetGeneralTalent : pb::IMessage<ReqResetGeneralTalent> {
    private static readonly pb::MessageParser<ReqResetGeneralTalent> _parser = new pb::MessageParser<ReqResetGeneralTalent>(() => new ReqResetGeneralTalent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqResetGeneralTalent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fixed position 67 in the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqResetGeneralTalent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqResetGeneralTalent(ReqResetGeneralTalent other) : this() {
      // Copies the one scalar field; the copy shares nothing with the source.
      sheet_ = other.sheet_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqResetGeneralTalent Clone() {
      return new ReqResetGeneralTalent(this);
    }

    /// <summary>Field number for the "sheet" field.</summary>
    public const int SheetFieldNumber = 1;
    private int sheet_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sheet {
      get { return sheet_; }
      set {
        sheet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqResetGeneralTalent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqResetGeneralTalent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on Sheet, so two instances with the same sheet are interchangeable
      // as dictionary keys.
      if (Sheet != other.Sheet) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash matches Equals, since both depend only on Sheet.
      if (Sheet != 0) hash ^= Sheet.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Sheet writes nothing, so this request with sheet 0 goes out as an empty message.
      if (Sheet != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Sheet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size must equal what WriteTo emits. Sheet 128 needs a 2-byte varint, giving 3.
      if (Sheet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sheet);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqResetGeneralTalent other) {
      if (other == null) {
        return;
      }
      // Only a nonzero sheet from other replaces the current one.
      if (other.Sheet != 0) {
        Sheet = other.Sheet;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping unknown tags lets readers of this type accept data carrying fields it does
            // not define.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of tag 8 replaces an earlier one.
            Sheet = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a sheet number in field 1 and a talent id in field 2.
  /// </summary>
  public sealed class ReqUpgradeGeneralTalent : pb::IMessage<ReqUpgradeGeneralTalent> {
    private static readonly pb::MessageParser<ReqUpgradeGeneralTalent> _parser = new pb::MessageParser<ReqUpgradeGeneralTalent>(() => new ReqUpgradeGeneralTalent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqUpgradeGeneralTalent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeGeneralTalent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeGeneralTalent(ReqUpgradeGeneralTalent other) : this() {
      // Both fields are plain ints, so the copy is independent of the source.
      talentSheet_ = other.talentSheet_;
      talentId_ = other.talentId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeGeneralTalent Clone() {
      return new ReqUpgradeGeneralTalent(this);
    }

    /// <summary>Field number for the "talentSheet" field.</summary>
    public const int TalentSheetFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written to the wire.
    /// </summary>
    private int talentSheet_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentSheet {
      get { return talentSheet_; }
      set {
        talentSheet_ = value;
      }
    }

    /// <summary>Field number for the "talentId" field.</summary>
    public const int TalentIdFieldNumber = 2;
    private int talentId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentId {
      get { return talentId_; }
      set {
        talentId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqUpgradeGeneralTalent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqUpgradeGeneralTalent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match. The reference check above makes comparing an instance with itself
      // quick.
      if (TalentSheet != other.TalentSheet) return false;
      if (TalentId != other.TalentId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero field is XORed in. TalentSheet 3 and TalentId 5 give 1 ^ 3 ^ 5 = 7.
      if (TalentSheet != 0) hash ^= TalentSheet.GetHashCode();
      if (TalentId != 0) hash ^= TalentId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order: tag 8 for field 1, then tag 16 (2 << 3, varint)
      // for field 2.
      if (TalentSheet != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TalentSheet);
      }
      if (TalentId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TalentId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TalentSheet != 0) {
        // For example, TalentSheet 1 and TalentId 200 give (1 + 1) + (1 + 2) = 5 bytes, since 200
        // needs a 2-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentSheet);
      }
      if (TalentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqUpgradeGeneralTalent other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own: a nonzero TalentId in other replaces this one even when
      // other's TalentSheet is zero.
      if (other.TalentSheet != 0) {
        TalentSheet = other.TalentSheet;
      }
      if (other.TalentId != 0) {
        TalentId = other.TalentId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags may come in any order; each case assigns its own field whatever was read before.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TalentSheet = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint; repeated occurrences keep the last value.
          case 16: {
            TalentId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Encodes exactly like ReqUpgradeGeneralTalent, field 1 for the sheet and field 2 for the talent
  /// id, so its meaning comes only from the type the receiver parses it as.
  /// </summary>
  public sealed class ReqUpgradeGeneralTalentMax : pb::IMessage<ReqUpgradeGeneralTalentMax> {
    private static readonly pb::MessageParser<ReqUpgradeGeneralTalentMax> _parser = new pb::MessageParser<ReqUpgradeGeneralTalentMax>(() => new ReqUpgradeGeneralTalentMax());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqUpgradeGeneralTalentMax> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fixed position 69 in the CommandsReflection message list, the one after
      // ReqUpgradeGeneralTalent.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeGeneralTalentMax() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeGeneralTalentMax(ReqUpgradeGeneralTalentMax other) : this() {
      // Copies both scalar fields, so the clone is independent.
      talentSheet_ = other.talentSheet_;
      talentId_ = other.talentId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeGeneralTalentMax Clone() {
      return new ReqUpgradeGeneralTalentMax(this);
    }

    /// <summary>Field number for the "talentSheet" field.</summary>
    public const int TalentSheetFieldNumber = 1;
    private int talentSheet_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentSheet {
      get { return talentSheet_; }
      set {
        talentSheet_ = value;
      }
    }

    /// <summary>Field number for the "talentId" field.</summary>
    public const int TalentIdFieldNumber = 2;
    private int talentId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentId {
      get { return talentId_; }
      set {
        talentId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqUpgradeGeneralTalentMax);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqUpgradeGeneralTalentMax other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares sheet first, then talent id; either mismatch returns false.
      if (TalentSheet != other.TalentSheet) return false;
      if (TalentId != other.TalentId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Swapped values hash alike: sheet 5 with id 3 and sheet 3 with id 5 both give 7.
      if (TalentSheet != 0) hash ^= TalentSheet.GetHashCode();
      if (TalentId != 0) hash ^= TalentId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field equal to zero is left out entirely, so sheet 0 with id 9 writes only tag 16 and 9.
      if (TalentSheet != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TalentSheet);
      }
      if (TalentId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TalentId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must stay equal to the bytes WriteTo writes. Both fields zero gives 0.
      int size = 0;
      if (TalentSheet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentSheet);
      }
      if (TalentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqUpgradeGeneralTalentMax other) {
      if (other == null) {
        return;
      }
      // Zero values in other are treated as unset and leave the current values in place.
      if (other.TalentSheet != 0) {
        TalentSheet = other.TalentSheet;
      }
      if (other.TalentId != 0) {
        TalentId = other.TalentId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input, merging into whatever values the
      // instance already holds.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TalentSheet = input.ReadInt32();
            break;
          }
          // A later tag 16 overwrites an earlier TalentId.
          case 16: {
            TalentId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
