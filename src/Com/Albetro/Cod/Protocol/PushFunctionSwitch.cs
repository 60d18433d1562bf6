/*
 * Carries a map from int keys to bool values as protobuf field 1 and converts it to and from the
 * wire format. On the wire the map is a series of entries, each a nested record with the key as
 * field 1 and the value as field 2. A single static map codec handles all of them. Callers read
 * and edit the map through CodSwitchs, and the map object itself is never replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushFunctionSwitch : pb::IMessage<PushFunctionSwitch> {
    private static readonly pb::MessageParser<PushFunctionSwitch> _parser = new pb::MessageParser<PushFunctionSwitch>(() => new PushFunctionSwitch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushFunctionSwitch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 180 into the message types that CommandsReflection registers; it must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[180]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFunctionSwitch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFunctionSwitch(PushFunctionSwitch other) : this() {
      // The copy gets its own map, so editing one message's switches leaves the other's unchanged.
      codSwitchs_ = other.codSwitchs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFunctionSwitch Clone() {
      return new PushFunctionSwitch(this);
    }

    /// <summary>Field number for the "codSwitchs" field.</summary>
    public const int CodSwitchsFieldNumber = 1;
    private static readonly pbc::MapField<int, bool>.Codec _map_codSwitchs_codec
        = new pbc::MapField<int, bool>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForBool(16), 10);
    private readonly pbc::MapField<int, bool> codSwitchs_ = new pbc::MapField<int, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, bool> CodSwitchs {
      get { return codSwitchs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushFunctionSwitch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushFunctionSwitch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares keys and their values and ignores insertion order.
      if (!CodSwitchs.Equals(other.CodSwitchs)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= CodSwitchs.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      codSwitchs_.WriteTo(output, _map_codSwitchs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += codSwitchs_.CalculateSize(_map_codSwitchs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushFunctionSwitch other) {
      if (other == null) {
        return;
      }
      // MapField.Add rejects a key that is already present, so merging two messages that share a
      // key throws instead of overwriting.
      codSwitchs_.Add(other.codSwitchs_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input and ends the loop; unknown tags are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 record is one entry; a key seen again replaces the earlier value, so the
            // last entry for a key wins.
            codSwitchs_.AddEntriesFrom(input, _map_codSwitchs_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
