/*
 * Holds a map from long keys to MarchInfo messages in field 1 and converts it to and from the
 * protobuf wire format. One static codec describes how each entry is encoded. WriteTo,
 * CalculateSize and MergeFrom(CodedInputStream) all pass that same codec to the MapField, so
 * changing the codec changes all three at once. Clone, Equals and GetHashCode each delegate to the
 * map.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class PushMyMarchList : pb::IMessage<PushMyMarchList> {
    private static readonly pb::MessageParser<PushMyMarchList> _parser = new pb::MessageParser<PushMyMarchList>(() => new PushMyMarchList());
    /// <summary>
    /// Each entry is a nested message: the long key as a varint under tag 8 and the MarchInfo value
    /// as a length-delimited message under tag 18. The whole entry goes under tag 10.
    /// </summary>
    private static readonly pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>.Codec _map_myMarchList_codec
        = new pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.MarchInfo.Parser), 10);
    private readonly pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo> myMarchList_ = new pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMyMarchList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMyMarchList(PushMyMarchList other) : this() {
      // MapField.Clone also clones the MarchInfo values, so the copy shares no value instances
      // with the source.
      myMarchList_ = other.myMarchList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMyMarchList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMyMarchList Clone() {
      return new PushMyMarchList(this);
    }

    /// <summary>Field number for the "MyMarchList" field.</summary>
    public const int MyMarchListFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo> MyMarchList {
      get { return myMarchList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMyMarchList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMyMarchList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares each key and its value, not insertion order.
      if (!MyMarchList.Equals(other.MyMarchList)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= MyMarchList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty map writes no bytes.
      myMarchList_.WriteTo(output, _map_myMarchList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += myMarchList_.CalculateSize(_map_myMarchList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMyMarchList other) {
      if (other == null) {
        return;
      }
      // Entries from other are added by key; an existing MarchInfo is not merged field by field
      // with other's.
      myMarchList_.Add(other.myMarchList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record decodes one entry; a key seen again replaces the earlier
            // MarchInfo rather than merging with it.
            myMarchList_.AddEntriesFrom(input, _map_myMarchList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
