/*
 * Carries a list of MachineBuffInfo messages as repeated protobuf field 1, with parsing,
 * serialization, copying, merging and comparison. The single RepeatedField is created with the
 * instance and is never null. Callers add or remove buffs through BuffInfo but cannot replace the
 * list itself. Parsing appends each buff read, and an empty list is written as no bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushMachineBuffs : pb::IMessage<PushMachineBuffs> {
    private static readonly pb::MessageParser<PushMachineBuffs> _parser = new pb::MessageParser<PushMachineBuffs>(() => new PushMachineBuffs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMachineBuffs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[185]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMachineBuffs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMachineBuffs(PushMachineBuffs other) : this() {
      // The readonly backing field is set directly because BuffInfo has no setter; the copy
      // receives its own cloned list.
      buffInfo_ = other.buffInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMachineBuffs Clone() {
      return new PushMachineBuffs(this);
    }

    /// <summary>Field number for the "buffInfo" field.</summary>
    public const int BuffInfoFieldNumber = 1;
    /// <summary>
    /// Key 10 means field 1, length-delimited: each buff is written with its own key and length
    /// prefix and read back with MachineBuffInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MachineBuffInfo> _repeated_buffInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.MachineBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineBuffInfo> buffInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineBuffInfo> BuffInfo {
      get { return buffInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMachineBuffs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMachineBuffs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal buffs in the same order.
      if(!buffInfo_.Equals(other.buffInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash follows the list's contents, so it changes whenever buffs are added, removed or
      // edited.
      hash ^= buffInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      buffInfo_.WriteTo(output, _repeated_buffInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For two buffs of 6 and 2 bytes: (1 + 1 + 6) + (1 + 1 + 2) = 12.
      size += buffInfo_.CalculateSize(_repeated_buffInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMachineBuffs other) {
      if (other == null) {
        return;
      }
      // Appends the other message's buffs after the current ones without replacing or
      // deduplicating any.
      buffInfo_.Add(other.buffInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Keys other than 10 are skipped so that extra fields do not break parsing.
            input.SkipLastField();
            break;
          case 10: {
            // Reads this buff and any directly following buffs with the same key, appending each
            // in arrival order.
            buffInfo_.AddEntriesFrom(input, _repeated_buffInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
