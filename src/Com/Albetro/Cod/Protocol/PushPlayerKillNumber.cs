/*
 * Holds one signed 64-bit count as field 1 and implements the protobuf IMessage contract for it.
 * Zero is both the default and "absent". It is never written, adds nothing to the size, leaves the
 * hash at 1 and is skipped by MergeFrom(other). Parser yields instances filled by
 * MergeFrom(CodedInputStream), which reads tag 8 and skips everything else.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushPlayerKillNumber : pb::IMessage<PushPlayerKillNumber> {
    private static readonly pb::MessageParser<PushPlayerKillNumber> _parser = new pb::MessageParser<PushPlayerKillNumber>(() => new PushPlayerKillNumber());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushPlayerKillNumber> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message types held by CommandsReflection's descriptor; it must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[190]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerKillNumber() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerKillNumber(PushPlayerKillNumber other) : this() {
      killNumber_ = other.killNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerKillNumber Clone() {
      return new PushPlayerKillNumber(this);
    }

    /// <summary>Field number for the "killNumber" field.</summary>
    public const int KillNumberFieldNumber = 1;
    private long killNumber_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long KillNumber {
      get { return killNumber_; }
      set {
        killNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushPlayerKillNumber);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushPlayerKillNumber other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KillNumber != other.KillNumber) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and is XORed with the value's hash only when non-zero, so every
      // default instance hashes to 1, matching Equals.
      if (KillNumber != 0L) hash ^= KillNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (KillNumber != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt64(KillNumber);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (KillNumber != 0L) {
        // Example: KillNumber 5 costs 1 tag byte plus 1 varint byte, 2 in all. A negative value
        // needs the full 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(KillNumber);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushPlayerKillNumber other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging can never reset KillNumber to 0.
      if (other.KillNumber != 0L) {
        KillNumber = other.KillNumber;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input. Each tag 8 overwrites the previous value,
      // so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            KillNumber = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
