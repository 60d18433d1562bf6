/*
 * Holds a response message listing store items as StoreItemInfo messages and converts it to and
 * from the protobuf wire format. The list is readonly and never null; callers fill or clear it
 * through StoreItemInfos. Writing emits one field-1 entry per item, and reading appends items in
 * stream order. Fields with other numbers are skipped and dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResStore : pb::IMessage<ResStore> {
    private static readonly pb::MessageParser<ResStore> _parser = new pb::MessageParser<ResStore>(() => new ResStore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResStore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 393 in the command descriptor's message list; it must match this message's position
      // there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[393]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStore() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStore(ResStore other) : this() {
      // The list itself is new, so adding or removing items in the copy does not change the source
      // list.
      storeItemInfos_ = other.storeItemInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStore Clone() {
      return new ResStore(this);
    }

    /// <summary>Field number for the "storeItemInfos" field.</summary>
    public const int StoreItemInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type; the parser builds each StoreItemInfo
    /// from its entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.StoreItemInfo> _repeated_storeItemInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.StoreItemInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StoreItemInfo> storeItemInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StoreItemInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StoreItemInfo> StoreItemInfos {
      get { return storeItemInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResStore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResStore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal items in the same order.
      if(!storeItemInfos_.Equals(other.storeItemInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash follows the list contents, so equal messages hash alike.
      hash ^= storeItemInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Items are written in list order; an empty list writes nothing.
      storeItemInfos_.WriteTo(output, _repeated_storeItemInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each item adds one tag byte and its length-prefixed size; three 2-byte items give 3 × (1 +
      // 1 + 2) = 12.
      size += storeItemInfos_.CalculateSize(_repeated_storeItemInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResStore other) {
      if (other == null) {
        return;
      }
      // Items are appended after the existing ones, never matched or replaced.
      storeItemInfos_.Add(other.storeItemInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag but 10 is skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each entry read appends one item, so the order on the wire is kept.
            storeItemInfos_.AddEntriesFrom(input, _repeated_storeItemInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
