/*
 * Defines a protobuf message that carries one ordered list of BuildingInfo entries as field 1.
 * Parsing through Parser or MergeFrom(CodedInputStream) appends decoded entries to the list.
 * WriteTo and CalculateSize both use the shared codec, so the reported size always equals what
 * WriteTo emits. Cloning, merging, equality and hashing depend only on this list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResDispatchWorker : pb::IMessage<ResDispatchWorker> {
    /// <summary>
    /// Each parse starts from a new empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ResDispatchWorker> _parser = new pb::MessageParser<ResDispatchWorker>(() => new ResDispatchWorker());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResDispatchWorker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the descriptor by its index in CommandsReflection's message list, which has to match
      // that list's ordering.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[360]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDispatchWorker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDispatchWorker(ResDispatchWorker other) : this() {
      // The copy receives a separate list from RepeatedField.Clone, so later edits to either list
      // do not show up in the other.
      buildingInfo_ = other.buildingInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDispatchWorker Clone() {
      return new ResDispatchWorker(this);
    }

    /// <summary>Field number for the "buildingInfo" field.</summary>
    public const int BuildingInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 comes from field number 1 and the length-delimited wire type: (1 &lt;&lt; 3) | 2 =
    /// 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingInfo> _repeated_buildingInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.BuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> buildingInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> BuildingInfo {
      // There is no setter; the list is created with the object and never null, so callers edit it
      // in place.
      get { return buildingInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResDispatchWorker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResDispatchWorker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal entries in the same order.
      if(!buildingInfo_.Equals(other.buildingInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= buildingInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per entry; with no entries, nothing is written.
      buildingInfo_.WriteTo(output, _repeated_buildingInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += buildingInfo_.CalculateSize(_repeated_buildingInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResDispatchWorker other) {
      if (other == null) {
        return;
      }
      // Merging appends the other message's buildings after this message's own.
      buildingInfo_.Add(other.buildingInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 means the input is used up and stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and discarded, not stored for writing back.
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 record read adds one more entry to the list.
            buildingInfo_.AddEntriesFrom(input, _repeated_buildingInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
