/*
 * Carries a list of int32 prosperity ids as repeated field 1 and implements the protobuf IMessage
 * contract for it. One static codec is shared by WriteTo and CalculateSize, so the written bytes
 * and the computed size agree. MergeFrom(CodedInputStream) reads either wire form of the field.
 * Both merge paths only add to the list; nothing here removes or deduplicates entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushProsperityShow : pb::IMessage<PushProsperityShow> {
    private static readonly pb::MessageParser<PushProsperityShow> _parser = new pb::MessageParser<PushProsperityShow>(() => new PushProsperityShow());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushProsperityShow> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor taken by position from CommandsReflection's message types, so the index must
      // stay aligned with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[411]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushProsperityShow() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushProsperityShow(PushProsperityShow other) : this() {
      prosperityIds_ = other.prosperityIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushProsperityShow Clone() {
      return new PushProsperityShow(this);
    }

    /// <summary>Field number for the "prosperityIds" field.</summary>
    public const int ProsperityIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1, length-delimited, so writing always uses the packed layout: a single
    /// tag and length prefix followed by every id as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_prosperityIds_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// The list object lives as long as the message and is only ever mutated, never swapped out,
    /// except by the copy constructor, which assigns a cloned list.
    /// </summary>
    private readonly pbc::RepeatedField<int> prosperityIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ProsperityIds {
      get { return prosperityIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushProsperityShow);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushProsperityShow other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Sequence comparison: same count and equal ids at every position.
      if(!prosperityIds_.Equals(other.prosperityIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always mixed in, so the hash depends on the full contents and order of the list.
      hash ^= prosperityIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list; otherwise one packed block.
      prosperityIds_.WriteTo(output, _repeated_prosperityIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: ids {5, 128} give 1 tag byte + 1 length byte + 1 + 2 data bytes = 5. A negative
      // id adds 10 data bytes.
      size += prosperityIds_.CalculateSize(_repeated_prosperityIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushProsperityShow other) {
      if (other == null) {
        return;
      }
      // Concatenates other's ids after the existing ones, so merging the same message twice
      // duplicates every id.
      prosperityIds_.Add(other.prosperityIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Both tags are accepted: 8 adds a single unpacked element and 10 adds a packed run.
          // Entries from several occurrences accumulate in order.
          case 8:
          case 10: {
            prosperityIds_.AddEntriesFrom(input, _repeated_prosperityIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
