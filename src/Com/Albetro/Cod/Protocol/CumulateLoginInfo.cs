/*
 * Holds one int counter and a list of ints as a protobuf message, and converts it to and from the
 * protobuf wire format. WriteTo and CalculateSize must agree byte for byte, because the library
 * sizes its output with CalculateSize before WriteTo fills it. MergeFrom(CodedInputStream) reads
 * that format back, and Parser creates the empty instances it fills. A counter of zero and an
 * empty list are never written, so on the wire a zero value and a missing field look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class CumulateLoginInfo : pb::IMessage<CumulateLoginInfo> {
    private static readonly pb::MessageParser<CumulateLoginInfo> _parser = new pb::MessageParser<CumulateLoginInfo>(() => new CumulateLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CumulateLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 55 is this message's position in the ModelsReflection descriptor's message list. It
      // must match that order, or reflection and JSON output will describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulateLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulateLoginInfo(CumulateLoginInfo other) : this() {
      cumulateDay_ = other.cumulateDay_;
      // The list is cloned so that the copy and the source can be changed independently. The int
      // is a value type and is copied directly.
      recCumulateDays_ = other.recCumulateDays_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CumulateLoginInfo Clone() {
      return new CumulateLoginInfo(this);
    }

    /// <summary>Field number for the "cumulateDay" field.</summary>
    public const int CumulateDayFieldNumber = 1;
    private int cumulateDay_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CumulateDay {
      get { return cumulateDay_; }
      set {
        cumulateDay_ = value;
      }
    }

    /// <summary>Field number for the "recCumulateDays" field.</summary>
    public const int RecCumulateDaysFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_recCumulateDays_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> recCumulateDays_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RecCumulateDays {
      get { return recCumulateDays_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CumulateLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CumulateLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CumulateDay != other.CumulateDay) return false;
      if(!recCumulateDays_.Equals(other.recCumulateDays_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so that a default field adds nothing to the hash. An Int32 hashes to
      // itself, so CumulateDay 3 gives 1 ^ 3 = 2 before the list's hash is XORed in.
      if (CumulateDay != 0) hash ^= CumulateDay.GetHashCode();
      hash ^= recCumulateDays_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CumulateDay != 0) {
        // Tag 8 is field 1 as a varint. A negative value takes ten bytes, because int32 is
        // sign-extended to 64 bits.
        output.WriteRawTag(8);
        output.WriteInt32(CumulateDay);
      }
      recCumulateDays_.WriteTo(output, _repeated_recCumulateDays_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CumulateDay != 0) {
        // The size is one tag byte plus the varint length. For example, 300 needs two varint
        // bytes, so the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CumulateDay);
      }
      size += recCumulateDays_.CalculateSize(_repeated_recCumulateDays_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CumulateLoginInfo other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites, so a merge can never reset the counter to zero.
      if (other.CumulateDay != 0) {
        CumulateDay = other.CumulateDay;
      }
      // Entries are appended, not replaced, so merging [1] into [2] gives [2, 1].
      recCumulateDays_.Add(other.recCumulateDays_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and thrown away, so fields this class does not define are
            // lost on a round trip.
            input.SkipLastField();
            break;
          case 8: {
            CumulateDay = input.ReadInt32();
            break;
          }
          // Tag 16 is the unpacked form of field 2 and tag 18 the packed form. Both are accepted,
          // so either encoding parses to the same list.
          case 16:
          case 18: {
            recCumulateDays_.AddEntriesFrom(input, _repeated_recCumulateDays_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
