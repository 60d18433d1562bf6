/*
 * Holds one alliance treasure entry as a protobuf message: a long id, an int config id, three long
 * time values, a helper name string and three flags. Callers build it through the properties or
 * the static Parser, then serialize it with WriteTo. CalculateSize must report exactly the bytes
 * WriteTo emits, because the library sizes buffers and length prefixes from it. Both methods skip
 * fields that hold their default value (0, false or empty string). Parsing and MergeFrom(other)
 * therefore treat a default as "not sent" and leave the existing value in place.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceTreasureInfo : pb::IMessage<AllianceTreasureInfo> {
    /// <summary>
    /// The factory yields an empty instance that the library fills through
    /// MergeFrom(CodedInputStream); the parser is static and readonly, so one instance serves every
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTreasureInfo> _parser = new pb::MessageParser<AllianceTreasureInfo>(() => new AllianceTreasureInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTreasureInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The message's schema entry is found by position 111 in the shared descriptor's message
      // list; reflection and ToString use whatever sits at that position.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[111]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTreasureInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTreasureInfo(AllianceTreasureInfo other) : this() {
      // Every field is a value type or an immutable string, so copying the backing fields directly
      // gives a clone that shares nothing mutable with the source.
      id_ = other.id_;
      treasureConfigId_ = other.treasureConfigId_;
      remainTime_ = other.remainTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      helpName_ = other.helpName_;
      open_ = other.open_;
      help_ = other.help_;
      free_ = other.free_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTreasureInfo Clone() {
      return new AllianceTreasureInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "treasureConfigId" field.</summary>
    public const int TreasureConfigIdFieldNumber = 2;
    private int treasureConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TreasureConfigId {
      get { return treasureConfigId_; }
      set {
        treasureConfigId_ = value;
      }
    }

    /// <summary>Field number for the "remainTime" field.</summary>
    public const int RemainTimeFieldNumber = 3;
    private long remainTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 4;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 5;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "helpName" field.</summary>
    public const int HelpNameFieldNumber = 6;
    private string helpName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HelpName {
      get { return helpName_; }
      set {
        // CheckNotNull throws on null, so helpName_ is never null and the HelpName.Length checks
        // below can't throw; the empty string serves as the unset value.
        helpName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "open" field.</summary>
    public const int OpenFieldNumber = 7;
    private bool open_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Open {
      get { return open_; }
      set {
        open_ = value;
      }
    }

    /// <summary>Field number for the "help" field.</summary>
    public const int HelpFieldNumber = 8;
    private bool help_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Help {
      get { return help_; }
      set {
        help_ = value;
      }
    }

    /// <summary>Field number for the "free" field.</summary>
    public const int FreeFieldNumber = 9;
    private bool free_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Free {
      get { return free_; }
      set {
        free_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTreasureInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTreasureInfo other) {
      // A null argument, including a non-AllianceTreasureInfo passed through Equals(object) and
      // turned into null by "as", compares unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TreasureConfigId != other.TreasureConfigId) return false;
      if (RemainTime != other.RemainTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      // String != is an ordinal value comparison, not a reference check.
      if (HelpName != other.HelpName) return false;
      if (Open != other.Open) return false;
      if (Help != other.Help) return false;
      if (Free != other.Free) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only fields that differ from their default are mixed in, so any two messages equal under
      // Equals also hash equally.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (TreasureConfigId != 0) hash ^= TreasureConfigId.GetHashCode();
      if (RemainTime != 0L) hash ^= RemainTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (HelpName.Length != 0) hash ^= HelpName.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (Help != false) hash ^= Help.GetHashCode();
      if (Free != false) hash ^= Free.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON text for logs and debugging; it is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits, ORed with the wire type: 8 is
      // field 1 with varint type 0, and a zero Id writes no bytes at all.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (TreasureConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TreasureConfigId);
      }
      if (RemainTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(RemainTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EndTime);
      }
      if (HelpName.Length != 0) {
        // Tag 50 is (6 << 3) | 2, the length-delimited type, so the string goes out as a UTF-8
        // byte count followed by the bytes.
        output.WriteRawTag(50);
        output.WriteString(HelpName);
      }
      if (Open != false) {
        // Tag 56 is field 7 as a varint; a true bool is written as the single byte 1.
        output.WriteRawTag(56);
        output.WriteBool(Open);
      }
      if (Help != false) {
        output.WriteRawTag(64);
        output.WriteBool(Help);
      }
      if (Free != false) {
        output.WriteRawTag(72);
        output.WriteBool(Free);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each check here mirrors one in WriteTo; every tag fits one byte because all field numbers
      // are below 16. Example: Id = 300 takes a 2-byte varint, so it adds 1 + 2 = 3, while a
      // negative long always takes 10 payload bytes.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (TreasureConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TreasureConfigId);
      }
      if (RemainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (HelpName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HelpName);
      }
      if (Open != false) {
        // A bool varint is always one byte, so each true flag costs one tag byte plus one value
        // byte.
        size += 1 + 1;
      }
      if (Help != false) {
        size += 1 + 1;
      }
      if (Free != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTreasureInfo other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a default in other never clears this instance:
      // merging Open = false into Open = true leaves true.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.TreasureConfigId != 0) {
        TreasureConfigId = other.TreasureConfigId;
      }
      if (other.RemainTime != 0L) {
        RemainTime = other.RemainTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.HelpName.Length != 0) {
        HelpName = other.HelpName;
      }
      if (other.Open != false) {
        Open = other.Open;
      }
      if (other.Help != false) {
        Help = other.Help;
      }
      if (other.Free != false) {
        Free = other.Free;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; fields may arrive in any order,
      // and a repeated tag simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and dropped, so re-serializing this message loses
            // them.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            TreasureConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            RemainTime = input.ReadInt64();
            break;
          }
          case 32: {
            StartTime = input.ReadInt64();
            break;
          }
          case 40: {
            EndTime = input.ReadInt64();
            break;
          }
          case 50: {
            // The value goes through the HelpName setter and so gets the same non-null guarantee.
            HelpName = input.ReadString();
            break;
          }
          case 56: {
            Open = input.ReadBool();
            break;
          }
          case 64: {
            Help = input.ReadBool();
            break;
          }
          case 72: {
            Free = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
