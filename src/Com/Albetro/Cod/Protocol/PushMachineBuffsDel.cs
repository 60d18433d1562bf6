/*
 * Carries a list of int32 buff ids as repeated protobuf field 1, written in packed form and
 * accepted in either packed or unpacked form when read. Parsing, serialization, copying, merging
 * and comparison all go through one RepeatedField, which is never null and cannot be replaced. An
 * empty list writes zero bytes and has size 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushMachineBuffsDel : pb::IMessage<PushMachineBuffsDel> {
    private static readonly pb::MessageParser<PushMachineBuffsDel> _parser = new pb::MessageParser<PushMachineBuffsDel>(() => new PushMachineBuffsDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMachineBuffsDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[186]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMachineBuffsDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMachineBuffsDel(PushMachineBuffsDel other) : this() {
      // Clone gives the copy its own list, so later Add or Remove calls on either message do not
      // affect the other.
      buffId_ = other.buffId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMachineBuffsDel Clone() {
      return new PushMachineBuffsDel(this);
    }

    /// <summary>Field number for the "buffId" field.</summary>
    public const int BuffIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 selects packed encoding: one key, one length, then all ids as back-to-back varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_buffId_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> buffId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BuffId {
      get { return buffId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMachineBuffsDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMachineBuffsDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold the same ids in the same order.
      if(!buffId_.Equals(other.buffId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= buffId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For ids [1, 300] this writes key 10, length 3 (1 byte for 1 and 2 for 300), then those
      // three bytes, 5 in total; a negative id takes 10 bytes as a varint.
      buffId_.WriteTo(output, _repeated_buffId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += buffId_.CalculateSize(_repeated_buffId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMachineBuffsDel other) {
      if (other == null) {
        return;
      }
      // Appends the other ids after the current ones, and repeated ids stay in the list.
      buffId_.Add(other.buffId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Key 8 is field 1 as single unpacked varints and key 10 is the packed run, so accepting
          // both lets either encoding of the list parse.
          case 8:
          case 10: {
            // AddEntriesFrom checks the key's wire type to decide whether to read one varint or a
            // length-prefixed run of them.
            buffId_.AddEntriesFrom(input, _repeated_buffId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
