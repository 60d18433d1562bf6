/*
 * Holds an ordered list of int32 ids as repeated field 1 and implements the protobuf IMessage
 * contract for it. The static codec defines the wire format: WriteTo and CalculateSize both use it
 * so the written bytes match the computed size. Reading accepts both the packed and the unpacked
 * form, and every path that adds ids appends, so duplicates and order are kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushPopupNotify : pb::IMessage<PushPopupNotify> {
    private static readonly pb::MessageParser<PushPopupNotify> _parser = new pb::MessageParser<PushPopupNotify>(() => new PushPopupNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushPopupNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into CommandsReflection's descriptor message types; it must match this message's
      // position in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPopupNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPopupNotify(PushPopupNotify other) : this() {
      popupIds_ = other.popupIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPopupNotify Clone() {
      return new PushPopupNotify(this);
    }

    /// <summary>Field number for the "popupIds" field.</summary>
    public const int PopupIdsFieldNumber = 1;
    /// <summary>
    /// The codec's tag 10 is field 1 with wire type 2, so the list is written packed: one tag, one
    /// length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_popupIds_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Readonly and never null. Callers change the contents through PopupIds rather than replacing
    /// the list. The copy constructor can still assign it because constructors may set readonly
    /// fields.
    /// </summary>
    private readonly pbc::RepeatedField<int> popupIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PopupIds {
      get { return popupIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushPopupNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushPopupNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so {1, 2} and {2, 1} are different
      // messages.
      if(!popupIds_.Equals(other.popupIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= popupIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes at all, not even the tag.
      popupIds_.WriteTo(output, _repeated_popupIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: ids {1, 2, 300} take 1 tag byte + 1 length byte + 1 + 1 + 2 data bytes = 6.
      size += popupIds_.CalculateSize(_repeated_popupIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushPopupNotify other) {
      if (other == null) {
        return;
      }
      // Appends other's ids after the current ones rather than replacing them.
      popupIds_.Add(other.popupIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is one unpacked varint element and tag 10 is a packed block; AddEntriesFrom
          // handles both and appends in stream order.
          case 8:
          case 10: {
            popupIds_.AddEntriesFrom(input, _repeated_popupIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
