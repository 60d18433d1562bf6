/*
 * Holds one signed 64-bit power value as field 1 and implements the protobuf IMessage contract for
 * it. Value 0 means unset. It is not serialised, contributes no size or hash, and does not
 * overwrite anything during MergeFrom(other). Parsing goes through the shared Parser, which calls
 * MergeFrom(CodedInputStream) on a new instance. That method accepts tag 8 and skips other fields
 * without keeping them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushPlayerPower : pb::IMessage<PushPlayerPower> {
    private static readonly pb::MessageParser<PushPlayerPower> _parser = new pb::MessageParser<PushPlayerPower>(() => new PushPlayerPower());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushPlayerPower> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message's descriptor by its index in CommandsReflection's message type list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[192]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerPower() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerPower(PushPlayerPower other) : this() {
      power_ = other.power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerPower Clone() {
      return new PushPlayerPower(this);
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 1;
    private long power_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushPlayerPower);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushPlayerPower other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Power != other.Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 for Power 0 and otherwise becomes 1 XOR the long's hash, consistent with
      // Equals comparing only Power.
      if (Power != 0L) hash ^= Power.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Power != 0L) {
        // Tag 8 is (1 << 3) | 0: field 1, varint encoding.
        output.WriteRawTag(8);
        output.WriteInt64(Power);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Power != 0L) {
        // Example: Power 128 needs two varint bytes, so the size is 1 + 2 = 3. Any negative value
        // takes 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushPlayerPower other) {
      if (other == null) {
        return;
      }
      // Non-zero values replace the current Power; a zero in other is indistinguishable from
      // absent and changes nothing.
      if (other.Power != 0L) {
        Power = other.Power;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Consumes tags until ReadTag returns 0. Later tag 8 values replace earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Power = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
