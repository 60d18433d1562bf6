/*
 * Defines the envelope message that carries one command between peers, together with nested
 * result-detail messages and the two enums that name command kinds and outcomes, all built on the
 * Google.Protobuf runtime. A CmdWrapper holds a command type, a command number, a result code, an
 * int64, a string and two opaque byte payloads. Senders set properties and call WriteTo, sized
 * beforehand by CalculateSize; received bytes come back through Parser or
 * MergeFrom(CodedInputStream). Both write-side methods skip every field still at its default, so
 * such a field costs no bytes and reads back as that default. The wrapper keeps its payloads as
 * raw bytes and never decodes them itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {
/// <summary>
/// Mutable message class. Every property can be reassigned at any time, and Equals and GetHashCode
/// read the current values, so an instance used as a dictionary or set key must not be changed
/// while stored. It has seven scalar fields and no repeated or submessage fields. The classes under
/// Types are separate messages, not fields of this one. Field numbers run 1 to 5 and 11 to 12 with
/// 6 to 10 unused, and declaration order here does not follow field-number order.
/// </summary>
public sealed class CmdWrapper : pb::IMessage<CmdWrapper> {
  /// <summary>
  /// One parser instance serves every caller through Parser. Its factory returns a fresh CmdWrapper
  /// with all defaults, and parsing then merges the input into it, so fields absent from the bytes
  /// keep the defaults listed on the backing fields below.
  /// </summary>
  private static readonly pb::MessageParser<CmdWrapper> _parser = new pb::MessageParser<CmdWrapper>(() => new CmdWrapper());
  /// <summary>
  /// Leaves every field at its default: 0 for T and CmdNumber, an empty string for S, empty bytes
  /// for both payloads, Success for ResultCode and Unused for CmdType.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CmdWrapper() {
  }

  /// <summary>
  /// Copy constructor used by Clone. It copies the seven backing fields directly rather than going
  /// through the setters, which is harmless because every value it copies already passed those
  /// setters' checks or is a default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CmdWrapper(CmdWrapper other) : this() {
    // The string and ByteString references are shared rather than duplicated. Both types are
    // immutable, so the copy still cannot be changed through the original, and later assignments
    // to either object replace references without affecting the other.
    t_ = other.t_;
    s_ = other.s_;
    cmdNumber_ = other.cmdNumber_;
    resultCode_ = other.resultCode_;
    resultCodeExtra_ = other.resultCodeExtra_;
    cmdType_ = other.cmdType_;
    cmdData_ = other.cmdData_;
  }

  /// <summary>
  /// Entry point for decoding, for example CmdWrapper.Parser.ParseFrom(bytes), which builds a
  /// default instance and runs MergeFrom(CodedInputStream) over the input.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CmdWrapper> Parser { get { return _parser; } }

  /// <summary>
  /// Static schema descriptor for this message, used by reflection-based tooling such as JSON
  /// formatting in ToString.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Takes index 2 of CommandsReflection's file descriptor, the third message declared in that
    // schema file. The index must match the schema's message order, or reflection would describe a
    // different message than the one this class encodes.
    get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[2]; }
  }

  /// <summary>
  /// Explicit interface implementation so code holding only an IMessage reaches the same static
  /// descriptor as the typed Descriptor property.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Returns an independent copy through the copy constructor. Because every field is either a
  /// value type or an immutable reference, changing the clone's properties never affects this
  /// instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CmdWrapper Clone() {
    return new CmdWrapper(this);
  }

  /// <summary>Field number for the "t" field.</summary>
  public const int TFieldNumber = 1;
  /// <summary>
  /// Field 1, an int64 written as a plain varint. Zero is the default and is never written, so a
  /// sender cannot distinguish "0" from "not set" on the receiving side. Negative values take ten
  /// bytes on the wire because plain int64 varints sign-extend.
  /// </summary>
  private long t_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long T {
    get { return t_; }
    set {
      t_ = value;
    }
  }

  /// <summary>Field number for the "s" field.</summary>
  public const int SFieldNumber = 5;
  /// <summary>
  /// Field 5. It starts as the empty string rather than null, so readers can use S.Length without a
  /// null check, as GetHashCode, WriteTo, CalculateSize and MergeFrom all do.
  /// </summary>
  private string s_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string S {
    get { return s_; }
    set {
      // Assigning null throws ArgumentNullException instead of storing it, keeping the non-null
      // rule the other members rely on. To clear the field, assign "" instead.
      s_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "cmd_number" field.</summary>
  public const int CmdNumberFieldNumber = 3;
  /// <summary>
  /// Field 3, an int32. A value of 0 is omitted on the wire. A negative value such as -1 is
  /// sign-extended to a ten-byte varint, so with its tag it costs eleven bytes, against two bytes
  /// for 7 or three bytes for 300.
  /// </summary>
  private int cmdNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CmdNumber {
    get { return cmdNumber_; }
    set {
      cmdNumber_ = value;
    }
  }

  /// <summary>Field number for the "result_code" field.</summary>
  public const int ResultCodeFieldNumber = 4;
  /// <summary>
  /// Field 4. It defaults to Success, whose number is 0, so a wrapper reporting success writes
  /// nothing for this field and a receiver that finds the field absent reads Success.
  /// </summary>
  private global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode resultCode_ = global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode ResultCode {
    get { return resultCode_; }
    set {
      resultCode_ = value;
    }
  }

  /// <summary>Field number for the "result_code_extra" field.</summary>
  public const int ResultCodeExtraFieldNumber = 12;
  /// <summary>
  /// Field 12, raw bytes kept exactly as received or assigned. Nothing in this class interprets
  /// them, and the default is ByteString.Empty rather than null.
  /// </summary>
  private pb::ByteString resultCodeExtra_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString ResultCodeExtra {
    get { return resultCodeExtra_; }
    set {
      // Rejects null with ArgumentNullException, the same rule as S. Use ByteString.Empty to
      // clear.
      resultCodeExtra_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "cmd_type" field.</summary>
  public const int CmdTypeFieldNumber = 2;
  /// <summary>
  /// Field 2. It defaults to Unused, number 0, so a wrapper whose type was never set writes nothing
  /// for field 2 and decodes back as Unused.
  /// </summary>
  private global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType cmdType_ = global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.Unused;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType CmdType {
    get { return cmdType_; }
    set {
      cmdType_ = value;
    }
  }

  /// <summary>Field number for the "cmd_data" field.</summary>
  public const int CmdDataFieldNumber = 11;
  /// <summary>
  /// Field 11, the second opaque byte payload. It follows the same rules as ResultCodeExtra: it is
  /// never null, is empty by default, and is omitted from the output when its length is 0.
  /// </summary>
  private pb::ByteString cmdData_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pb::ByteString CmdData {
    get { return cmdData_; }
    set {
      cmdData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// The `as` cast yields null for any object that is not a CmdWrapper, so comparing with another
  /// type, or with null, returns false through the typed overload.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CmdWrapper);
  }

  /// <summary>
  /// Two wrappers are equal when all seven field values match. An identical reference
  /// short-circuits to true before any field is read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CmdWrapper other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (T != other.T) return false;
    // String inequality in C# compares content, so two separately built strings with the same
    // characters count as equal here.
    if (S != other.S) return false;
    if (CmdNumber != other.CmdNumber) return false;
    if (ResultCode != other.ResultCode) return false;
    // ByteString's equality operators compare the byte content, not the reference, so payloads
    // decoded from two different buffers compare equal when their bytes match.
    if (ResultCodeExtra != other.ResultCodeExtra) return false;
    if (CmdType != other.CmdType) return false;
    if (CmdData != other.CmdData) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each field that differs from its default. Fields at their
  /// default contribute nothing, which keeps equal instances hashing alike. Worked example: with
  /// only T = 5 set, long.GetHashCode(5) is 5, so the result is 1 ^ 5 = 4; a wrapper with every
  /// field at its default hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (T != 0L) hash ^= T.GetHashCode();
    if (S.Length != 0) hash ^= S.GetHashCode();
    if (CmdNumber != 0) hash ^= CmdNumber.GetHashCode();
    if (ResultCode != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success) hash ^= ResultCode.GetHashCode();
    if (ResultCodeExtra.Length != 0) hash ^= ResultCodeExtra.GetHashCode();
    if (CmdType != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.Unused) hash ^= CmdType.GetHashCode();
    if (CmdData.Length != 0) hash ^= CmdData.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON for logging and debugging. Enum values print under the names given
  /// in their OriginalName attributes, such as "SUCCESS", rather than their C# identifiers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each non-default field as a tag followed by its value, in ascending field-number order:
  /// 1, 2, 3, 4, 5, 11, 12. Each tag is the field number shifted left three bits, OR the wire type:
  /// 0 for varints and 2 for length-delimited strings and bytes. The stream is written to but not
  /// flushed here. CalculateSize must count exactly the same fields for a length prefix written
  /// around this output to be correct.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (T != 0L) {
      // Tag 8 is field 1 with wire type 0: (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteInt64(T);
    }
    if (CmdType != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.Unused) {
      // Tag 16 is field 2 with wire type 0. The enum is cast to int and written as a varint, so a
      // CmdType of 201 takes two bytes and one of 20001 takes three.
      output.WriteRawTag(16);
      output.WriteEnum((int) CmdType);
    }
    if (CmdNumber != 0) {
      // Tag 24 is field 3 with wire type 0.
      output.WriteRawTag(24);
      output.WriteInt32(CmdNumber);
    }
    if (ResultCode != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success) {
      // Tag 32 is field 4 with wire type 0.
      output.WriteRawTag(32);
      output.WriteEnum((int) ResultCode);
    }
    if (S.Length != 0) {
      // Tag 42 is field 5 with wire type 2: (5 << 3) | 2. The string is written as a byte-length
      // prefix followed by its UTF-8 bytes.
      output.WriteRawTag(42);
      output.WriteString(S);
    }
    if (CmdData.Length != 0) {
      // Tag 90 is field 11 with wire type 2: (11 << 3) | 2. A length prefix precedes the raw
      // bytes.
      output.WriteRawTag(90);
      output.WriteBytes(CmdData);
    }
    if (ResultCodeExtra.Length != 0) {
      // Tag 98 is field 12 with wire type 2: (12 << 3) | 2.
      output.WriteRawTag(98);
      output.WriteBytes(ResultCodeExtra);
    }
  }

  /// <summary>
  /// Returns the exact byte count WriteTo will produce. Each present field costs one tag byte,
  /// because every tag here is below 128, plus the encoded size of its value. The summing order
  /// differs from WriteTo's, which changes nothing because addition is order-free. Worked example:
  /// T = 300, CmdType = ReqLogin and CmdNumber = 7, with all else default, gives 3 + 2 + 2 = 7
  /// bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (T != 0L) {
      // A varint carries seven bits per byte, so T = 300 needs two bytes and adds 1 + 2 = 3. A
      // negative T needs ten bytes and adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(T);
    }
    if (S.Length != 0) {
      // Counts the length prefix plus the UTF-8 byte length, not the character count. "abc" adds 1
      // + (1 + 3) = 5, while a three-character string whose characters each take three bytes in
      // UTF-8 adds 1 + (1 + 9) = 11.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(S);
    }
    if (CmdNumber != 0) {
      // The int32 varint size sign-extends negatives, so CmdNumber = -1 adds 1 + 10 = 11 bytes,
      // while 7 adds 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CmdNumber);
    }
    if (ResultCode != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultCode);
    }
    if (ResultCodeExtra.Length != 0) {
      // Same prefix-plus-content rule as strings: a 200-byte payload needs a two-byte length
      // prefix, so it adds 1 + 2 + 200 = 203.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ResultCodeExtra);
    }
    if (CmdType != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.Unused) {
      // CmdType sizes follow varint thresholds. ReqLogin (1) adds 1 + 1 = 2, ReqTrainArms (201)
      // adds 1 + 2 = 3, and CreateChatRoomUp (20001), being at least 16384, adds 1 + 3 = 4.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CmdType);
    }
    if (CmdData.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(CmdData);
    }
    return size;
  }

  /// <summary>
  /// Copies into this instance each field of other that is not at its default. A default-valued
  /// field in other therefore never clears a value here: if this.CmdNumber is 5 and other.CmdNumber
  /// is 0, CmdNumber stays 5. A null other is ignored and leaves this instance unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CmdWrapper other) {
    if (other == null) {
      return;
    }
    if (other.T != 0L) {
      T = other.T;
    }
    if (other.S.Length != 0) {
      // This goes through the setter, but other.S is already non-null, so the null check cannot
      // fail.
      S = other.S;
    }
    if (other.CmdNumber != 0) {
      CmdNumber = other.CmdNumber;
    }
    if (other.ResultCode != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success) {
      ResultCode = other.ResultCode;
    }
    if (other.ResultCodeExtra.Length != 0) {
      ResultCodeExtra = other.ResultCodeExtra;
    }
    if (other.CmdType != global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.Unused) {
      CmdType = other.CmdType;
    }
    if (other.CmdData.Length != 0) {
      CmdData = other.CmdData;
    }
  }

  /// <summary>
  /// Reads tag/value pairs until ReadTag returns 0, which marks the end of the input or of the
  /// current length limit. A field that appears more than once ends with its last value, because
  /// each case simply overwrites. The method merges into the current state, so fields missing from
  /// the input keep whatever this instance already held.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reading the tag and testing it in one expression lets the loop end at input exhaustion
    // without a separate end check.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags that match no known field are skipped according to their wire type and then
          // dropped, because this class keeps no unknown-field store. Re-serializing a parsed
          // message therefore omits fields this code does not know about.
          input.SkipLastField();
          break;
        case 8: {
          T = input.ReadInt64();
          break;
        }
        case 16: {
          // Assigns the backing field directly, and the cast accepts any integer. A CmdType number
          // not declared in the enum is kept as that raw value and written back unchanged by
          // WriteTo; it does not fall back to Unused.
          cmdType_ = (global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType) input.ReadEnum();
          break;
        }
        case 24: {
          CmdNumber = input.ReadInt32();
          break;
        }
        case 32: {
          // Same direct cast as CmdType: an undeclared ResultCode number survives parsing as its
          // raw integer value.
          resultCode_ = (global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode) input.ReadEnum();
          break;
        }
        case 42: {
          // ReadString decodes the length-prefixed bytes as UTF-8 before the setter stores the
          // result.
          S = input.ReadString();
          break;
        }
        case 90: {
          // ReadBytes returns a new ByteString of the length-prefixed content. It is stored as-is,
          // and its contents are not parsed.
          CmdData = input.ReadBytes();
          break;
        }
        case 98: {
          ResultCodeExtra = input.ReadBytes();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the CmdWrapper message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Message with two optional submessage fields. Unlike the scalar fields of CmdWrapper, null
    /// here means absent, so presence is tracked: a submessage whose own value is 0 is still
    /// written and still compares unequal to a missing one. It has no link in code to CmdWrapper's
    /// ResultCodeExtra bytes field, which stays a raw ByteString.
    /// </summary>
    public sealed class ResultCodeExtra : pb::IMessage<ResultCodeExtra> {
      private static readonly pb::MessageParser<ResultCodeExtra> _parser = new pb::MessageParser<ResultCodeExtra>(() => new ResultCodeExtra());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<ResultCodeExtra> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 0 among the nested types of CmdWrapper's descriptor, which must match the order of
        // nested declarations in the schema.
        get { return global::Com.Albetro.Cod.Protocol.CmdWrapper.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Both submessage fields start null, so a new instance serializes to zero bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ResultCodeExtra() {
      }

      /// <summary>
      /// Deep copy: each present submessage is cloned rather than shared, because those submessages
      /// are mutable. The clone can therefore be edited without changing the source, and a missing
      /// submessage stays null in the copy.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ResultCodeExtra(ResultCodeExtra other) : this() {
        PlayerBanned = other.playerBanned_ != null ? other.PlayerBanned.Clone() : null;
        PlayerMute = other.playerMute_ != null ? other.PlayerMute.Clone() : null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ResultCodeExtra Clone() {
        return new ResultCodeExtra(this);
      }

      public const int PlayerBannedFieldNumber = 1;
      /// <summary>
      /// Field 1, length-delimited. Unlike the string and bytes setters on CmdWrapper, this setter
      /// accepts null, which is how the field is cleared.
      /// </summary>
      private global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerBanned playerBanned_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerBanned PlayerBanned {
        get { return playerBanned_; }
        set {
          playerBanned_ = value;
        }
      }

      public const int PlayerMuteFieldNumber = 2;
      /// <summary>
      /// Field 2, with the same presence rules as PlayerBanned.
      /// </summary>
      private global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerMute playerMute_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerMute PlayerMute {
        get { return playerMute_; }
        set {
          playerMute_ = value;
        }
      }

      /// <summary>
      /// Non-ResultCodeExtra arguments become null through the cast and so compare unequal.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as ResultCodeExtra);
      }

      /// <summary>
      /// object.Equals handles the null cases: both submessages null counts as equal, and one null
      /// with one present counts as unequal. Otherwise it delegates to the submessages' own
      /// value-based Equals.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(ResultCodeExtra other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (!object.Equals(PlayerBanned, other.PlayerBanned)) return false;
        if (!object.Equals(PlayerMute, other.PlayerMute)) return false;
        return true;
      }

      /// <summary>
      /// Starts at 1 and XORs in the hash of each present submessage, so an instance with neither
      /// set hashes to 1. A present submessage holding 0 hashes to 1 itself and turns the result
      /// into 1 ^ 1 = 0, so "present but zero" and "absent" still hash differently.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (playerBanned_ != null) hash ^= PlayerBanned.GetHashCode();
        if (playerMute_ != null) hash ^= PlayerMute.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Tag 10 is field 1 with wire type 2 and tag 18 is field 2 with wire type 2. WriteMessage
      /// emits the submessage's length and then its body. A present submessage holding only
      /// defaults is written as the tag plus a zero length, so its presence survives a round trip.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        if (playerBanned_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(PlayerBanned);
        }
        if (playerMute_ != null) {
          output.WriteRawTag(18);
          output.WriteMessage(PlayerMute);
        }
      }

      /// <summary>
      /// Each present submessage costs one tag byte plus its length prefix and body. Worked
      /// example: PlayerBanned with UnbannedTimeMillis = 1 has a body of 1 tag byte plus 1 byte for
      /// the zigzag value 2, so 2 bytes in all. The prefix adds 1, giving 3, and the outer tag
      /// makes 4.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (playerBanned_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerBanned);
        }
        if (playerMute_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerMute);
        }
        return size;
      }

      /// <summary>
      /// Merges recursively. When other carries a submessage, one is created here if missing and
      /// then merged field by field. An existing submessage is updated rather than replaced, so its
      /// non-zero fields survive when other's copy holds zero. A null other is ignored.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(ResultCodeExtra other) {
        if (other == null) {
          return;
        }
        if (other.playerBanned_ != null) {
          if (playerBanned_ == null) {
            // Assigning the backing field directly creates an empty target, which the following
            // MergeFrom then fills.
            playerBanned_ = new global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerBanned();
          }
          PlayerBanned.MergeFrom(other.PlayerBanned);
        }
        if (other.playerMute_ != null) {
          if (playerMute_ == null) {
            playerMute_ = new global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerMute();
          }
          PlayerMute.MergeFrom(other.PlayerMute);
        }
      }

      /// <summary>
      /// Decodes tags 10 and 18 into the two submessages and skips and drops any other tag. The
      /// loop ends when ReadTag returns 0.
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
              // An existing instance is reused rather than replaced, so if field 1 appears twice
              // in the input, the second occurrence merges into the first instead of discarding
              // it.
              if (playerBanned_ == null) {
                playerBanned_ = new global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerBanned();
              }
              // ReadMessage reads the length prefix, limits reading to that many bytes, and parses
              // the body into playerBanned_ through its own MergeFrom.
              input.ReadMessage(playerBanned_);
              break;
            }
            case 18: {
              // Same reuse rule as field 1: a repeated occurrence of field 2 merges into the
              // existing PlayerMute.
              if (playerMute_ == null) {
                playerMute_ = new global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Types.ResultCodePlayerMute();
              }
              input.ReadMessage(playerMute_);
              break;
            }
          }
        }
      }

      /// <summary>Container for nested types declared in the ResultCodeExtra message type.</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static class Types {
        /// <summary>
        /// Single-field message holding one int64 encoded with zigzag. It has no presence of its
        /// own: a value of 0 serializes to zero bytes, although the enclosing ResultCodeExtra still
        /// records that the submessage exists.
        /// </summary>
        public sealed class ResultCodePlayerBanned : pb::IMessage<ResultCodePlayerBanned> {
          private static readonly pb::MessageParser<ResultCodePlayerBanned> _parser = new pb::MessageParser<ResultCodePlayerBanned>(() => new ResultCodePlayerBanned());
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pb::MessageParser<ResultCodePlayerBanned> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pbr::MessageDescriptor Descriptor {
            // Index 0 among the nested types of ResultCodeExtra's descriptor.
            get { return global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Descriptor.NestedTypes[0]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ResultCodePlayerBanned() {
          }

          /// <summary>
          /// The only field is a long, so copying it makes a fully independent instance.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ResultCodePlayerBanned(ResultCodePlayerBanned other) : this() {
            unbannedTimeMillis_ = other.unbannedTimeMillis_;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ResultCodePlayerBanned Clone() {
            return new ResultCodePlayerBanned(this);
          }

          public const int UnbannedTimeMillisFieldNumber = 1;
          /// <summary>
          /// Field 1, stored as a plain long. Any value, including negatives, is accepted; the
          /// setter performs no range checks.
          /// </summary>
          private long unbannedTimeMillis_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public long UnbannedTimeMillis {
            get { return unbannedTimeMillis_; }
            set {
              unbannedTimeMillis_ = value;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override bool Equals(object other) {
            return Equals(other as ResultCodePlayerBanned);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool Equals(ResultCodePlayerBanned other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            if (UnbannedTimeMillis != other.UnbannedTimeMillis) return false;
            return true;
          }

          /// <summary>
          /// Follows the same rule as the other messages: 1 when the value is 0, otherwise 1 XOR
          /// the long's hash.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override int GetHashCode() {
            int hash = 1;
            if (UnbannedTimeMillis != 0L) hash ^= UnbannedTimeMillis.GetHashCode();
            return hash;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
          }

          /// <summary>
          /// Tag 8 is field 1 with wire type 0. WriteSInt64 applies zigzag encoding before writing
          /// the varint: -1 becomes 1, 1 becomes 2, and 64 becomes 128. Small negative numbers
          /// therefore stay short, at the cost of roughly one extra bit for positives.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void WriteTo(pb::CodedOutputStream output) {
            if (UnbannedTimeMillis != 0L) {
              output.WriteRawTag(8);
              output.WriteSInt64(UnbannedTimeMillis);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int CalculateSize() {
            int size = 0;
            if (UnbannedTimeMillis != 0L) {
              // Sizes the zigzag-encoded value. 63 maps to 126 and fits in one byte, while 64 maps
              // to 128 and needs two, so the total for 64 is 1 + 2 = 3.
              size += 1 + pb::CodedOutputStream.ComputeSInt64Size(UnbannedTimeMillis);
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(ResultCodePlayerBanned other) {
            if (other == null) {
              return;
            }
            // A zero in other does not overwrite a non-zero value here, matching the merge rule
            // used by every scalar field in this file.
            if (other.UnbannedTimeMillis != 0L) {
              UnbannedTimeMillis = other.UnbannedTimeMillis;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  input.SkipLastField();
                  break;
                case 8: {
                  // Must be read with ReadSInt64 to undo the zigzag mapping that WriteTo applied.
                  // If a peer wrote the same tag as a plain int64 varint, a raw 2 would decode
                  // here as 1.
                  UnbannedTimeMillis = input.ReadSInt64();
                  break;
                }
              }
            }
          }
        }

        /// <summary>
        /// Same shape and rules as ResultCodePlayerBanned: one zigzag-encoded int64 at field 1, and
        /// zero values are omitted from the output.
        /// </summary>
        public sealed class ResultCodePlayerMute : pb::IMessage<ResultCodePlayerMute> {
          private static readonly pb::MessageParser<ResultCodePlayerMute> _parser = new pb::MessageParser<ResultCodePlayerMute>(() => new ResultCodePlayerMute());
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pb::MessageParser<ResultCodePlayerMute> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public static pbr::MessageDescriptor Descriptor {
            // Index 1 among the nested types of ResultCodeExtra's descriptor, the second nested
            // message in the schema order.
            get { return global::Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCodeExtra.Descriptor.NestedTypes[1]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ResultCodePlayerMute() {
          }

          /// <summary>
          /// Copies the single long, which gives a fully independent instance.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ResultCodePlayerMute(ResultCodePlayerMute other) : this() {
            unmuteTimeMillis_ = other.unmuteTimeMillis_;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public ResultCodePlayerMute Clone() {
            return new ResultCodePlayerMute(this);
          }

          public const int UnmuteTimeMillisFieldNumber = 1;
          /// <summary>
          /// Field 1 as a plain long. It is encoded with zigzag on the wire, as in the banned
          /// variant.
          /// </summary>
          private long unmuteTimeMillis_;
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public long UnmuteTimeMillis {
            get { return unmuteTimeMillis_; }
            set {
              unmuteTimeMillis_ = value;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override bool Equals(object other) {
            return Equals(other as ResultCodePlayerMute);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public bool Equals(ResultCodePlayerMute other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            if (UnmuteTimeMillis != other.UnmuteTimeMillis) return false;
            return true;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override int GetHashCode() {
            int hash = 1;
            if (UnmuteTimeMillis != 0L) hash ^= UnmuteTimeMillis.GetHashCode();
            return hash;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
          }

          /// <summary>
          /// Tag 8 again: field numbers are scoped per message, so this reuse does not clash with
          /// PlayerBanned's field 1 or with CmdWrapper's tag 8.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void WriteTo(pb::CodedOutputStream output) {
            if (UnmuteTimeMillis != 0L) {
              output.WriteRawTag(8);
              output.WriteSInt64(UnmuteTimeMillis);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public int CalculateSize() {
            int size = 0;
            if (UnmuteTimeMillis != 0L) {
              size += 1 + pb::CodedOutputStream.ComputeSInt64Size(UnmuteTimeMillis);
            }
            return size;
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(ResultCodePlayerMute other) {
            if (other == null) {
              return;
            }
            // A zero in other leaves the current value unchanged.
            if (other.UnmuteTimeMillis != 0L) {
              UnmuteTimeMillis = other.UnmuteTimeMillis;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  input.SkipLastField();
                  break;
                case 8: {
                  // Decoding must match WriteSInt64's zigzag form, as in the banned variant.
                  UnmuteTimeMillis = input.ReadSInt64();
                  break;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Numbers carried in CmdWrapper's field 2. Only the integer crosses the wire, so renumbering
    /// an existing member breaks peers that still use the old number. Renaming a C# member changes
    /// nothing on the wire, while changing an OriginalName changes the JSON form. Numbers are
    /// grouped in loose blocks with gaps, and most Req and Res members sit next to each other, but
    /// neighbours are not guaranteed to pair up; a few exceptions are noted below.
    /// </summary>
    public enum CmdType {
      /// <summary>
      /// Zero is the default: WriteTo omits it, and a wrapper with no field 2 reads back as Unused.
      /// </summary>
      [pbr::OriginalName("Unused")] Unused = 0,
      /// <summary>
      /// 用户登录和登出相关
      /// </summary>
      [pbr::OriginalName("ReqLogin")] ReqLogin = 1,
      /// <summary>
      /// Values 1 to 127 fit in a one-byte varint, so the field costs two bytes on the wire
      /// including its tag.
      /// </summary>
      [pbr::OriginalName("ResLogin")] ResLogin = 2,
      [pbr::OriginalName("ReqLogout")] ReqLogout = 3,
      [pbr::OriginalName("ResLogout")] ResLogout = 4,
      /// <summary>
      /// Numbering skips 5 and 6 here, so no member carries those values; a received 5 or 6 would
      /// be kept only as a raw integer.
      /// </summary>
      [pbr::OriginalName("ReqHeartBeat")] ReqHeartBeat = 7,
      [pbr::OriginalName("ResHeartBeat")] ResHeartBeat = 8,
      [pbr::OriginalName("ReqPlatformBind")] ReqPlatformBind = 10,
      [pbr::OriginalName("ResPlatformBind")] ResPlatformBind = 11,
      [pbr::OriginalName("ReqPlatformBindInfo")] ReqPlatformBindInfo = 14,
      [pbr::OriginalName("ResPlatformBindInfo")] ResPlatformBindInfo = 15,
      [pbr::OriginalName("NotifyRegisterdPushAccount")] NotifyRegisterdPushAccount = 16,
      /// <summary>
      /// 全服通告
      /// </summary>
      [pbr::OriginalName("NotifyBigBroadcast")] NotifyBigBroadcast = 17,
      [pbr::OriginalName("PushBigBroadcast")] PushBigBroadcast = 18,
      /// <summary>
      /// 功能开关
      /// </summary>
      [pbr::OriginalName("PushFunctionSwitch")] PushFunctionSwitch = 19,
      /// <summary>
      /// 开启闪光弹提示
      /// </summary>
      [pbr::OriginalName("PushFlashLight")] PushFlashLight = 20,
      /// <summary>
      /// The OriginalName "ReqClearPII" differs from the C# spelling ReqClearPii. JSON output uses
      /// the OriginalName spelling, so code matching on the text form must use the upper-case
      /// version.
      /// </summary>
      [pbr::OriginalName("ReqClearPII")] ReqClearPii = 21,
      [pbr::OriginalName("ResClearPII")] ResClearPii = 22,
      /// <summary>
      /// 浮游提示（走马灯提示）
      /// </summary>
      [pbr::OriginalName("PushFloatTip")] PushFloatTip = 23,
      /// <summary>
      /// 登陆
      /// </summary>
      [pbr::OriginalName("ReqGetLoginServerInfo")] ReqGetLoginServerInfo = 51,
      [pbr::OriginalName("ResGetLoginServerInfo")] ResGetLoginServerInfo = 52,
      /// <summary>
      /// 文字改名
      /// </summary>
      [pbr::OriginalName("NotifyNameValidate")] NotifyNameValidate = 60,
      [pbr::OriginalName("ReqConfirmRename")] ReqConfirmRename = 61,
      [pbr::OriginalName("ResConfirmRename")] ResConfirmRename = 62,
      [pbr::OriginalName("PushNameValidate")] PushNameValidate = 63,
      /// <summary>
      /// 点券购买资源
      /// </summary>
      [pbr::OriginalName("NotifyBuyPlayerPoint")] NotifyBuyPlayerPoint = 64,
      [pbr::OriginalName("PushAttackMonsterLevel")] PushAttackMonsterLevel = 65,
      [pbr::OriginalName("ReqBuyResource")] ReqBuyResource = 66,
      [pbr::OriginalName("ResBuyResource")] ResBuyResource = 67,
      /// <summary>
      /// 设置里保存游戏语言
      /// </summary>
      [pbr::OriginalName("ReqSavePlayerSettings")] ReqSavePlayerSettings = 68,
      [pbr::OriginalName("ResSavePlayerSettings")] ResSavePlayerSettings = 69,
      /// <summary>
      /// 推送服配置指令
      /// </summary>
      [pbr::OriginalName("PushServerDataConfigId")] PushServerDataConfigId = 70,
      /// <summary>
      /// 术士形象
      /// </summary>
      [pbr::OriginalName("ReqChangeGeneralCharacter")] ReqChangeGeneralCharacter = 71,
      [pbr::OriginalName("ResChangeGeneralCharacter")] ResChangeGeneralCharacter = 72,
      /// <summary>
      /// 术士头像
      /// </summary>
      [pbr::OriginalName("ReqChangeGeneralHeadIcon")] ReqChangeGeneralHeadIcon = 73,
      [pbr::OriginalName("ResChangeGeneralHeadIcon")] ResChangeGeneralHeadIcon = 74,
      /// <summary>
      /// 修改个性签名
      /// </summary>
      [pbr::OriginalName("ReqChangeIntroduction")] ReqChangeIntroduction = 75,
      [pbr::OriginalName("ResChangeIntroduction")] ResChangeIntroduction = 76,
      /// <summary>
      /// 浮游显示奖励获得
      /// </summary>
      [pbr::OriginalName("PushCommonRewardInfo")] PushCommonRewardInfo = 77,
      /// <summary>
      /// 提升主城等级时，弹出提示
      /// </summary>
      [pbr::OriginalName("PushCommanderUpgradeInfo")] PushCommanderUpgradeInfo = 78,
      /// <summary>
      /// 变异建筑
      /// </summary>
      [pbr::OriginalName("NotifyTowerBuildingReplace")] NotifyTowerBuildingReplace = 110,
      [pbr::OriginalName("NotifyBuildingBuild")] NotifyBuildingBuild = 111,
      [pbr::OriginalName("NotifyBuildingUpgrade")] NotifyBuildingUpgrade = 112,
      [pbr::OriginalName("NotifyBuildingMove")] NotifyBuildingMove = 113,
      [pbr::OriginalName("NotifyBuildingSpeedup")] NotifyBuildingSpeedup = 114,
      [pbr::OriginalName("PushBuildingList")] PushBuildingList = 115,
      [pbr::OriginalName("PushBuildingInfo")] PushBuildingInfo = 116,
      /// <summary>
      /// 城镇区域解锁
      /// </summary>
      [pbr::OriginalName("NotifyUnlockArea")] NotifyUnlockArea = 117,
      [pbr::OriginalName("PushUnlockingAreaInfo")] PushUnlockingAreaInfo = 118,
      [pbr::OriginalName("PushAreaList")] PushAreaList = 119,
      /// <summary>
      /// 内城建筑
      /// </summary>
      [pbr::OriginalName("NotifyOutBuildingInset")] NotifyOutBuildingInset = 120,
      [pbr::OriginalName("NotifyOutBuildingRemove")] NotifyOutBuildingRemove = 121,
      [pbr::OriginalName("NotifyOutBuildingChange")] NotifyOutBuildingChange = 122,
      [pbr::OriginalName("PushOutBuildingInfo")] PushOutBuildingInfo = 123,
      /// <summary>
      /// 解锁区域加速
      /// </summary>
      [pbr::OriginalName("NotifyUnlockAreaSpeedup")] NotifyUnlockAreaSpeedup = 124,
      /// <summary>
      /// 装饰元件 
      /// </summary>
      [pbr::OriginalName("NotifyPlaceDecorationBuilding")] NotifyPlaceDecorationBuilding = 125,
      /// <summary>
      /// 拿起装饰建筑
      /// </summary>
      [pbr::OriginalName("NotifyPickUpDecorationBuilding")] NotifyPickUpDecorationBuilding = 126,
      /// <summary>
      /// 资源工厂生产
      /// </summary>
      [pbr::OriginalName("NotifyBuildingResourceRec")] NotifyBuildingResourceRec = 127,
      [pbr::OriginalName("NotifyOutBuildingMixture")] NotifyOutBuildingMixture = 128,
      [pbr::OriginalName("NotifyOutBuildingBreakdown")] NotifyOutBuildingBreakdown = 129,
      [pbr::OriginalName("ReqDispatchWorker")] ReqDispatchWorker = 130,
      [pbr::OriginalName("ResDispatchWorker")] ResDispatchWorker = 131,
      /// <summary>
      /// 内建路相关 #140-159
      /// </summary>
      [pbr::OriginalName("NotifyRoadBuild")] NotifyRoadBuild = 140,
      [pbr::OriginalName("NotifyRoadDestroy")] NotifyRoadDestroy = 141,
      [pbr::OriginalName("PushRoadList")] PushRoadList = 142,
      [pbr::OriginalName("ReqBuildingProsperity")] ReqBuildingProsperity = 150,
      [pbr::OriginalName("ResBuildingProsperity")] ResBuildingProsperity = 151,
      [pbr::OriginalName("PushProsperityShow")] PushProsperityShow = 152,
      [pbr::OriginalName("PushUnlockAreaReward")] PushUnlockAreaReward = 153,
      [pbr::OriginalName("ReqUpdateGarrison")] ReqUpdateGarrison = 160,
      [pbr::OriginalName("ResUpdateGarrison")] ResUpdateGarrison = 161,
      /// <summary>
      /// 术士兵 200-299
      /// </summary>
      [pbr::OriginalName("PushArms")] PushArms = 200,
      [pbr::OriginalName("ReqTrainArms")] ReqTrainArms = 201,
      [pbr::OriginalName("ResTrainArms")] ResTrainArms = 202,
      [pbr::OriginalName("NotifyArmsQueueCancel")] NotifyArmsQueueCancel = 206,
      [pbr::OriginalName("ReqArmsDimissed")] ReqArmsDimissed = 207,
      [pbr::OriginalName("ResArmsDimissed")] ResArmsDimissed = 208,
      [pbr::OriginalName("ReqCureSoldierApply")] ReqCureSoldierApply = 209,
      [pbr::OriginalName("ResCureSoldierApply")] ResCureSoldierApply = 210,
      [pbr::OriginalName("PushHospital")] PushHospital = 211,
      [pbr::OriginalName("ReqWoundedSoldierDimissed")] ReqWoundedSoldierDimissed = 212,
      [pbr::OriginalName("ResWoundedSoldierDimissed")] ResWoundedSoldierDimissed = 213,
      [pbr::OriginalName("ReqGainArmy")] ReqGainArmy = 216,
      [pbr::OriginalName("ResGainArmy")] ResGainArmy = 217,
      [pbr::OriginalName("PushArmyQueueDel")] PushArmyQueueDel = 218,
      [pbr::OriginalName("ReqUpgradeArms")] ReqUpgradeArms = 219,
      [pbr::OriginalName("ResUpgradeArms")] ResUpgradeArms = 220,
      /// <summary>
      /// 术士师门 300-349
      /// </summary>
      [pbr::OriginalName("PushHerosMsg")] PushHerosMsg = 302,
      [pbr::OriginalName("ReqHeroLevelUp")] ReqHeroLevelUp = 303,
      [pbr::OriginalName("ResHeroLevelUp")] ResHeroLevelUp = 304,
      [pbr::OriginalName("ReqHeroRankUp")] ReqHeroRankUp = 305,
      [pbr::OriginalName("ResHeroRankUp")] ResHeroRankUp = 306,
      [pbr::OriginalName("ReqHeroStarUp")] ReqHeroStarUp = 307,
      [pbr::OriginalName("ResHeroStarUp")] ResHeroStarUp = 308,
      [pbr::OriginalName("ReqHeroCompose")] ReqHeroCompose = 309,
      [pbr::OriginalName("ResHeroCompose")] ResHeroCompose = 310,
      [pbr::OriginalName("ReqHeroTalentLearn")] ReqHeroTalentLearn = 311,
      [pbr::OriginalName("ResHeroTalentLearn")] ResHeroTalentLearn = 312,
      /// <summary>
      /// 术士英雄培养所 320-329
      /// 打开英雄培养所
      /// </summary>
      [pbr::OriginalName("ReqHeroCollegeOpen")] ReqHeroCollegeOpen = 320,
      /// <summary>
      /// 打开英雄培养所，回复消息
      /// </summary>
      [pbr::OriginalName("ResHeroCollegeInfo")] ResHeroCollegeInfo = 321,
      /// <summary>
      /// 发起培养请求
      /// </summary>
      [pbr::OriginalName("ReqHeroCollegeTrain")] ReqHeroCollegeTrain = 322,
      /// <summary>
      /// 发起停止培养请求
      /// </summary>
      [pbr::OriginalName("ReqHeroCollegeStop")] ReqHeroCollegeStop = 323,
      /// <summary>
      /// 发起领取培养报酬请求
      /// </summary>
      [pbr::OriginalName("ReqHeroCollegeRec")] ReqHeroCollegeRec = 324,
      /// <summary>
      /// 发起英雄培养所请求加速
      /// </summary>
      [pbr::OriginalName("ReqHeroCollegeSpeedup")] ReqHeroCollegeSpeedup = 325,
      /// <summary>
      /// 发起提升英雄培养所等级请求
      /// </summary>
      [pbr::OriginalName("ReqHeroCollegeUpgrade")] ReqHeroCollegeUpgrade = 326,
      [pbr::OriginalName("PushHeroCollegeInfo")] PushHeroCollegeInfo = 327,
      /// <summary>
      /// 邮件
      /// </summary>
      [pbr::OriginalName("PushMailInfo")] PushMailInfo = 400,
      [pbr::OriginalName("NotifyMarkMail")] NotifyMarkMail = 401,
      [pbr::OriginalName("ReqMailReceiveReward")] ReqMailReceiveReward = 402,
      [pbr::OriginalName("ResMailReceiveReward")] ResMailReceiveReward = 403,
      [pbr::OriginalName("NotifyReadMail")] NotifyReadMail = 404,
      [pbr::OriginalName("NotifySynchronousMail")] NotifySynchronousMail = 405,
      [pbr::OriginalName("NotifyDeleteMail")] NotifyDeleteMail = 406,
      [pbr::OriginalName("ReqPlayerInfo")] ReqPlayerInfo = 500,
      [pbr::OriginalName("ResPlayerInfo")] ResPlayerInfo = 501,
      [pbr::OriginalName("NotifyGuideInfo")] NotifyGuideInfo = 503,
      /// <summary>
      /// 资源显示推送
      /// </summary>
      [pbr::OriginalName("PushResource")] PushResource = 505,
      /// <summary>
      /// 累计登录
      /// </summary>
      [pbr::OriginalName("PushCumulateLoginInfo")] PushCumulateLoginInfo = 506,
      [pbr::OriginalName("ReqCumulateRec")] ReqCumulateRec = 507,
      [pbr::OriginalName("ResCumulateRec")] ResCumulateRec = 508,
      [pbr::OriginalName("ReqModifyPlayerSimpleData")] ReqModifyPlayerSimpleData = 509,
      [pbr::OriginalName("ResModifyPlayerSimpleData")] ResModifyPlayerSimpleData = 510,
      /// <summary>
      /// 角色其他属性
      /// </summary>
      [pbr::OriginalName("PushPlayerPower")] PushPlayerPower = 511,
      [pbr::OriginalName("PushPlayerWorkerNum")] PushPlayerWorkerNum = 512,
      [pbr::OriginalName("PushPlayerLevel")] PushPlayerLevel = 513,
      [pbr::OriginalName("ReqPlayerPanelData")] ReqPlayerPanelData = 514,
      /// <summary>
      /// This Res member is 525, not 515, so the usual next-number pairing with ReqPlayerPanelData
      /// (514) does not hold; look members up by name rather than by adding one.
      /// </summary>
      [pbr::OriginalName("ResPlayerPanelData")] ResPlayerPanelData = 525,
      /// <summary>
      /// 推送新完成的英雄信息
      /// </summary>
      [pbr::OriginalName("PushHero2NewPlayerInfo")] PushHero2NewPlayerInfo = 526,
      [pbr::OriginalName("PushPlayerKillNumber")] PushPlayerKillNumber = 527,
      /// <summary>
      /// PVE页 600-699
      /// 剧情战挑战
      /// </summary>
      [pbr::OriginalName("ReqCampaignChallenge")] ReqCampaignChallenge = 600,
      [pbr::OriginalName("PushCampaignInfo")] PushCampaignInfo = 602,
      /// <summary>
      /// 剧情战扫荡
      /// </summary>
      [pbr::OriginalName("ReqCampaignSweep")] ReqCampaignSweep = 603,
      [pbr::OriginalName("ResCampaignSweep")] ResCampaignSweep = 604,
      /// <summary>
      /// 剧情战宝箱领取
      /// </summary>
      [pbr::OriginalName("ReqCampaignReceive")] ReqCampaignReceive = 605,
      [pbr::OriginalName("ResCampaignReceive")] ResCampaignReceive = 606,
      /// <summary>
      /// 剧情战首次突破
      /// </summary>
      [pbr::OriginalName("PushCampaignFirstBlood")] PushCampaignFirstBlood = 607,
      /// <summary>
      /// 剧情战战队攻击次数
      /// </summary>
      [pbr::OriginalName("PushCampaignAttackNum")] PushCampaignAttackNum = 608,
      /// <summary>
      /// 关卡购买战役点
      /// </summary>
      [pbr::OriginalName("ReqBuyCampaignPoint")] ReqBuyCampaignPoint = 609,
      [pbr::OriginalName("ResBuyCampaignPoint")] ResBuyCampaignPoint = 610,
      /// <summary>
      /// 通知战后对话 
      /// </summary>
      [pbr::OriginalName("NotifyEndDialog")] NotifyEndDialog = 611,
      /// <summary>
      /// 行军对象
      /// </summary>
      [pbr::OriginalName("ReqMarchStart")] ReqMarchStart = 699,
      [pbr::OriginalName("ResMarchStart")] ResMarchStart = 700,
      [pbr::OriginalName("PushMyMarchInfo")] PushMyMarchInfo = 701,
      /// <summary>
      /// 内城行军，履带车回调
      /// </summary>
      [pbr::OriginalName("PushMyMarchList")] PushMyMarchList = 702,
      /// <summary>
      /// PVE关卡阵型改变
      /// </summary>
      [pbr::OriginalName("NotifyPVEFormationChange")] NotifyPveformationChange = 705,
      /// <summary>
      /// 战斗回放
      /// </summary>
      [pbr::OriginalName("ReqPveReplay")] ReqPveReplay = 706,
      [pbr::OriginalName("ReqPvpReplay")] ReqPvpReplay = 707,
      /// <summary>
      /// 其他玩家新行军对象
      /// </summary>
      [pbr::OriginalName("PushOtherMarchAdd")] PushOtherMarchAdd = 708,
      /// <summary>
      /// 行军丢失（我是集结成员）
      /// </summary>
      [pbr::OriginalName("PushOtherMarchDel")] PushOtherMarchDel = 709,
      /// <summary>
      /// 行军变更（我是集结成员）
      /// </summary>
      [pbr::OriginalName("PushOtherMarchUpdate")] PushOtherMarchUpdate = 710,
      /// <summary>
      /// 行军召回
      /// </summary>
      [pbr::OriginalName("ReqMarchCollectBack")] ReqMarchCollectBack = 711,
      /// <summary>
      /// 阵型改变推送，用于停止已行军列表里部队繁殖时，同步在已行军列表中的显示
      /// </summary>
      [pbr::OriginalName("PushFormationChange")] PushFormationChange = 712,
      /// <summary>
      /// 呼叫撤军通知
      /// </summary>
      [pbr::OriginalName("NotifyRecallWorldMarch")] NotifyRecallWorldMarch = 713,
      /// <summary>
      /// 集结详情
      /// </summary>
      [pbr::OriginalName("ReqMarchMassInfo")] ReqMarchMassInfo = 715,
      [pbr::OriginalName("ResMarchMassInfo")] ResMarchMassInfo = 716,
      /// <summary>
      /// 集结解散
      /// </summary>
      [pbr::OriginalName("NotifyMarchMassDismiss")] NotifyMarchMassDismiss = 717,
      /// <summary>
      /// 撤回集结
      /// </summary>
      [pbr::OriginalName("ReqMarchMassRepatriate")] ReqMarchMassRepatriate = 718,
      [pbr::OriginalName("ResMarchMassRepatriate")] ResMarchMassRepatriate = 719,
      /// <summary>
      /// 驻扎下级集结召回
      /// </summary>
      [pbr::OriginalName("NotifyMarchAllianceRecall")] NotifyMarchAllianceRecall = 720,
      /// <summary>
      /// 驻扎允许前来援助的联盟成员
      /// </summary>
      [pbr::OriginalName("ReqMarchAssistInfo")] ReqMarchAssistInfo = 721,
      [pbr::OriginalName("ResMarchAssistInfo")] ResMarchAssistInfo = 722,
      [pbr::OriginalName("ReqPvpBattle")] ReqPvpBattle = 723,
      [pbr::OriginalName("ResPvpBattle")] ResPvpBattle = 724,
      [pbr::OriginalName("ReqPveBattle")] ReqPveBattle = 725,
      [pbr::OriginalName("ResPveBattle")] ResPveBattle = 726,
      /// <summary>
      /// ResPveReplay is 727 while ReqPveReplay is 706, far apart, so neighbouring numbers are not
      /// a reliable way to find a partner member.
      /// </summary>
      [pbr::OriginalName("ResPveReplay")] ResPveReplay = 727,
      /// <summary>
      /// 使用道具    
      /// </summary>
      [pbr::OriginalName("NotifyUseItem")] NotifyUseItem = 800,
      [pbr::OriginalName("PushUserItems")] PushUserItems = 801,
      [pbr::OriginalName("ReqItemLottery")] ReqItemLottery = 802,
      [pbr::OriginalName("ResItemLottery")] ResItemLottery = 803,
      [pbr::OriginalName("ReqOpenRecruitPanel")] ReqOpenRecruitPanel = 804,
      [pbr::OriginalName("ResOpenRecruitPanel")] ResOpenRecruitPanel = 805,
      [pbr::OriginalName("PushRecuritPanelInfo")] PushRecuritPanelInfo = 806,
      /// <summary>
      /// 玩家buff推送
      /// </summary>
      [pbr::OriginalName("PushPlayerBuffs")] PushPlayerBuffs = 850,
      [pbr::OriginalName("PushDelPlayerBuffs")] PushDelPlayerBuffs = 851,
      /// <summary>
      /// 玩家建筑buff推送
      /// </summary>
      [pbr::OriginalName("PushBuildingBuffs")] PushBuildingBuffs = 852,
      [pbr::OriginalName("PushBuildingBuffsDel")] PushBuildingBuffsDel = 853,
      /// <summary>
      /// 道具buff作用效果推送
      /// </summary>
      [pbr::OriginalName("PushBuffEffect")] PushBuffEffect = 854,
      /// <summary>
      /// 上阵装备buff推送
      /// </summary>
      [pbr::OriginalName("PushMachineBuffsDel")] PushMachineBuffsDel = 855,
      [pbr::OriginalName("PushMachineBuffs")] PushMachineBuffs = 856,
      [pbr::OriginalName("PushMachineBuffEffect")] PushMachineBuffEffect = 857,
      [pbr::OriginalName("ReqViewport")] ReqViewport = 900,
      [pbr::OriginalName("ResViewport")] ResViewport = 901,
      [pbr::OriginalName("PushViewportList")] PushViewportList = 903,
      [pbr::OriginalName("ReqResourceFieldRec")] ReqResourceFieldRec = 904,
      /// <summary>
      /// 玩家加载视距需要增加的WorldEntity,推送
      /// </summary>
      [pbr::OriginalName("PushViewportAdd")] PushViewportAdd = 905,
      /// <summary>
      /// 玩家加载视距需要减少的WorldEntity,推送
      /// </summary>
      [pbr::OriginalName("PushViewportDel")] PushViewportDel = 906,
      /// <summary>
      /// 玩家加载视距需要更新的WorldEntity,推送
      /// </summary>
      [pbr::OriginalName("PushViewportUpdate")] PushViewportUpdate = 907,
      /// <summary>
      /// 玩家加载视距通知，检查视距
      /// </summary>
      [pbr::OriginalName("NotifyViewport")] NotifyViewport = 908,
      /// <summary>
      /// 推送资源点add/update
      /// </summary>
      [pbr::OriginalName("PushResourceFieldAddOrUpdate")] PushResourceFieldAddOrUpdate = 910,
      /// <summary>
      /// 移城
      /// </summary>
      [pbr::OriginalName("ReqMoveCity")] ReqMoveCity = 911,
      [pbr::OriginalName("ResMoveCity")] ResMoveCity = 912,
      /// <summary>
      /// 移城成功离开原地图(推送给发起移城指令的玩家)
      /// </summary>
      [pbr::OriginalName("NotifyLeaveWorld")] NotifyLeaveWorld = 913,
      /// <summary>
      /// 侦测索引位置
      /// </summary>
      [pbr::OriginalName("ReqWatchOtherCity")] ReqWatchOtherCity = 914,
      [pbr::OriginalName("ResWatchOtherCity")] ResWatchOtherCity = 915,
      /// <summary>
      /// 使用道具推送（开启移城界面）
      /// </summary>
      [pbr::OriginalName("PushMoveCityByUseItem")] PushMoveCityByUseItem = 916,
      /// <summary>
      /// 通知删除一个WorldEntity(地图调试指令使用)
      /// </summary>
      [pbr::OriginalName("PushWorldEntityRemove")] PushWorldEntityRemove = 917,
      /// <summary>
      /// 队列相关
      /// </summary>
      [pbr::OriginalName("NotifySpeedQueue")] NotifySpeedQueue = 1000,
      /// <summary>
      /// 充值相关
      /// </summary>
      [pbr::OriginalName("NotifyPaySuccess")] NotifyPaySuccess = 1100,
      [pbr::OriginalName("PushPaySuccessResult")] PushPaySuccessResult = 1101,
      [pbr::OriginalName("ReqDiamondBuyGift")] ReqDiamondBuyGift = 1102,
      [pbr::OriginalName("ResDiamondBuyGift")] ResDiamondBuyGift = 1103,
      /// <summary>
      /// 成就任务
      /// </summary>
      [pbr::OriginalName("PushTaskInfo")] PushTaskInfo = 1200,
      /// <summary>
      /// 日程任务
      /// </summary>
      [pbr::OriginalName("PushPlayerTaskActivityInfo")] PushPlayerTaskActivityInfo = 1201,
      [pbr::OriginalName("ReqReceiveTaskActivityReward")] ReqReceiveTaskActivityReward = 1202,
      [pbr::OriginalName("ResReceiveTaskActivityReward")] ResReceiveTaskActivityReward = 1203,
      [pbr::OriginalName("ReqReceiveTaskReward")] ReqReceiveTaskReward = 1204,
      [pbr::OriginalName("ResReceiveTaskReward")] ResReceiveTaskReward = 1205,
      [pbr::OriginalName("PushChapterTaskInfo")] PushChapterTaskInfo = 1206,
      [pbr::OriginalName("ReqReceiveChapterReward")] ReqReceiveChapterReward = 1207,
      [pbr::OriginalName("ResReceiveChapterReward")] ResReceiveChapterReward = 1208,
      /// <summary>
      /// 排行
      /// </summary>
      [pbr::OriginalName("ReqRankingInfo")] ReqRankingInfo = 1250,
      [pbr::OriginalName("ResRankingInfo")] ResRankingInfo = 1251,
      [pbr::OriginalName("ReqAllianceRankingInfo")] ReqAllianceRankingInfo = 1252,
      [pbr::OriginalName("ResAllianceRankingInfo")] ResAllianceRankingInfo = 1253,
      /// <summary>
      /// 委托任务
      /// </summary>
      [pbr::OriginalName("PushCommissionTaskInfo")] PushCommissionTaskInfo = 1320,
      [pbr::OriginalName("ReqRefreshCommissionTask")] ReqRefreshCommissionTask = 1321,
      [pbr::OriginalName("ResRefreshCommissionTask")] ResRefreshCommissionTask = 1322,
      [pbr::OriginalName("ReqReceiveCommissionTaskReward")] ReqReceiveCommissionTaskReward = 1323,
      [pbr::OriginalName("ResReceiveCommissionTaskReward")] ResReceiveCommissionTaskReward = 1324,
      [pbr::OriginalName("ReqStartCommissionTask")] ReqStartCommissionTask = 1325,
      [pbr::OriginalName("ResStartCommissionTask")] ResStartCommissionTask = 1326,
      [pbr::OriginalName("PushCommissionTaskRelatedInfo")] PushCommissionTaskRelatedInfo = 1327,
      [pbr::OriginalName("ReqSpeedCommissionTask")] ReqSpeedCommissionTask = 1328,
      [pbr::OriginalName("ResSpeedCommissionTask")] ResSpeedCommissionTask = 1329,
      /// <summary>
      /// 首充礼包
      /// </summary>
      [pbr::OriginalName("NotifyGetFirstRechargeReward")] NotifyGetFirstRechargeReward = 1400,
      [pbr::OriginalName("PushFirstRechargeLoginInfo")] PushFirstRechargeLoginInfo = 1401,
      /// <summary>
      /// 神盾相关 1500-1520
      /// </summary>
      [pbr::OriginalName("PushWeaponInfo")] PushWeaponInfo = 1500,
      [pbr::OriginalName("ReqWeaponUpgrade")] ReqWeaponUpgrade = 1501,
      [pbr::OriginalName("ResWeaponUpgrade")] ResWeaponUpgrade = 1502,
      [pbr::OriginalName("ReqWeaponUp")] ReqWeaponUp = 1503,
      [pbr::OriginalName("ResWeaponUp")] ResWeaponUp = 1504,
      [pbr::OriginalName("ReqWeaponDown")] ReqWeaponDown = 1505,
      [pbr::OriginalName("ResWeaponDown")] ResWeaponDown = 1506,
      [pbr::OriginalName("PushWeaponPartInfo")] PushWeaponPartInfo = 1507,
      [pbr::OriginalName("ReqWeaponDismantling")] ReqWeaponDismantling = 1508,
      [pbr::OriginalName("ResWeaponDismantling")] ResWeaponDismantling = 1509,
      [pbr::OriginalName("ReqWeaponCreate")] ReqWeaponCreate = 1510,
      [pbr::OriginalName("ResWeaponCreate")] ResWeaponCreate = 1511,
      /// <summary>
      /// ReqWeaponPartCompose is 1513 but its Res partner is 1519, declared at the end of this
      /// group, and 1512 is not declared.
      /// </summary>
      [pbr::OriginalName("ReqWeaponPartCompose")] ReqWeaponPartCompose = 1513,
      [pbr::OriginalName("PushWeaponHandbook")] PushWeaponHandbook = 1514,
      [pbr::OriginalName("ReqWeaponCreateSpeed")] ReqWeaponCreateSpeed = 1515,
      [pbr::OriginalName("ResWeaponCreateSpeed")] ResWeaponCreateSpeed = 1516,
      [pbr::OriginalName("ReqWeaponGet")] ReqWeaponGet = 1517,
      [pbr::OriginalName("ResWeaponGet")] ResWeaponGet = 1518,
      /// <summary>
      /// Declared last in its group but numbered 1519. Declaration order has no meaning on the
      /// wire; only the number counts.
      /// </summary>
      [pbr::OriginalName("ResWeaponPartCompose")] ResWeaponPartCompose = 1519,
      /// <summary>
      /// 商店相关  1600-1699
      /// </summary>
      [pbr::OriginalName("PushShopInfo")] PushShopInfo = 1600,
      [pbr::OriginalName("ReqShopBuy")] ReqShopBuy = 1601,
      [pbr::OriginalName("ResShopBuy")] ResShopBuy = 1602,
      [pbr::OriginalName("ReqShopRefresh")] ReqShopRefresh = 1603,
      [pbr::OriginalName("ResShopRefresh")] ResShopRefresh = 1604,
      [pbr::OriginalName("PushShopRefreshInfo")] PushShopRefreshInfo = 1605,
      [pbr::OriginalName("ReqResExchangeItem")] ReqResExchangeItem = 1607,
      [pbr::OriginalName("ResResExchangeItem")] ResResExchangeItem = 1608,
      /// <summary>
      /// 标记坐标
      /// </summary>
      [pbr::OriginalName("ReqCollectionCoordList")] ReqCollectionCoordList = 1700,
      [pbr::OriginalName("ReqTileCoordMark")] ReqTileCoordMark = 1701,
      [pbr::OriginalName("ReqTileCoordDel")] ReqTileCoordDel = 1702,
      [pbr::OriginalName("ReqTileCoordChange")] ReqTileCoordChange = 1703,
      /// <summary>
      /// 删除响应返回
      /// </summary>
      [pbr::OriginalName("ResTileCoordDel")] ResTileCoordDel = 1704,
      /// <summary>
      /// 联盟宝藏1750-1799
      /// </summary>
      [pbr::OriginalName("ReqAllianceTreasure")] ReqAllianceTreasure = 1750,
      [pbr::OriginalName("ResAllianceTreasure")] ResAllianceTreasure = 1751,
      [pbr::OriginalName("ReqOpenAllianceTreasure")] ReqOpenAllianceTreasure = 1752,
      [pbr::OriginalName("ResOpenAllianceTreasure")] ResOpenAllianceTreasure = 1753,
      [pbr::OriginalName("ReqReceiveAllianceTreasure")] ReqReceiveAllianceTreasure = 1754,
      [pbr::OriginalName("ResReceiveAllianceTreasure")] ResReceiveAllianceTreasure = 1755,
      [pbr::OriginalName("ReqHelpAllianceTreasure")] ReqHelpAllianceTreasure = 1756,
      [pbr::OriginalName("ResHelpAllianceTreasure")] ResHelpAllianceTreasure = 1757,
      [pbr::OriginalName("ReqReceiveHelpReward")] ReqReceiveHelpReward = 1758,
      [pbr::OriginalName("ResReceiveHelpReward")] ResReceiveHelpReward = 1759,
      [pbr::OriginalName("PushAllianceTreasureInfoUpdate")] PushAllianceTreasureInfoUpdate = 1760,
      [pbr::OriginalName("PushAllianceTreasureInfoDel")] PushAllianceTreasureInfoDel = 1761,
      [pbr::OriginalName("PushAllianceTreasureHelpInfoDel")] PushAllianceTreasureHelpInfoDel = 1762,
      [pbr::OriginalName("ReqRefreshTreasureActive")] ReqRefreshTreasureActive = 1763,
      [pbr::OriginalName("ResRefreshTreasureActive")] ResRefreshTreasureActive = 1764,
      [pbr::OriginalName("PushAllianceTreasureHelpInfoAdd")] PushAllianceTreasureHelpInfoAdd = 1765,
      /// <summary>
      /// 联盟相关
      /// </summary>
      [pbr::OriginalName("PushAllianceMemberAdd")] PushAllianceMemberAdd = 1770,
      [pbr::OriginalName("PushAllianceMemberDel")] PushAllianceMemberDel = 1771,
      [pbr::OriginalName("PushAllianceMemberUpdate")] PushAllianceMemberUpdate = 1772,
      [pbr::OriginalName("PushAllianceInfo")] PushAllianceInfo = 1773,
      [pbr::OriginalName("ReqRecommendAlliance")] ReqRecommendAlliance = 1800,
      [pbr::OriginalName("ResRecommendAlliance")] ResRecommendAlliance = 1801,
      [pbr::OriginalName("ReqGainAlliance")] ReqGainAlliance = 1810,
      [pbr::OriginalName("ResGainAlliance")] ResGainAlliance = 1811,
      [pbr::OriginalName("ReqCheckAllianceNickName")] ReqCheckAllianceNickName = 1812,
      [pbr::OriginalName("ResCheckAllianceNickName")] ResCheckAllianceNickName = 1813,
      [pbr::OriginalName("ReqModifyAlliancePermission")] ReqModifyAlliancePermission = 1814,
      [pbr::OriginalName("ResModifyAlliancePermission")] ResModifyAlliancePermission = 1815,
      [pbr::OriginalName("ReqCreateAlliance")] ReqCreateAlliance = 1816,
      [pbr::OriginalName("ResCreateAlliance")] ResCreateAlliance = 1817,
      [pbr::OriginalName("NotifyDismissAlliance")] NotifyDismissAlliance = 1818,
      [pbr::OriginalName("PushDismissAlliance")] PushDismissAlliance = 1819,
      [pbr::OriginalName("ReqTransferAlliance")] ReqTransferAlliance = 1820,
      [pbr::OriginalName("ResTransferAlliance")] ResTransferAlliance = 1821,
      [pbr::OriginalName("ReqModifyAllianceAttr")] ReqModifyAllianceAttr = 1822,
      [pbr::OriginalName("ResModifyAllianceAttr")] ResModifyAllianceAttr = 1823,
      [pbr::OriginalName("ReqCheckAllianceName")] ReqCheckAllianceName = 1824,
      [pbr::OriginalName("ResCheckAllianceName")] ResCheckAllianceName = 1825,
      [pbr::OriginalName("PushAllianceJoinConditionChange")] PushAllianceJoinConditionChange = 1826,
      [pbr::OriginalName("ReqAutoJoinAlliance")] ReqAutoJoinAlliance = 1827,
      [pbr::OriginalName("ResAutoJoinAlliance")] ResAutoJoinAlliance = 1828,
      [pbr::OriginalName("ReqGainAllianceMember")] ReqGainAllianceMember = 1830,
      [pbr::OriginalName("ResGainAllianceMember")] ResGainAllianceMember = 1831,
      [pbr::OriginalName("ReqLeaveAlliance")] ReqLeaveAlliance = 1832,
      [pbr::OriginalName("ResLeaveAlliance")] ResLeaveAlliance = 1833,
      [pbr::OriginalName("ReqJoinApplyAlliance")] ReqJoinApplyAlliance = 1834,
      [pbr::OriginalName("ResJoinApplyAlliance")] ResJoinApplyAlliance = 1835,
      [pbr::OriginalName("ReqReplyApplyAlliance")] ReqReplyApplyAlliance = 1836,
      [pbr::OriginalName("ResReplyApplyAlliance")] ResReplyApplyAlliance = 1837,
      [pbr::OriginalName("ReqKickAllianceMember")] ReqKickAllianceMember = 1838,
      [pbr::OriginalName("ResKickAllianceMember")] ResKickAllianceMember = 1839,
      [pbr::OriginalName("ReqModifyAllianceMemberTitle")] ReqModifyAllianceMemberTitle = 1840,
      [pbr::OriginalName("ResModifyAllianceMemberTitle")] ResModifyAllianceMemberTitle = 1841,
      [pbr::OriginalName("ReqGainAllianceApply")] ReqGainAllianceApply = 1842,
      [pbr::OriginalName("ResGainAllianceApply")] ResGainAllianceApply = 1843,
      /// <summary>
      /// 邀请玩家
      /// </summary>
      [pbr::OriginalName("ReqInviteAlliance")] ReqInviteAlliance = 1844,
      [pbr::OriginalName("ResInviteAlliance")] ResInviteAlliance = 1845,
      /// <summary>
      /// 一键刷新被邀请玩家
      /// </summary>
      [pbr::OriginalName("ReqRefreshInvitePlayer")] ReqRefreshInvitePlayer = 1846,
      [pbr::OriginalName("ResRefreshInvitePlayer")] ResRefreshInvitePlayer = 1847,
      [pbr::OriginalName("ReqModifyAlliancePermissionName")] ReqModifyAlliancePermissionName = 1848,
      [pbr::OriginalName("ResModifyAlliancePermissionName")] ResModifyAlliancePermissionName = 1849,
      /// <summary>
      /// 战报
      /// </summary>
      [pbr::OriginalName("ReqGainAllianceLog")] ReqGainAllianceLog = 1850,
      [pbr::OriginalName("ResGainAllianceLog")] ResGainAllianceLog = 1851,
      /// <summary>
      /// 留言板
      /// </summary>
      [pbr::OriginalName("ReqGainAllianceMessageboard")] ReqGainAllianceMessageboard = 1852,
      [pbr::OriginalName("ResGainAllianceMessageboard")] ResGainAllianceMessageboard = 1853,
      [pbr::OriginalName("ReqSendMessage2Messageboard")] ReqSendMessage2Messageboard = 1854,
      [pbr::OriginalName("ResSendMessage2Messageboard")] ResSendMessage2Messageboard = 1855,
      /// <summary>
      /// science技术
      /// </summary>
      [pbr::OriginalName("PushAllianceTechEffectChange")] PushAllianceTechEffectChange = 1859,
      [pbr::OriginalName("ReqAllianceTechInfo")] ReqAllianceTechInfo = 1860,
      [pbr::OriginalName("ResAllianceTechInfo")] ResAllianceTechInfo = 1861,
      [pbr::OriginalName("ReqRecommandAllianceTech")] ReqRecommandAllianceTech = 1862,
      [pbr::OriginalName("ResRecommandAllianceTech")] ResRecommandAllianceTech = 1863,
      [pbr::OriginalName("ReqUpgradeAllianceTech")] ReqUpgradeAllianceTech = 1864,
      [pbr::OriginalName("ResUpgradeAllianceTech")] ResUpgradeAllianceTech = 1865,
      [pbr::OriginalName("ReqDonateAllianceTech")] ReqDonateAllianceTech = 1866,
      [pbr::OriginalName("ResDonateAllianceTech")] ResDonateAllianceTech = 1867,
      /// <summary>
      /// call for help
      /// </summary>
      [pbr::OriginalName("ReqCallAllianceHelp")] ReqCallAllianceHelp = 1868,
      [pbr::OriginalName("ResCallAllianceHelp")] ResCallAllianceHelp = 1869,
      [pbr::OriginalName("ReqAllianceHelp")] ReqAllianceHelp = 1870,
      [pbr::OriginalName("ResAllianceHelp")] ResAllianceHelp = 1871,
      [pbr::OriginalName("PushAllianceHelpAdd")] PushAllianceHelpAdd = 1872,
      [pbr::OriginalName("PushAllianceHelpDel")] PushAllianceHelpDel = 1873,
      [pbr::OriginalName("PushAllianceHelpUpdate")] PushAllianceHelpUpdate = 1874,
      [pbr::OriginalName("ReqConfirmAllianceInvite")] ReqConfirmAllianceInvite = 1875,
      [pbr::OriginalName("ResConfirmAllianceInvite")] ResConfirmAllianceInvite = 1876,
      [pbr::OriginalName("PushAllianceMemberTitleChange")] PushAllianceMemberTitleChange = 1877,
      [pbr::OriginalName("PushAlliancePermissionChange")] PushAlliancePermissionChange = 1878,
      [pbr::OriginalName("PushAllianceMemberLeave")] PushAllianceMemberLeave = 1879,
      [pbr::OriginalName("PushAllianceBattleMovementAdd")] PushAllianceBattleMovementAdd = 1880,
      [pbr::OriginalName("PushAllianceBattleMovementDel")] PushAllianceBattleMovementDel = 1881,
      [pbr::OriginalName("PushAllianceBattleMovementUpdate")] PushAllianceBattleMovementUpdate = 1882,
      /// <summary>
      /// 联盟建筑1883-1899
      /// </summary>
      [pbr::OriginalName("ReqPlaceAllianceBuilding")] ReqPlaceAllianceBuilding = 1883,
      [pbr::OriginalName("ResPlaceAllianceBuilding")] ResPlaceAllianceBuilding = 1884,
      [pbr::OriginalName("ReqGetAllianceWarRecord")] ReqGetAllianceWarRecord = 1885,
      [pbr::OriginalName("ResGetAllianceWarRecord")] ResGetAllianceWarRecord = 1886,
      /// <summary>
      ///  围墙建筑中有且只有一个联盟中心建筑
      /// </summary>
      [pbr::OriginalName("PushAllianceCenterAdd")] PushAllianceCenterAdd = 1887,
      [pbr::OriginalName("PushAllianceCenterDel")] PushAllianceCenterDel = 1888,
      [pbr::OriginalName("PushAllianceBuilding")] PushAllianceBuilding = 1889,
      [pbr::OriginalName("PushAllianceBuildingDel")] PushAllianceBuildingDel = 1890,
      /// <summary>
      ///  联盟仓库
      /// </summary>
      [pbr::OriginalName("ReqGainAllianceStore")] ReqGainAllianceStore = 1892,
      [pbr::OriginalName("ResGainAllianceStore")] ResGainAllianceStore = 1893,
      [pbr::OriginalName("ReqPurchaseAllianceStore")] ReqPurchaseAllianceStore = 1894,
      [pbr::OriginalName("ResPurchaseAllianceStore")] ResPurchaseAllianceStore = 1895,
      [pbr::OriginalName("ReqReplenishAllianceStore")] ReqReplenishAllianceStore = 1896,
      [pbr::OriginalName("ResReplenishAllianceStore")] ResReplenishAllianceStore = 1897,
      [pbr::OriginalName("ReqGetAllianceTurrentLog")] ReqGetAllianceTurrentLog = 1898,
      [pbr::OriginalName("ResGetAllianceTurrentLog")] ResGetAllianceTurrentLog = 1899,
      /// <summary>
      /// 卫星相关1900-1930
      /// </summary>
      [pbr::OriginalName("PushRadarInfo")] PushRadarInfo = 1900,
      [pbr::OriginalName("ReqSatelliteActivate")] ReqSatelliteActivate = 1901,
      /// <summary>
      /// 请求仓库侦查信息
      /// </summary>
      [pbr::OriginalName("ReqSatelliteShow")] ReqSatelliteShow = 1902,
      [pbr::OriginalName("ReqSatelliteTrain")] ReqSatelliteTrain = 1903,
      [pbr::OriginalName("ResSatelliteInfo")] ResSatelliteInfo = 1904,
      [pbr::OriginalName("PushSatelliteInfo")] PushSatelliteInfo = 1905,
      [pbr::OriginalName("PushSatellite")] PushSatellite = 1906,
      [pbr::OriginalName("PushSatelliteEffectInfo")] PushSatelliteEffectInfo = 1907,
      /// <summary>
      ///  联盟报仇相关
      /// </summary>
      [pbr::OriginalName("ReqOfferGold2AllianceCounterattack")] ReqOfferGold2AllianceCounterattack = 1910,
      [pbr::OriginalName("ResOfferGold2AllianceCounterattack")] ResOfferGold2AllianceCounterattack = 1911,
      [pbr::OriginalName("PushAllianceCounterattackDel")] PushAllianceCounterattackDel = 1912,
      [pbr::OriginalName("ReqAllianceCounterattackList")] ReqAllianceCounterattackList = 1913,
      [pbr::OriginalName("ResAllianceCounterattackList")] ResAllianceCounterattackList = 1914,
      [pbr::OriginalName("ReqAllianceAvenge")] ReqAllianceAvenge = 1915,
      [pbr::OriginalName("ResAllianceAvenge")] ResAllianceAvenge = 1916,
      [pbr::OriginalName("PushAllianceWarhouseInfo")] PushAllianceWarhouseInfo = 1920,
      /// <summary>
      /// 月卡推送
      /// </summary>
      [pbr::OriginalName("PushMonthCardInfo")] PushMonthCardInfo = 1954,
      /// <summary>
      /// 仓库相关
      /// </summary>
      [pbr::OriginalName("ReqStore")] ReqStore = 1960,
      [pbr::OriginalName("ResStore")] ResStore = 1961,
      [pbr::OriginalName("ReqBuyItem")] ReqBuyItem = 1962,
      [pbr::OriginalName("ResBuyItem")] ResBuyItem = 1963,
      [pbr::OriginalName("ReqStoreOneItem")] ReqStoreOneItem = 1964,
      [pbr::OriginalName("ResStoreOneItem")] ResStoreOneItem = 1965,
      [pbr::OriginalName("ReqItemBuyAndUse")] ReqItemBuyAndUse = 1966,
      [pbr::OriginalName("ResItemBuyAndUse")] ResItemBuyAndUse = 1967,
      /// <summary>
      /// 天赋相关
      /// </summary>
      [pbr::OriginalName("ReqUpgradeGeneralTalent")] ReqUpgradeGeneralTalent = 1970,
      [pbr::OriginalName("ResUpgradeGeneralTalent")] ResUpgradeGeneralTalent = 1971,
      [pbr::OriginalName("ReqUpgradeGeneralTalentMax")] ReqUpgradeGeneralTalentMax = 1972,
      [pbr::OriginalName("ResUpgradeGeneralTalentMax")] ResUpgradeGeneralTalentMax = 1973,
      [pbr::OriginalName("ReqResetGeneralTalent")] ReqResetGeneralTalent = 1974,
      [pbr::OriginalName("ResResetGeneralTalent")] ResResetGeneralTalent = 1975,
      [pbr::OriginalName("ReqActiveGeneralTalent")] ReqActiveGeneralTalent = 1976,
      [pbr::OriginalName("ResActiveGeneralTalent")] ResActiveGeneralTalent = 1977,
      /// <summary>
      /// 某个天赋的作用效果发生改变
      /// </summary>
      [pbr::OriginalName("PushTalentEffect")] PushTalentEffect = 1978,
      /// <summary>
      /// 研究科技相关
      /// </summary>
      [pbr::OriginalName("ReqUpgradeTechnology")] ReqUpgradeTechnology = 1980,
      /// <summary>
      /// 提升科技
      /// </summary>
      [pbr::OriginalName("ResUpgradeTechnology")] ResUpgradeTechnology = 1981,
      [pbr::OriginalName("ReqUpgradeTechnologyInstant")] ReqUpgradeTechnologyInstant = 1982,
      [pbr::OriginalName("ResUpgradeTechnologyInstant")] ResUpgradeTechnologyInstant = 1983,
      /// <summary>
      /// 推送科技信息
      /// </summary>
      [pbr::OriginalName("PushTechnology")] PushTechnology = 1984,
      /// <summary>
      /// 推送科技研究队列信息
      /// </summary>
      [pbr::OriginalName("PushTechnologyQueue")] PushTechnologyQueue = 1985,
      [pbr::OriginalName("ReqSpeedTechnologyQueue")] ReqSpeedTechnologyQueue = 1986,
      [pbr::OriginalName("ResSpeedTechnologyQueue")] ResSpeedTechnologyQueue = 1987,
      [pbr::OriginalName("PushTechnologyEffect")] PushTechnologyEffect = 1988,
      /// <summary>
      /// 黑市
      /// </summary>
      [pbr::OriginalName("PushBlackMarket")] PushBlackMarket = 2001,
      [pbr::OriginalName("ReqRefreshBlackMarket")] ReqRefreshBlackMarket = 2002,
      [pbr::OriginalName("ReqExchangeBlackMarket")] ReqExchangeBlackMarket = 2003,
      [pbr::OriginalName("ResExchangeBlackMarket")] ResExchangeBlackMarket = 2004,
      /// <summary>
      /// Last member of the 2001 to 2005 run; numbering then resumes at 2022.
      /// </summary>
      [pbr::OriginalName("ReqCreateBlackMarket")] ReqCreateBlackMarket = 2005,
      /// <summary>
      /// 市政厅
      /// 任命将领、委派治安官
      /// </summary>
      [pbr::OriginalName("ReqOperateAppointHero")] ReqOperateAppointHero = 2022,
      [pbr::OriginalName("ResOperateAppointHero")] ResOperateAppointHero = 2023,
      /// <summary>
      /// 更新市政厅效果
      /// </summary>
      [pbr::OriginalName("PushCityHallEffect")] PushCityHallEffect = 2026,
      /// <summary>
      /// 码头
      /// 请求领取码头奖励
      /// </summary>
      [pbr::OriginalName("ReqRewardHarbour")] ReqRewardHarbour = 2050,
      [pbr::OriginalName("ResRewardHarbour")] ResRewardHarbour = 2051,
      [pbr::OriginalName("PushChestInfo")] PushChestInfo = 2100,
      [pbr::OriginalName("ReqDelChest")] ReqDelChest = 2101,
      [pbr::OriginalName("ResDelChest")] ResDelChest = 2102,
      [pbr::OriginalName("ReqOpenChest")] ReqOpenChest = 2103,
      [pbr::OriginalName("ResOpenChest")] ResOpenChest = 2104,
      [pbr::OriginalName("ReqCancelOpenChest")] ReqCancelOpenChest = 2105,
      [pbr::OriginalName("ResCancelOpenChest")] ResCancelOpenChest = 2106,
      [pbr::OriginalName("ReqSpeedOpenChest")] ReqSpeedOpenChest = 2107,
      [pbr::OriginalName("ResSpeedOpenChest")] ResSpeedOpenChest = 2108,
      [pbr::OriginalName("PushDelChest")] PushDelChest = 2109,
      [pbr::OriginalName("ReqAwardChest")] ReqAwardChest = 2110,
      [pbr::OriginalName("ResAwardChest")] ResAwardChest = 2111,
      [pbr::OriginalName("ReqChestScore")] ReqChestScore = 2112,
      [pbr::OriginalName("ResChestScore")] ResChestScore = 2113,
      /// <summary>
      /// 礼包 2150-2199
      /// 通知礼包全量信息，免费礼包和黄金礼包
      /// </summary>
      [pbr::OriginalName("NotifyIapGiftInfo")] NotifyIapGiftInfo = 2150,
      /// <summary>
      /// 推送礼包奖励领取时间供客户端计算
      /// </summary>
      [pbr::OriginalName("PushIapGiftInfo")] PushIapGiftInfo = 2151,
      [pbr::OriginalName("ReqRewardMonthCard")] ReqRewardMonthCard = 2152,
      [pbr::OriginalName("ResRewardMonthCard")] ResRewardMonthCard = 2153,
      /// <summary>
      /// 充值VIP
      /// </summary>
      [pbr::OriginalName("PushVipInfo")] PushVipInfo = 2200,
      [pbr::OriginalName("PushVipEffect")] PushVipEffect = 2201,
      [pbr::OriginalName("PushVipLevelNeedBuy")] PushVipLevelNeedBuy = 2202,
      /// <summary>
      /// 兑换界面
      /// </summary>
      [pbr::OriginalName("PushExchangeGold")] PushExchangeGold = 2301,
      /// <summary>
      /// 推送分配的第二个建筑队列
      /// </summary>
      [pbr::OriginalName("PushRechargeSecondBuildQueue")] PushRechargeSecondBuildQueue = 2302,
      /// <summary>
      /// 成就系统
      /// </summary>
      [pbr::OriginalName("PushAchievements")] PushAchievements = 2400,
      /// <summary>
      /// 领取成就奖励
      /// </summary>
      [pbr::OriginalName("ReqAchievementReward")] ReqAchievementReward = 2401,
      [pbr::OriginalName("ResAchievementReward")] ResAchievementReward = 2402,
      /// <summary>
      /// 领取成就每日奖励
      /// </summary>
      [pbr::OriginalName("ReqAchievementEveryDayReward")] ReqAchievementEveryDayReward = 2403,
      [pbr::OriginalName("ResAchievementEveryDayReward")] ResAchievementEveryDayReward = 2404,
      /// <summary>
      /// 成就系统勋章设置
      /// </summary>
      [pbr::OriginalName("ReqAchievementMedalShow")] ReqAchievementMedalShow = 2405,
      [pbr::OriginalName("ResAchievementMedalShow")] ResAchievementMedalShow = 2406,
      [pbr::OriginalName("ReqOtherAchievementMedalShow")] ReqOtherAchievementMedalShow = 2407,
      [pbr::OriginalName("ResOtherAchievementMedalShow")] ResOtherAchievementMedalShow = 2408,
      /// <summary>
      /// 配件机械变化推送
      /// </summary>
      [pbr::OriginalName("PushUpdateMachineAndComponent")] PushUpdateMachineAndComponent = 2500,
      /// <summary>
      /// 升级配件
      /// </summary>
      [pbr::OriginalName("NotifyUpgradeMachineComponent")] NotifyUpgradeMachineComponent = 2501,
      /// <summary>
      /// 使用机械军座位技能
      /// </summary>
      [pbr::OriginalName("NotifyUseMachineSkill")] NotifyUseMachineSkill = 2502,
      /// <summary>
      /// 机械军座位技能冷却通知
      /// </summary>
      [pbr::OriginalName("NotifyUpdateMachineStatus")] NotifyUpdateMachineStatus = 2503,
      /// <summary>
      /// 好友信息 2600-2699
      /// </summary>
      [pbr::OriginalName("ReqFriendList")] ReqFriendList = 2600,
      [pbr::OriginalName("ResFriendList")] ResFriendList = 2601,
      [pbr::OriginalName("ReqBlackList")] ReqBlackList = 2602,
      [pbr::OriginalName("ResBlackList")] ResBlackList = 2603,
      [pbr::OriginalName("ReqBlackListAdd")] ReqBlackListAdd = 2604,
      [pbr::OriginalName("ResBlackListAdd")] ResBlackListAdd = 2605,
      [pbr::OriginalName("ReqBlackListRemove")] ReqBlackListRemove = 2606,
      [pbr::OriginalName("ResBlackListRemove")] ResBlackListRemove = 2607,
      [pbr::OriginalName("ReqApplyList")] ReqApplyList = 2608,
      [pbr::OriginalName("ResApplyList")] ResApplyList = 2609,
      [pbr::OriginalName("ReqReceiveFriend")] ReqReceiveFriend = 2610,
      [pbr::OriginalName("ResReceiveFriend")] ResReceiveFriend = 2611,
      [pbr::OriginalName("ReqRefuseFriend")] ReqRefuseFriend = 2612,
      [pbr::OriginalName("ResRefuseFriend")] ResRefuseFriend = 2613,
      [pbr::OriginalName("ReqRecommendFriendList")] ReqRecommendFriendList = 2614,
      [pbr::OriginalName("ResRecommendFriendList")] ResRecommendFriendList = 2615,
      [pbr::OriginalName("ReqSearchFriendList")] ReqSearchFriendList = 2616,
      [pbr::OriginalName("ResSearchFriendList")] ResSearchFriendList = 2617,
      [pbr::OriginalName("ReqAddFriend")] ReqAddFriend = 2618,
      [pbr::OriginalName("ResAddFriend")] ResAddFriend = 2619,
      [pbr::OriginalName("ReqSendGift2Friend")] ReqSendGift2Friend = 2620,
      [pbr::OriginalName("ResSendGift2Friend")] ResSendGift2Friend = 2621,
      [pbr::OriginalName("ReqDelFriend")] ReqDelFriend = 2622,
      [pbr::OriginalName("ResDelFriend")] ResDelFriend = 2623,
      /// <summary>
      /// land covering 2700-2799
      /// 拆除地上地表
      /// </summary>
      [pbr::OriginalName("ReqRemoveAllianceBuilding")] ReqRemoveAllianceBuilding = 2700,
      [pbr::OriginalName("ResRemoveAllianceBuilding")] ResRemoveAllianceBuilding = 2701,
      /// <summary>
      /// 活动 2800-2999
      /// </summary>
      [pbr::OriginalName("PushActivityInfo")] PushActivityInfo = 2800,
      [pbr::OriginalName("NotifyActivityInfo")] NotifyActivityInfo = 2801,
      /// <summary>
      /// 兑换活动
      /// </summary>
      [pbr::OriginalName("ReqExchangeRewardActivityInfo")] ReqExchangeRewardActivityInfo = 2810,
      [pbr::OriginalName("ResExchangeRewardActivityInfo")] ResExchangeRewardActivityInfo = 2811,
      [pbr::OriginalName("ReqRefreshExchangeRewardActivity")] ReqRefreshExchangeRewardActivity = 2812,
      [pbr::OriginalName("ResRefreshExchangeRewardActivity")] ResRefreshExchangeRewardActivity = 2813,
      [pbr::OriginalName("ReqGetExchangeRewardActivity")] ReqGetExchangeRewardActivity = 2814,
      [pbr::OriginalName("ResGetExchangeRewardActivity")] ResGetExchangeRewardActivity = 2815,
      /// <summary>
      /// 新手营地活动
      /// </summary>
      [pbr::OriginalName("ReqBootCampActivityInfo")] ReqBootCampActivityInfo = 2820,
      [pbr::OriginalName("ResBootCampActivityInfo")] ResBootCampActivityInfo = 2821,
      [pbr::OriginalName("ReqAwardBootCampActivity")] ReqAwardBootCampActivity = 2822,
      [pbr::OriginalName("ResAwardBootCampActivity")] ResAwardBootCampActivity = 2823,
      /// <summary>
      /// 循环活动
      /// </summary>
      [pbr::OriginalName("ReqCirculationActivityInfo")] ReqCirculationActivityInfo = 2830,
      [pbr::OriginalName("ResCirculationActivityInfo")] ResCirculationActivityInfo = 2831,
      [pbr::OriginalName("ReqAwardCirculationActivityStar")] ReqAwardCirculationActivityStar = 2832,
      [pbr::OriginalName("ResAwardCirculationActivityStar")] ResAwardCirculationActivityStar = 2833,
      [pbr::OriginalName("PushCirculationActivityReward")] PushCirculationActivityReward = 2834,
      /// <summary>
      /// 感恩节活动
      /// </summary>
      [pbr::OriginalName("ReqThanksgivingActivityInfo")] ReqThanksgivingActivityInfo = 2840,
      [pbr::OriginalName("ResThanksgivingActivityInfo")] ResThanksgivingActivityInfo = 2841,
      [pbr::OriginalName("ReqThanksgivingExchangeItem")] ReqThanksgivingExchangeItem = 2842,
      [pbr::OriginalName("ResThanksgivingExchangeItem")] ResThanksgivingExchangeItem = 2843,
      /// <summary>
      /// 福利增强 
      /// </summary>
      [pbr::OriginalName("ReqAwardLoginActivity")] ReqAwardLoginActivity = 2850,
      [pbr::OriginalName("ResAwardLoginActivity")] ResAwardLoginActivity = 2851,
      [pbr::OriginalName("PushLoginTogTab")] PushLoginTogTab = 2852,
      [pbr::OriginalName("ReqCumulativeLoginActivityInfo")] ReqCumulativeLoginActivityInfo = 2859,
      [pbr::OriginalName("ResCumulativeLoginActivityInfo")] ResCumulativeLoginActivityInfo = 2860,
      [pbr::OriginalName("ReqCumulativeLoginActReward")] ReqCumulativeLoginActReward = 2861,
      [pbr::OriginalName("ResCumulativeLoginActReward")] ResCumulativeLoginActReward = 2862,
      /// <summary>
      /// 最强领主
      /// </summary>
      [pbr::OriginalName("ReqStrongestLordActivityInfo")] ReqStrongestLordActivityInfo = 2870,
      [pbr::OriginalName("ResStrongestLordActivityInfo")] ResStrongestLordActivityInfo = 2871,
      [pbr::OriginalName("ReqStrongestLordHistoryRankInfo")] ReqStrongestLordHistoryRankInfo = 2872,
      [pbr::OriginalName("ResStrongestLordHistoryRankInfo")] ResStrongestLordHistoryRankInfo = 2873,
      [pbr::OriginalName("ReqStrongestLordActivityReward")] ReqStrongestLordActivityReward = 2874,
      [pbr::OriginalName("ResStrongestLordActivityReward")] ResStrongestLordActivityReward = 2875,
      [pbr::OriginalName("ReqShareFacebookActReward")] ReqShareFacebookActReward = 2880,
      [pbr::OriginalName("ResShareFacebookActReward")] ResShareFacebookActReward = 2881,
      /// <summary>
      /// Jumps from the 2800s to 5000. All these members still fit a two-byte varint because they
      /// are below 16384.
      /// </summary>
      [pbr::OriginalName("ReqReceiveHeroPresent")] ReqReceiveHeroPresent = 5000,
      [pbr::OriginalName("ResReceiveHeroPresent")] ResReceiveHeroPresent = 5001,
      /// <summary>
      /// 壁垒 5100-5199
      /// </summary>
      [pbr::OriginalName("PushTrap")] PushTrap = 5100,
      [pbr::OriginalName("ReqCreateTrap")] ReqCreateTrap = 5101,
      [pbr::OriginalName("ResCreateTrap")] ResCreateTrap = 5102,
      [pbr::OriginalName("NotifyTrapQueueCancel")] NotifyTrapQueueCancel = 5103,
      [pbr::OriginalName("NotifyTrapQueueSpeedUp")] NotifyTrapQueueSpeedUp = 5104,
      [pbr::OriginalName("ReqTrapDimissed")] ReqTrapDimissed = 5105,
      [pbr::OriginalName("ResTrapDimissed")] ResTrapDimissed = 5106,
      /// <summary>
      /// 壁垒收回
      /// </summary>
      [pbr::OriginalName("ReqGainTrap")] ReqGainTrap = 5107,
      [pbr::OriginalName("ResGainTrap")] ResGainTrap = 5108,
      [pbr::OriginalName("PushTrapQueueDel")] PushTrapQueueDel = 5109,
      /// <summary>
      /// 城防5150-5199
      /// </summary>
      [pbr::OriginalName("PushCityWallDefenseInfo")] PushCityWallDefenseInfo = 5150,
      [pbr::OriginalName("ReqAddDefenseVal")] ReqAddDefenseVal = 5151,
      [pbr::OriginalName("ResAddDefenseVal")] ResAddDefenseVal = 5152,
      [pbr::OriginalName("ReqPutOutFire")] ReqPutOutFire = 5153,
      [pbr::OriginalName("ResPutOutFire")] ResPutOutFire = 5154,
      [pbr::OriginalName("PushResetCityWallDefenseInfo")] PushResetCityWallDefenseInfo = 5155,
      [pbr::OriginalName("ReqSyncCityWallDefenseInfo")] ReqSyncCityWallDefenseInfo = 5156,
      [pbr::OriginalName("ResSyncCityWallDefenseInfo")] ResSyncCityWallDefenseInfo = 5157,
      [pbr::OriginalName("NotifyMoveCityTip")] NotifyMoveCityTip = 5158,
      /// <summary>
      /// 推送开关
      /// </summary>
      [pbr::OriginalName("PushRedNotify")] PushRedNotify = 5200,
      /// <summary>
      /// 弹窗，推送1对1的信息，客户端弹窗显示
      /// </summary>
      [pbr::OriginalName("PushPopupNotify")] PushPopupNotify = 5300,
      /// <summary>
      /// 聊天系统
      /// 创建聊天室
      /// </summary>
      [pbr::OriginalName("CreateChatRoomUp")] CreateChatRoomUp = 20001,
      [pbr::OriginalName("CreateChatRoomDown")] CreateChatRoomDown = 20002,
      /// <summary>
      /// 管理聊天室人员
      /// </summary>
      [pbr::OriginalName("ManagerChatRoomMemberUp")] ManagerChatRoomMemberUp = 20003,
      [pbr::OriginalName("ManagerChatRoomMemberDown")] ManagerChatRoomMemberDown = 20004,
      /// <summary>
      /// 请求聊天消息(请求所有聊天室范围内的聊天)
      /// </summary>
      [pbr::OriginalName("GainChatMessageUp")] GainChatMessageUp = 20021,
      [pbr::OriginalName("GainChatMessageDown")] GainChatMessageDown = 20022,
      /// <summary>
      /// 发送聊天消息
      /// </summary>
      [pbr::OriginalName("SendChatMessageUp")] SendChatMessageUp = 20023,
      [pbr::OriginalName("SendChatMessageDown")] SendChatMessageDown = 20024,
      [pbr::OriginalName("TranslationMessageUp")] TranslationMessageUp = 20025,
      [pbr::OriginalName("TranslationMessageDown")] TranslationMessageDown = 20026,
      [pbr::OriginalName("ReqFightReportInChat")] ReqFightReportInChat = 20027,
      [pbr::OriginalName("ResFightReportInChat")] ResFightReportInChat = 20028,
      /// <summary>
      /// 通知最新聊天消息的顺序号
      /// </summary>
      [pbr::OriginalName("NotifyLastMessageOrderInChat")] NotifyLastMessageOrderInChat = 20029,
      [pbr::OriginalName("PushLastMessageOrderInChat")] PushLastMessageOrderInChat = 20030,
      [pbr::OriginalName("ReqReportChat")] ReqReportChat = 20031,
      [pbr::OriginalName("ResReportChat")] ResReportChat = 20032,
      /// <summary>
      /// 23331 to 23333 form a separate run well after the 20001 to 20032 chat block.
      /// </summary>
      [pbr::OriginalName("PushAnnouncement")] PushAnnouncement = 23331,
      [pbr::OriginalName("ReqAnnouncement")] ReqAnnouncement = 23332,
      [pbr::OriginalName("ResAnnouncement")] ResAnnouncement = 23333,
      /// <summary>
      /// 世界Boss
      /// 玩家申请查看世界Boss页面
      /// </summary>
      [pbr::OriginalName("ReqWorldBossInfo")] ReqWorldBossInfo = 24001,
      /// <summary>
      /// 玩家申请查看世界Boss页面（返回）
      /// </summary>
      [pbr::OriginalName("ResWorldBossInfo")] ResWorldBossInfo = 24002,
      /// <summary>
      /// 推送生命值更新信息
      /// </summary>
      [pbr::OriginalName("PushWorldBossRefreshInfo")] PushWorldBossRefreshInfo = 24003,
      /// <summary>
      /// 巨人宝库系统
      /// 推送联盟巨人宝库信息
      /// </summary>
      [pbr::OriginalName("PushAllianceGiftGiant")] PushAllianceGiftGiant = 24101,
      [pbr::OriginalName("ReqAllianceGiftCommanList")] ReqAllianceGiftCommanList = 24102,
      [pbr::OriginalName("ResAllianceGiftCommanList")] ResAllianceGiftCommanList = 24103,
      /// <summary>
      /// 开启制定宝物（单个开启，批量开启，一键开启）
      /// </summary>
      [pbr::OriginalName("ReqOpenAllianceGift")] ReqOpenAllianceGift = 24104,
      [pbr::OriginalName("ResOpenAllianceGift")] ResOpenAllianceGift = 24105,
      [pbr::OriginalName("ReqDelAllianceGift")] ReqDelAllianceGift = 24106,
      [pbr::OriginalName("ResDelAllianceGift")] ResDelAllianceGift = 24107,
      /// <summary>
      /// 联盟帮助推送
      /// </summary>
      [pbr::OriginalName("PushAllianceHelpInfo")] PushAllianceHelpInfo = 24201,
      /// <summary>
      /// 下载扩展包奖励领取
      /// </summary>
      [pbr::OriginalName("NotifyDownLoadExtPackageReward")] NotifyDownLoadExtPackageReward = 24301,
      /// <summary>
      /// 玩家线下补偿
      /// </summary>
      [pbr::OriginalName("ReqPlayerCompensation")] ReqPlayerCompensation = 24401,
      /// <summary>
      /// 玩家线下补偿返回
      /// </summary>
      [pbr::OriginalName("ResPlayerCompensation")] ResPlayerCompensation = 24402,
      /// <summary>
      /// 玩家补偿推送
      /// </summary>
      [pbr::OriginalName("PushPlayerCompensation")] PushPlayerCompensation = 24403,
      /// <summary>
      /// 装备打制推送
      /// </summary>
      [pbr::OriginalName("PushAllGeneralEquipmentInfo")] PushAllGeneralEquipmentInfo = 24601,
      /// <summary>
      /// 武将装备
      /// </summary>
      [pbr::OriginalName("PushGeneralEquipmentInfo")] PushGeneralEquipmentInfo = 24602,
      /// <summary>
      /// 删除装备
      /// </summary>
      [pbr::OriginalName("PushDelGeneralEquipmentInfo")] PushDelGeneralEquipmentInfo = 24603,
      /// <summary>
      /// 武将公共队列
      /// </summary>
      [pbr::OriginalName("PushAllCommonQueueInfo")] PushAllCommonQueueInfo = 24604,
      [pbr::OriginalName("PushCommonQueueInfo")] PushCommonQueueInfo = 24605,
      [pbr::OriginalName("ReqDressOrDownGeneralEquipment")] ReqDressOrDownGeneralEquipment = 24606,
      [pbr::OriginalName("ResDressOrDownGeneralEquipment")] ResDressOrDownGeneralEquipment = 24607,
      /// <summary>
      /// CD加速
      /// </summary>
      [pbr::OriginalName("ReqCommonQueueSpeedUp")] ReqCommonQueueSpeedUp = 24608,
      [pbr::OriginalName("ResCommonQueueSpeedUp")] ResCommonQueueSpeedUp = 24609,
      /// <summary>
      /// 队列取消
      /// </summary>
      [pbr::OriginalName("ReqCommonQueueCancle")] ReqCommonQueueCancle = 24610,
      [pbr::OriginalName("ResCommonQueueCancle")] ResCommonQueueCancle = 24611,
      /// <summary>
      /// 材料合成
      /// </summary>
      [pbr::OriginalName("ReqMaterialsCompound")] ReqMaterialsCompound = 24612,
      [pbr::OriginalName("ResMaterialsCompound")] ResMaterialsCompound = 24613,
      /// <summary>
      ///装备分解
      /// </summary>
      [pbr::OriginalName("ReqGeneralEquipmentDecompose")] ReqGeneralEquipmentDecompose = 24614,
      [pbr::OriginalName("ResGeneralEquipmentDecompose")] ResGeneralEquipmentDecompose = 24615,
      [pbr::OriginalName("PushEquipEffect")] PushEquipEffect = 24616,
      /// <summary>
      /// 材料分解
      /// </summary>
      [pbr::OriginalName("ReqMaterialsDecompound")] ReqMaterialsDecompound = 24619,
      [pbr::OriginalName("ResMaterialsDecompound")] ResMaterialsDecompound = 24620,
      /// <summary>
      /// 武将装备方案
      /// </summary>
      [pbr::OriginalName("PushEquipDressDesign")] PushEquipDressDesign = 24621,
      /// <summary>
      /// 新增修改装备方案
      /// </summary>
      [pbr::OriginalName("ReqSaveEquipDressDesign")] ReqSaveEquipDressDesign = 24622,
      [pbr::OriginalName("ResSaveEquipDressDesign")] ResSaveEquipDressDesign = 24623,
      /// <summary>
      /// 使用装备方案
      /// </summary>
      [pbr::OriginalName("ReqUseEquipDressDesign")] ReqUseEquipDressDesign = 24624,
      /// <summary>
      /// Highest member at 24625. It still fits a three-byte varint, since three bytes hold values
      /// up to 2097151.
      /// </summary>
      [pbr::OriginalName("ResUseEquipDressDesign")] ResUseEquipDressDesign = 24625,
    }

    /// <summary>
    /// Numbers carried in CmdWrapper's field 4, where Success (0) is the default and is never
    /// written. Declaration order is not numeric order in several places, and some runs have gaps,
    /// so only the integer values matter; renumbering a member breaks compatibility with peers,
    /// while renaming it does not. These values share numbers with CmdType members, for example
    /// 20001 appears in both, so casting between the two enums by number mixes unrelated meanings.
    /// </summary>
    public enum ResultCode {
      /// <summary>
      /// A wrapper carrying this value writes no field 4 at all, and a receiver that sees no field
      /// 4 reads back Success.
      /// </summary>
      [pbr::OriginalName("SUCCESS")] Success = 0,
      [pbr::OriginalName("SERVER_RUNTIME_EXCEPTION")] ServerRuntimeException = 1,
      [pbr::OriginalName("UNKNOWN_CMD_TYPE_EXCEPTION")] UnknownCmdTypeException = 2,
      [pbr::OriginalName("BUILDING_NOT_FOUND")] BuildingNotFound = 3,
      [pbr::OriginalName("ARMS_NOT_FOUND")] ArmsNotFound = 4,
      [pbr::OriginalName("BUILDING_LIMIT_ERROR")] BuildingLimitError = 5,
      /// <summary>
      /// Numbering skips 6, so a received 6 would be kept only as an undeclared raw integer.
      /// </summary>
      [pbr::OriginalName("WARNING_ILLEGAL_PARAM")] WarningIllegalParam = 7,
      [pbr::OriginalName("RESULT_PLAYER_ERROR")] ResultPlayerError = 8,
      [pbr::OriginalName("QUEUE_NOT_EXIST")] QueueNotExist = 9,
      [pbr::OriginalName("RESOURCE_NOT_ENOUGH")] ResourceNotEnough = 10,
      [pbr::OriginalName("POINT_INSUFFICIENT")] PointInsufficient = 11,
      [pbr::OriginalName("RECHARGE_NOT_ENOUTH")] RechargeNotEnouth = 12,
      [pbr::OriginalName("POPULATION_NOT_ENOUGH")] PopulationNotEnough = 13,
      [pbr::OriginalName("RESOURCE_FULL")] ResourceFull = 14,
      [pbr::OriginalName("SERVER_PLAYER_FULL")] ServerPlayerFull = 15,
      [pbr::OriginalName("ITEM_NOT_ENOUGH")] ItemNotEnough = 16,
      [pbr::OriginalName("ENABLE_QUEUE_NOT_ENOUGH")] EnableQueueNotEnough = 17,
      [pbr::OriginalName("REWARD_ALREADY_RECEIVED")] RewardAlreadyReceived = 18,
      [pbr::OriginalName("QUEUE_ALREADY_FINISHED")] QueueAlreadyFinished = 19,
      [pbr::OriginalName("QUEUE_NOT_FINISHED")] QueueNotFinished = 20,
      [pbr::OriginalName("RECHARGE_CURRENCY_NOT_ENOUGH")] RechargeCurrencyNotEnough = 21,
      [pbr::OriginalName("HERO_STATE_ERROR")] HeroStateError = 22,
      [pbr::OriginalName("GAME_COIN_NOT_ENOUTH")] GameCoinNotEnouth = 23,
      [pbr::OriginalName("CUMULATE_LOGIN_DAY_NOT_ENOUGH")] CumulateLoginDayNotEnough = 24,
      [pbr::OriginalName("REWARD_HAS_BEEN_RECEIVED")] RewardHasBeenReceived = 25,
      [pbr::OriginalName("LEVEL_NOT_ENOUGH")] LevelNotEnough = 26,
      [pbr::OriginalName("ARMY_NOT_ENOUGH")] ArmyNotEnough = 27,
      [pbr::OriginalName("ITEM_NOT_MATCH")] ItemNotMatch = 28,
      [pbr::OriginalName("ITEM_NOT_EXIST")] ItemNotExist = 29,
      [pbr::OriginalName("WORKER_NOT_ENOUGH")] WorkerNotEnough = 30,
      [pbr::OriginalName("ITEM_CAN_NOT_USE")] ItemCanNotUse = 31,
      [pbr::OriginalName("OUT_OF_MAX")] OutOfMax = 32,
      [pbr::OriginalName("LANG_ISNOT_OPEN")] LangIsnotOpen = 33,
      [pbr::OriginalName("REACH_MAX_LEVEL")] ReachMaxLevel = 34,
      [pbr::OriginalName("GENERAL_TALENT_POINT_NOT_ENOUGH")] GeneralTalentPointNotEnough = 35,
      [pbr::OriginalName("PRE_CONDITION_LIMIT")] PreConditionLimit = 36,
      [pbr::OriginalName("ARMY_TOTAL_UPPER_LIMIT")] ArmyTotalUpperLimit = 37,
      [pbr::OriginalName("PLAYER_LEAVE_WORLD")] PlayerLeaveWorld = 38,
      [pbr::OriginalName("TOWER_HAS_BEEN_PICKUP")] TowerHasBeenPickup = 39,
      [pbr::OriginalName("IS_NOT_TOWER")] IsNotTower = 40,
      [pbr::OriginalName("TOWER_HAS_BEEN_PLACED")] TowerHasBeenPlaced = 41,
      /// <summary>
      /// These OriginalNames mix case, as in "Resource_Can_Lock", unlike the upper-case names
      /// around them. JSON text uses them exactly as written.
      /// </summary>
      [pbr::OriginalName("Resource_Can_Lock")] ResourceCanLock = 42,
      [pbr::OriginalName("Resource_Oil_Lock")] ResourceOilLock = 43,
      [pbr::OriginalName("Resource_Steel_Lock")] ResourceSteelLock = 44,
      [pbr::OriginalName("Resource_Tombarthite_Lock")] ResourceTombarthiteLock = 45,
      [pbr::OriginalName("Function_Closed")] FunctionClosed = 46,
      [pbr::OriginalName("PLAYER_BANNED")] PlayerBanned = 47,
      [pbr::OriginalName("PLAYER_MUTE")] PlayerMute = 48,
      /// <summary>
      /// Jumps from 48 to 101. Values from 128 upward take a two-byte varint, so 101 is the last
      /// group in this stretch whose field still costs only two bytes.
      /// </summary>
      [pbr::OriginalName("HOSTBUILDING_ERROR")] HostbuildingError = 101,
      [pbr::OriginalName("ARMY_LOCKED")] ArmyLocked = 102,
      [pbr::OriginalName("TRAINQUEUE_CAPCITY_OVERFLOW")] TrainqueueCapcityOverflow = 103,
      [pbr::OriginalName("TRAP_LOCKED")] TrapLocked = 104,
      [pbr::OriginalName("TRAPQUEUE_CAPCITY_OVERFLOW")] TrapqueueCapcityOverflow = 105,
      [pbr::OriginalName("TRAINQUEUE_CAPCITY_ALL_OVERFLOW")] TrainqueueCapcityAllOverflow = 106,
      /// <summary>
      /// 107 and 108 are not declared between TrainqueueCapcityAllOverflow (106) and this member
      /// (109).
      /// </summary>
      [pbr::OriginalName("THE_POPULATION_HAS_REACHED_THE_UPPER_LIMIT")] ThePopulationHasReachedTheUpperLimit = 109,
      [pbr::OriginalName("MARCH_CALL_BACK_FORBIDDEN")] MarchCallBackForbidden = 300,
      [pbr::OriginalName("QUEUE_MARCH_TARGET_ERROR")] QueueMarchTargetError = 301,
      [pbr::OriginalName("MARCH_NO_FORMATION")] MarchNoFormation = 302,
      [pbr::OriginalName("MARCH_QUEUE_NUM_NOT_ENOUGH")] MarchQueueNumNotEnough = 303,
      [pbr::OriginalName("MARCH_QUEUE_NULL")] MarchQueueNull = 304,
      [pbr::OriginalName("SPEED_FORBIDDEN_BATTLE_STATE")] SpeedForbiddenBattleState = 305,
      [pbr::OriginalName("TARGET_PROTECTED")] TargetProtected = 306,
      [pbr::OriginalName("MARCH_MASS_TEAM_FULL")] MarchMassTeamFull = 307,
      [pbr::OriginalName("MARCH_MASS_HAS_JOINED")] MarchMassHasJoined = 308,
      [pbr::OriginalName("MARCH_TROOPS_LIMIT")] MarchTroopsLimit = 309,
      [pbr::OriginalName("TARGET_BATTLE_FORBIDDEN")] TargetBattleForbidden = 400,
      [pbr::OriginalName("BUILDING_QUEUE_FULL")] BuildingQueueFull = 401,
      [pbr::OriginalName("BUILDING_POSITION_ERROR")] BuildingPositionError = 402,
      [pbr::OriginalName("BUILDING_REQUIREBLOCKID")] BuildingRequireblockid = 403,
      [pbr::OriginalName("BUILDING_QUEUE_FREE_TIME")] BuildingQueueFreeTime = 404,
      [pbr::OriginalName("BUILDING_UNMOVABLE")] BuildingUnmovable = 405,
      [pbr::OriginalName("BUILDING_FRONT_NOT_ENOUGH")] BuildingFrontNotEnough = 406,
      [pbr::OriginalName("OUTBUILDING_INDEX_LEVEL_NOT_ENOUGH")] OutbuildingIndexLevelNotEnough = 450,
      [pbr::OriginalName("OUTBUILDING_TYPE_NOT_MATCH")] OutbuildingTypeNotMatch = 451,
      [pbr::OriginalName("OUTBUILDING_TYPE_MAX")] OutbuildingTypeMax = 452,
      [pbr::OriginalName("OUTBUILDING_INDEX_HAS_INSET")] OutbuildingIndexHasInset = 453,
      [pbr::OriginalName("OUTBUILDING_CANT_MIXTURE")] OutbuildingCantMixture = 454,
      [pbr::OriginalName("OUTBUILDING_CANT_BREAKDOWN")] OutbuildingCantBreakdown = 455,
      [pbr::OriginalName("OUTBUILDING_NOT_EXISTS")] OutbuildingNotExists = 456,
      [pbr::OriginalName("BUILDING_CAN_NOT_DISPATCH_WORWKER")] BuildingCanNotDispatchWorwker = 457,
      [pbr::OriginalName("DISPATCH_WORKER_OVERFLOW")] DispatchWorkerOverflow = 458,
      [pbr::OriginalName("RESOURCEFIELD_NULL")] ResourcefieldNull = 502,
      [pbr::OriginalName("RESOURCEFIELD_IS_NOT_YOURS")] ResourcefieldIsNotYours = 503,
      [pbr::OriginalName("ROAD_OCCUPIED")] RoadOccupied = 550,
      [pbr::OriginalName("MAIL_MAX_ERROR")] MailMaxError = 601,
      [pbr::OriginalName("CAMPAIGN_NO_FRONT")] CampaignNoFront = 700,
      [pbr::OriginalName("CAMPAIGN_ATTACKNUM_NOT_ENOUGH")] CampaignAttacknumNotEnough = 701,
      [pbr::OriginalName("TASK_ACTIVITY_NOT_ENOUGH")] TaskActivityNotEnough = 800,
      [pbr::OriginalName("TASK_ACTIVITY_REWARD_RECEIVED")] TaskActivityRewardReceived = 801,
      [pbr::OriginalName("HERO_HAS_OWN")] HeroHasOwn = 901,
      [pbr::OriginalName("HERO_NOT_HAS_OWN")] HeroNotHasOwn = 902,
      [pbr::OriginalName("HERO_TALENT_NOT_MATE")] HeroTalentNotMate = 903,
      [pbr::OriginalName("HERO_SKILL_NOT_MATE")] HeroSkillNotMate = 904,
      [pbr::OriginalName("HERO_SKILL_OVER_MAXNUM")] HeroSkillOverMaxnum = 905,
      [pbr::OriginalName("HERO_TALENT_LEARN_PREPOINT")] HeroTalentLearnPrepoint = 906,
      [pbr::OriginalName("HERO_TALENT_HAS_LEARNED")] HeroTalentHasLearned = 907,
      [pbr::OriginalName("HERO_SKILL_HAS_LEARNED")] HeroSkillHasLearned = 908,
      [pbr::OriginalName("HERO_SKILL_ISINNATE")] HeroSkillIsinnate = 909,
      [pbr::OriginalName("HERO_IS_MAX_LEVEL")] HeroIsMaxLevel = 910,
      [pbr::OriginalName("HERO_COLLEGE_POSITION_HAS_OPEN")] HeroCollegePositionHasOpen = 920,
      [pbr::OriginalName("HERO_COLLEGE_POSITION_NOT_OPEN")] HeroCollegePositionNotOpen = 921,
      [pbr::OriginalName("HERO_COLLEGE_POSITION_NOT_IDLE")] HeroCollegePositionNotIdle = 922,
      [pbr::OriginalName("WEAPON_NOT_HAS")] WeaponNotHas = 1000,
      [pbr::OriginalName("WEAPON_LEVEL_MAX")] WeaponLevelMax = 1001,
      [pbr::OriginalName("WEAPON_PART_NOT_MATCH")] WeaponPartNotMatch = 1002,
      [pbr::OriginalName("WEAPON_PART_NOT_ENOUGH")] WeaponPartNotEnough = 1003,
      [pbr::OriginalName("WEAPON_HAS_USED")] WeaponHasUsed = 1004,
      [pbr::OriginalName("WEAPON_PART_HAS_LOAD")] WeaponPartHasLoad = 1005,
      [pbr::OriginalName("WEAPON_BUILD_POSITION_ERROR")] WeaponBuildPositionError = 1006,
      [pbr::OriginalName("WEAPON_BUILD_SPEED_NOT")] WeaponBuildSpeedNot = 1007,
      [pbr::OriginalName("WEAPON_BUILD_NotEnough_Book")] WeaponBuildNotEnoughBook = 1008,
      [pbr::OriginalName("WEAPON_BUILD_NotEnough_Material")] WeaponBuildNotEnoughMaterial = 1009,
      [pbr::OriginalName("WEAPON_THIS_HERO_NOT_TO_USE_THIS_WEAPON")] WeaponThisHeroNotToUseThisWeapon = 1010,
      [pbr::OriginalName("CHEST_OPEN")] ChestOpen = 1050,
      [pbr::OriginalName("CHEST_NOT_OPEN")] ChestNotOpen = 1051,
      [pbr::OriginalName("ACHIEVEMENT_REWARD_HAS_REC")] AchievementRewardHasRec = 1101,
      [pbr::OriginalName("ACHIEVEMENT_MEDAL_NO")] AchievementMedalNo = 1102,
      [pbr::OriginalName("WORLD_BOSS_ATTACK_CONDITION_FILTER")] WorldBossAttackConditionFilter = 1110,
      [pbr::OriginalName("WORLD_BOSS_ATTACK_MARCH_COUNT_LIMIT")] WorldBossAttackMarchCountLimit = 1111,
      [pbr::OriginalName("WORLD_BOSS_DOSE_NOT_EXISTS")] WorldBossDoseNotExists = 1112,
      /// <summary>
      /// OriginalNames in this alliance run use a mixed "Alliance_..." style, so JSON output uses
      /// these exact spellings rather than the C# identifiers.
      /// </summary>
      [pbr::OriginalName("Alliance_UnExistAlliance")] AllianceUnExistAlliance = 1801,
      [pbr::OriginalName("Alliance_ExistAlliance")] AllianceExistAlliance = 1802,
      [pbr::OriginalName("Alliance_TitleError")] AllianceTitleError = 1803,
      [pbr::OriginalName("Alliance_PermissionError")] AlliancePermissionError = 1804,
      [pbr::OriginalName("Alliance_PermissionNameError")] AlliancePermissionNameError = 1805,
      [pbr::OriginalName("Alliance_PermissionTypeError")] AlliancePermissionTypeError = 1806,
      [pbr::OriginalName("Alliance_LowTitle")] AllianceLowTitle = 1807,
      [pbr::OriginalName("Alliance_ExistAllianceApply")] AllianceExistAllianceApply = 1808,
      [pbr::OriginalName("Alliance_UnExistApply")] AllianceUnExistApply = 1809,
      [pbr::OriginalName("Alliance_RepeatName")] AllianceRepeatName = 1810,
      [pbr::OriginalName("Alliance_NameIllegal")] AllianceNameIllegal = 1811,
      [pbr::OriginalName("Alliance_LengthError")] AllianceLengthError = 1812,
      [pbr::OriginalName("Alliance_JoinCD")] AllianceJoinCd = 1813,
      [pbr::OriginalName("Alliance_Joined")] AllianceJoined = 1814,
      [pbr::OriginalName("Alliance_NoJoin")] AllianceNoJoin = 1815,
      [pbr::OriginalName("Alliance_NotInSame")] AllianceNotInSame = 1816,
      [pbr::OriginalName("Alliance_MaxMember")] AllianceMaxMember = 1817,
      [pbr::OriginalName("Alliance_ArmyChiefNoLeave")] AllianceArmyChiefNoLeave = 1818,
      [pbr::OriginalName("Alliance_NotEnoughUserLevel")] AllianceNotEnoughUserLevel = 1819,
      [pbr::OriginalName("Alliance_NotEnoughUserPower")] AllianceNotEnoughUserPower = 1820,
      [pbr::OriginalName("Alliance_NotEnoughGold")] AllianceNotEnoughGold = 1821,
      [pbr::OriginalName("Alliance_DescIllegal")] AllianceDescIllegal = 1822,
      [pbr::OriginalName("Alliance_FlagGdsUnExist")] AllianceFlagGdsUnExist = 1823,
      [pbr::OriginalName("Alliance_NoticeIllegal")] AllianceNoticeIllegal = 1824,
      [pbr::OriginalName("Alliance_UnExistAllianceTech")] AllianceUnExistAllianceTech = 1825,
      [pbr::OriginalName("Alliance_ExceededAllianceTechRecommandNum")] AllianceExceededAllianceTechRecommandNum = 1826,
      [pbr::OriginalName("Alliance_AllianceTitleIsLow")] AllianceAllianceTitleIsLow = 1827,
      [pbr::OriginalName("Alliance_AllianceTechUpgradeConditionIsNotFullfiled")] AllianceAllianceTechUpgradeConditionIsNotFullfiled = 1828,
      [pbr::OriginalName("Alliance_AllianceTechIsUpgrading")] AllianceAllianceTechIsUpgrading = 1829,
      [pbr::OriginalName("Alliance_AllianceTechMilstonesIsFullfiled")] AllianceAllianceTechMilstonesIsFullfiled = 1830,
      [pbr::OriginalName("Alliance_AvailableResourceDonationIsZero")] AllianceAvailableResourceDonationIsZero = 1831,
      [pbr::OriginalName("Alliance_Invite_Count_Limit")] AllianceInviteCountLimit = 1832,
      [pbr::OriginalName("Alliance_Treasure_Not_Exist")] AllianceTreasureNotExist = 1833,
      [pbr::OriginalName("Alliance_Treasure_Not_Finish")] AllianceTreasureNotFinish = 1834,
      [pbr::OriginalName("Alliance_Treasure_Helptimes_Limit")] AllianceTreasureHelptimesLimit = 1835,
      [pbr::OriginalName("Alliance_Treasure_Opentimes_Limit")] AllianceTreasureOpentimesLimit = 1836,
      [pbr::OriginalName("Alliance_Treasure_Help_Exist")] AllianceTreasureHelpExist = 1837,
      [pbr::OriginalName("Alliance_Auto_None")] AllianceAutoNone = 1838,
      [pbr::OriginalName("Alliance_RepeatNickName")] AllianceRepeatNickName = 1839,
      [pbr::OriginalName("Alliance_NickNameIllegal")] AllianceNickNameIllegal = 1840,
      [pbr::OriginalName("Alliance_Nick_LengthError")] AllianceNickLengthError = 1841,
      [pbr::OriginalName("Alliance_Building_Member_Not_Enough")] AllianceBuildingMemberNotEnough = 1850,
      [pbr::OriginalName("Alliance_Building_Tech_Not_Enough")] AllianceBuildingTechNotEnough = 1851,
      [pbr::OriginalName("Alliance_Building_BattlePower_Not_Enough")] AllianceBuildingBattlePowerNotEnough = 1852,
      [pbr::OriginalName("Alliance_Building_No_Front")] AllianceBuildingNoFront = 1853,
      [pbr::OriginalName("Alliance_Building_Not_Repeated")] AllianceBuildingNotRepeated = 1854,
      [pbr::OriginalName("Alliance_Building_Position_Not_Allow")] AllianceBuildingPositionNotAllow = 1855,
      [pbr::OriginalName("Alliance_Building_Must_In_Manor")] AllianceBuildingMustInManor = 1856,
      [pbr::OriginalName("Alliance_Building_Can_Not_In_Manor")] AllianceBuildingCanNotInManor = 1857,
      [pbr::OriginalName("Alliance_Building_Not_Exist")] AllianceBuildingNotExist = 1858,
      [pbr::OriginalName("Alliance_Building_Is_Self")] AllianceBuildingIsSelf = 1859,
      [pbr::OriginalName("Alliance_Building_Same_Forbidden")] AllianceBuildingSameForbidden = 1860,
      [pbr::OriginalName("ALLIANCE_WAREHOUSE_DAILY_CAPACITY_LIMIT")] AllianceWarehouseDailyCapacityLimit = 1861,
      [pbr::OriginalName("ALLIANCE_WAREHOUSE_CAPACITY_LIMIT")] AllianceWarehouseCapacityLimit = 1862,
      [pbr::OriginalName("ALLIANCE_BUILDING_TYPE_NOT_MATCH")] AllianceBuildingTypeNotMatch = 1863,
      [pbr::OriginalName("ALLIANCE_BUILDING_IS_NOT_MINE")] AllianceBuildingIsNotMine = 1864,
      [pbr::OriginalName("ALLIANCE_BUILDING_IS_NOT_COMPLETED")] AllianceBuildingIsNotCompleted = 1865,
      [pbr::OriginalName("ALLIANCE_GIFT_OPEN_ALL_NO")] AllianceGiftOpenAllNo = 1866,
      /// <summary>
      /// 1900 to 1902 here do not collide with any other ResultCode; the same numbers also appear
      /// in CmdType, but as a separate enum.
      /// </summary>
      [pbr::OriginalName("BLACK_MARKET_DISAPPEAR")] BlackMarketDisappear = 1900,
      [pbr::OriginalName("NO_REFRESH_TIMES")] NoRefreshTimes = 1901,
      [pbr::OriginalName("HAD_EXCHANGE")] HadExchange = 1902,
      [pbr::OriginalName("LIMIT_PURCHASE")] LimitPurchase = 1950,
      /// <summary>
      /// Numbered 1100 although it is declared after 1950. The following members, 1300 to 1602,
      /// also fall below it, so the declared sequence is not ascending from this point on.
      /// </summary>
      [pbr::OriginalName("SHOP_REFRESH_NUM_NOT_ENOUGH")] ShopRefreshNumNotEnough = 1100,
      [pbr::OriginalName("COMMISSION_COUNT_OUTOF_DAILY_MAX")] CommissionCountOutofDailyMax = 1300,
      [pbr::OriginalName("CAMPAINGN_RECEIVE_ERR_STAR_NOT_ENOUGH")] CampaingnReceiveErrStarNotEnough = 1301,
      [pbr::OriginalName("CAMPAINGN_POINT_BUY_NUMBER_ENOUGH")] CampaingnPointBuyNumberEnough = 1302,
      [pbr::OriginalName("SATELLITE_STATE_IS_WARPATH")] SatelliteStateIsWarpath = 1400,
      [pbr::OriginalName("MATCH_TARGET_NOT_EXIST")] MatchTargetNotExist = 1401,
      [pbr::OriginalName("SATELLITE_HAS_EXIST")] SatelliteHasExist = 1402,
      [pbr::OriginalName("SATELLITE_UNLOCK_CONDITION_ERR")] SatelliteUnlockConditionErr = 1403,
      [pbr::OriginalName("SATELLITE_TRAIN_NUMBER_RUN_OUT")] SatelliteTrainNumberRunOut = 1404,
      [pbr::OriginalName("IAP_ERROR")] IapError = 1500,
      [pbr::OriginalName("IAP_ITEM_ERROR")] IapItemError = 1501,
      [pbr::OriginalName("CITYDEFENSE_VALUE_IS_FULL")] CitydefenseValueIsFull = 1600,
      [pbr::OriginalName("RESET_TIME_NOT_END")] ResetTimeNotEnd = 1601,
      [pbr::OriginalName("CITYWALL_IS_NOT_ON_FIRE")] CitywallIsNotOnFire = 1602,
      /// <summary>
      /// 10001 is below 16384, so this code still encodes as a two-byte varint, and the field costs
      /// 1 + 2 = 3 bytes.
      /// </summary>
      [pbr::OriginalName("ERR_LOGIN_LAST_LOGIN_HAS_NOT_BEEN_LOGOUT")] ErrLoginLastLoginHasNotBeenLogout = 10001,
      [pbr::OriginalName("ERR_LOGINING_PLEASE_WAIT")] ErrLoginingPleaseWait = 10004,
      [pbr::OriginalName("ERR_PLATFORM_BIND_THIS_ID_HAS_BEEN_BOUND_TO_OTHER_PLAYER")] ErrPlatformBindThisIdHasBeenBoundToOtherPlayer = 10005,
      [pbr::OriginalName("ERR_PLATFORM_BIND_THIS_PLAYER_HAS_BEEN_BOUND_TO_THIS_ID")] ErrPlatformBindThisPlayerHasBeenBoundToThisId = 10006,
      [pbr::OriginalName("ERR_PLATFORM_BIND_THIS_PLAYER_HAS_BEEN_BOUND_TO_OTHER_ID")] ErrPlatformBindThisPlayerHasBeenBoundToOtherId = 10007,
      [pbr::OriginalName("ERR_RESTART_THIS_DEVICE_HAS_AN_UNBOUND_PLAYER")] ErrRestartThisDeviceHasAnUnboundPlayer = 10008,
      [pbr::OriginalName("ERR_TICKET_THERE_IS_NO_TICKET_FOR_THIS_DEVICE")] ErrTicketThereIsNoTicketForThisDevice = 10009,
      [pbr::OriginalName("ERR_TICKET_FAILED_SERVER_ID_ERROR")] ErrTicketFailedServerIdError = 10010,
      /// <summary>
      /// Numbered 10019 but declared before 10011; the 10011 to 10018 run follows it.
      /// </summary>
      [pbr::OriginalName("ERR_PLAYER_SHOULD_NOT_BE_ON_THIS_SERVER")] ErrPlayerShouldNotBeOnThisServer = 10019,
      [pbr::OriginalName("ERR_CITIES_CANNOT_BE_PLACED_HERE")] ErrCitiesCannotBePlacedHere = 10011,
      [pbr::OriginalName("ERR_THE_CURRENT_STATE_DOES_NOT_ALLOW_RELOCATION")] ErrTheCurrentStateDoesNotAllowRelocation = 10012,
      [pbr::OriginalName("ERR_MARCH_JUMP_LEVEL_ATTACK_MONSTER")] ErrMarchJumpLevelAttackMonster = 10013,
      [pbr::OriginalName("ERR_MARCH_TARGET_CAN_NOT_BE_SCOUT")] ErrMarchTargetCanNotBeScout = 10014,
      [pbr::OriginalName("ERR_LOGIN_FAILED_SERVER_ID_ERROR")] ErrLoginFailedServerIdError = 10015,
      [pbr::OriginalName("ERR_FIGHT_REPORT_NOTFOUND")] ErrFightReportNotfound = 10016,
      [pbr::OriginalName("ERR_SCOUT_RADAR_JAMMING")] ErrScoutRadarJamming = 10017,
      [pbr::OriginalName("ERR_ALLIANCE_GIFT_NOT_EXIST")] ErrAllianceGiftNotExist = 10018,
      /// <summary>
      /// From 20001 upward values need a three-byte varint, so field 4 costs 1 + 3 = 4 bytes for
      /// these codes.
      /// </summary>
      [pbr::OriginalName("ACTIVITY_DID_NOT_BEGIN")] ActivityDidNotBegin = 20001,
      [pbr::OriginalName("FRIEND_NUM_LIMIT")] FriendNumLimit = 20002,
      [pbr::OriginalName("HAD_BEEN_YOUR_FRIEND")] HadBeenYourFriend = 20003,
      [pbr::OriginalName("HAD_BEEN_IN_YOUR_BACKLIST")] HadBeenInYourBacklist = 20004,
      [pbr::OriginalName("HAD_BEEN_IN_OPPOSITE_BACKLIST")] HadBeenInOppositeBacklist = 20005,
      [pbr::OriginalName("MACHINE_SKILL_CAN_NOT_USE")] MachineSkillCanNotUse = 20011,
      /// <summary>
      /// Start of the 21000 to 21014 run, which closes the enum; 21014 is the highest value
      /// declared.
      /// </summary>
      [pbr::OriginalName("GENERAL_EQUIPMENT_NOT_EXIST")] GeneralEquipmentNotExist = 21000,
      [pbr::OriginalName("GENERAL_EQUIPMENT_BAG_FULL")] GeneralEquipmentBagFull = 21001,
      [pbr::OriginalName("GENERAL_EQUIPMENT_STATE_ERROR")] GeneralEquipmentStateError = 21002,
      [pbr::OriginalName("COMMON_QUEUE_NOT_EXIST")] CommonQueueNotExist = 21003,
      [pbr::OriginalName("COMMON_QUEUE_STATE_ERROR")] CommonQueueStateError = 21004,
      [pbr::OriginalName("COMMON_QUEUE_NOT_IDEL")] CommonQueueNotIdel = 21005,
      [pbr::OriginalName("MATERIAL_COMPOUND_NOT_ENOUGH")] MaterialCompoundNotEnough = 21006,
      [pbr::OriginalName("GENERAL_LEVEL_DISQUALIFICATION")] GeneralLevelDisqualification = 21007,
      [pbr::OriginalName("GENERAL_EQUIPMENT_GRID_NOT_MATCH")] GeneralEquipmentGridNotMatch = 21008,
      [pbr::OriginalName("MATERIAL_DECOMPOUND_TYPE_ERROR")] MaterialDecompoundTypeError = 21009,
      [pbr::OriginalName("GENERAL_EQUIPMENT_IN_DESIGN")] GeneralEquipmentInDesign = 21010,
      [pbr::OriginalName("GENERAL_EQUIPMENT_GRID_UNLOCK")] GeneralEquipmentGridUnlock = 21011,
      [pbr::OriginalName("MATERIAL_EXCHANGE_NOT_EXIST")] MaterialExchangeNotExist = 21012,
      [pbr::OriginalName("GENERAL_EQUIPMENT_NOT_EXIST_CONFIG")] GeneralEquipmentNotExistConfig = 21013,
      /// <summary>
      /// 配置文件中不存在该装备或材料
      /// </summary>
      [pbr::OriginalName("MATERIAL_CONFIG_NOT_EXIST")] MaterialConfigNotExist = 21014,
    }

  }
  #endregion

}
}

#endregion Designer generated code
