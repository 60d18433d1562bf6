/*
 * Holds a list of CommonQueueInfo entries as a protobuf message with one repeated field. Data
 * comes in through Parser or MergeFrom(CodedInputStream), which append each tag-10 entry to
 * queues_, and goes out through WriteTo, whose byte count CalculateSize predicts with the same
 * codec. Equality, hashing, cloning and merging all act on that single list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllCommonQueueInfo : pb::IMessage<PushAllCommonQueueInfo> {
    /// <summary>
    /// Shared by all callers; its factory yields an empty message that parsing then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PushAllCommonQueueInfo> _parser = new pb::MessageParser<PushAllCommonQueueInfo>(() => new PushAllCommonQueueInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllCommonQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type by position in the reflection descriptor, so the index must match the
      // message order there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[402]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllCommonQueueInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllCommonQueueInfo(PushAllCommonQueueInfo other) : this() {
      // Replaces the empty list from the field initializer, which runs in the chained constructor.
      queues_ = other.queues_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllCommonQueueInfo Clone() {
      return new PushAllCommonQueueInfo(this);
    }

    /// <summary>Field number for the "queues" field.</summary>
    public const int QueuesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 with wire type 2: (1 &lt;&lt; 3) | 2 = 10, so each entry is written
    /// as its own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CommonQueueInfo> _repeated_queues_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.CommonQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommonQueueInfo> queues_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommonQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommonQueueInfo> Queues {
      // No setter: callers change the contents of this list in place, and it is never null.
      get { return queues_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllCommonQueueInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllCommonQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares entries pairwise in order, so the same entries in another order are not equal.
      if(!queues_.Equals(other.queues_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= queues_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      queues_.WriteTo(output, _repeated_queues_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs one tag byte, a length varint and its own size: one 5-byte entry gives 1
      // + 1 + 5 = 7; an empty list gives 0.
      size += queues_.CalculateSize(_repeated_queues_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllCommonQueueInfo other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the current ones instead of replacing them.
      queues_.Add(other.queues_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and not kept, so unknown fields are lost if the
            // message is written again.
            input.SkipLastField();
            break;
          case 10: {
            queues_.AddEntriesFrom(input, _repeated_queues_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
