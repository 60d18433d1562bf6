/*
 * Carries a list of int32 ids as repeated field 1 of a protobuf message, which the static codec
 * writes in packed form. WriteTo, CalculateSize and MergeFrom(CodedInputStream) share that codec,
 * so the written bytes and the reported size agree. Reading accepts both the packed form and the
 * one-value-per-tag form. Both merges append to the list rather than replace it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushBuildingBuffsDel : pb::IMessage<PushBuildingBuffsDel> {
    private static readonly pb::MessageParser<PushBuildingBuffsDel> _parser = new pb::MessageParser<PushBuildingBuffsDel>(() => new PushBuildingBuffsDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushBuildingBuffsDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in CommandsReflection's message list; the index has to
      // match this message's place in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[407]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingBuffsDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingBuffsDel(PushBuildingBuffsDel other) : this() {
      // The copy gets its own list, so changing the ids of one message leaves the other's
      // unchanged.
      buildingBuffId_ = other.buildingBuffId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingBuffsDel Clone() {
      return new PushBuildingBuffsDel(this);
    }

    /// <summary>Field number for the "buildingBuffId" field.</summary>
    public const int BuildingBuffIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks the packed form: [1, 300] is written as 10, 3, 1, 172, 2, because 300 needs two
    /// varint bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_buildingBuffId_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> buildingBuffId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BuildingBuffId {
      get { return buildingBuffId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushBuildingBuffsDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushBuildingBuffsDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The ids must match one for one and in the same order, so [1, 2] and [2, 1] are not equal.
      if(!buildingBuffId_.Equals(other.buildingBuffId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed into a start value of 1, keeping it consistent with Equals.
      hash ^= buildingBuffId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      buildingBuffId_.WriteTo(output, _repeated_buildingBuffId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts the tag, the length prefix and every varint; an empty list counts 0, because
      // nothing is written for it.
      size += buildingBuffId_.CalculateSize(_repeated_buildingBuffId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushBuildingBuffsDel other) {
      if (other == null) {
        return;
      }
      // Appends the other message's ids after the current ones, and duplicate ids are kept.
      buildingBuffId_.Add(other.buildingBuffId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so a field this message does not know does not stop the
            // read.
            input.SkipLastField();
            break;
          // Tag 8 carries one id per tag and tag 10 a packed run; both land in the same list, in
          // the order read.
          case 8:
          case 10: {
            buildingBuffId_.AddEntriesFrom(input, _repeated_buildingBuffId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
