/*
 * Carries a list of BuildingWorkerInfo messages as repeated protobuf field 1. Every member works
 * through one RepeatedField and a shared codec built for tag 10. Writing emits one length-prefixed
 * element per entry, sizing adds those up, and reading appends each element as it arrives. Unlike
 * a scalar field, the list is never left out on a default check; an empty list just writes
 * nothing. MergeFrom appends instead of replacing, so merging the same source twice doubles its
 * entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqDispatchWorker : pb::IMessage<ReqDispatchWorker> {
    private static readonly pb::MessageParser<ReqDispatchWorker> _parser = new pb::MessageParser<ReqDispatchWorker>(() => new ReqDispatchWorker());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqDispatchWorker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 252 in the CommandsReflection message list; it depends on that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[252]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDispatchWorker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDispatchWorker(ReqDispatchWorker other) : this() {
      // RepeatedField.Clone also clones each message element, so changing a worker entry in the
      // copy leaves the original's entry as it was.
      buildingWorkerInfo_ = other.buildingWorkerInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDispatchWorker Clone() {
      return new ReqDispatchWorker(this);
    }

    /// <summary>Field number for the "buildingWorkerInfo" field.</summary>
    public const int BuildingWorkerInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited); the codec pairs that tag with
    /// BuildingWorkerInfo.Parser for both writing and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingWorkerInfo> _repeated_buildingWorkerInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.BuildingWorkerInfo.Parser);
    /// <summary>
    /// The field is readonly and has only a getter, so callers change the list in place and can
    /// never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingWorkerInfo> buildingWorkerInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingWorkerInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingWorkerInfo> BuildingWorkerInfo {
      get { return buildingWorkerInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqDispatchWorker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqDispatchWorker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each element in order, so the same workers in a
      // different order are not equal.
      if(!buildingWorkerInfo_.Equals(other.buildingWorkerInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always XORed in, even when the list is empty.
      hash ^= buildingWorkerInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as tag 10, its length, then its bytes, in list order.
      buildingWorkerInfo_.WriteTo(output, _repeated_buildingWorkerInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte, its length varint and its own encoded size, so an element
      // that encodes to 3 bytes adds 1 + 1 + 3 = 5.
      size += buildingWorkerInfo_.CalculateSize(_repeated_buildingWorkerInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqDispatchWorker other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones: merging a 2-element list into a 3-element
      // list leaves 5.
      buildingWorkerInfo_.Add(other.buildingWorkerInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Other tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one element, so elements that arrive spread across the input end up
            // in the order they were read.
            buildingWorkerInfo_.AddEntriesFrom(input, _repeated_buildingWorkerInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
