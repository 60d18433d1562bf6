/*
 * Holds a list of TechnologyQueueInfo messages as repeated field 1 and serializes them with
 * Google.Protobuf. The list is created once with the object and is readonly, so callers add and
 * remove entries through TechQueue instead of assigning a new list. A shared static codec tells
 * WriteTo, CalculateSize and MergeFrom(CodedInputStream) how each element is tagged and parsed.
 * Merging appends and never deduplicates.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushTechnologyQueue : pb::IMessage<PushTechnologyQueue> {
    private static readonly pb::MessageParser<PushTechnologyQueue> _parser = new pb::MessageParser<PushTechnologyQueue>(() => new PushTechnologyQueue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushTechnologyQueue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 212 in CommandsReflection's message type list; it must match this type's place
      // there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[212]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnologyQueue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnologyQueue(PushTechnologyQueue other) : this() {
      // The copy gets its own list, so adding to or removing from one message's TechQueue leaves
      // the other unchanged.
      techQueue_ = other.techQueue_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnologyQueue Clone() {
      return new PushTechnologyQueue(this);
    }

    /// <summary>Field number for the "techQueue" field.</summary>
    public const int TechQueueFieldNumber = 1;
    /// <summary>
    /// Each element is written as its own tag-10, length-delimited record and parsed back with
    /// TechnologyQueueInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo> _repeated_techQueue_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo.Parser);
    /// <summary>
    /// Never null; an empty list means the field is absent and serializes to zero bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo> techQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo> TechQueue {
      get { return techQueue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushTechnologyQueue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTechnologyQueue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same entries in a different
      // order are not equal.
      if(!techQueue_.Equals(other.techQueue_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= techQueue_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      techQueue_.WriteTo(output, _repeated_techQueue_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Two elements of 3 and 4 bytes give (1 + 1 + 3) + (1 + 1 + 4) = 11 bytes.
      size += techQueue_.CalculateSize(_repeated_techQueue_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTechnologyQueue other) {
      if (other == null) {
        return;
      }
      // Entries are appended after the existing ones, so merging the same message twice doubles
      // them.
      techQueue_.Add(other.techQueue_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one element, so entries arrive in wire order.
            techQueue_.AddEntriesFrom(input, _repeated_techQueue_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
