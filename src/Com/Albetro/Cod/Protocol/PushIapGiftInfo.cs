/*
 * Carries a list of IapInfo messages as repeated protobuf field 1 and supports parsing,
 * serialization, copying, merging and equality over it. All state lives in one RepeatedField that
 * is never null and cannot be swapped out, only filled or cleared. Parser starts from an empty
 * instance, and MergeFrom(CodedInputStream) appends each element read. An empty list writes
 * nothing and has size 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushIapGiftInfo : pb::IMessage<PushIapGiftInfo> {
    private static readonly pb::MessageParser<PushIapGiftInfo> _parser = new pb::MessageParser<PushIapGiftInfo>(() => new PushIapGiftInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushIapGiftInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[183]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushIapGiftInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushIapGiftInfo(PushIapGiftInfo other) : this() {
      // Assigned to the readonly backing field because GiftList has only a getter; the copy gets
      // its own list from Clone.
      giftList_ = other.giftList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushIapGiftInfo Clone() {
      return new PushIapGiftInfo(this);
    }

    /// <summary>Field number for the "giftList" field.</summary>
    public const int GiftListFieldNumber = 1;
    /// <summary>
    /// The codec pairs key 10 (field 1, wire type 2) with IapInfo.Parser, so every entry goes on
    /// the wire as a separate length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.IapInfo> _repeated_giftList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.IapInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.IapInfo> giftList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.IapInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.IapInfo> GiftList {
      get { return giftList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushIapGiftInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushIapGiftInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists must match in length and element by element in the same order.
      if(!giftList_.Equals(other.giftList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash depends on its elements, so changing the list after it is used as a
      // dictionary key changes this value.
      hash ^= giftList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      giftList_.WriteTo(output, _repeated_giftList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs key plus length prefix plus body; three 10-byte entries give 3 × (1 + 1 +
      // 10) = 36.
      size += giftList_.CalculateSize(_repeated_giftList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushIapGiftInfo other) {
      if (other == null) {
        return;
      }
      // The other message's entries go after the current ones, and repeated entries are not merged
      // together.
      giftList_.Add(other.giftList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised keys are skipped instead of failing the parse.
            input.SkipLastField();
            break;
          case 10: {
            // Consecutive entries under key 10 are all read here and appended in the order they
            // arrive.
            giftList_.AddEntriesFrom(input, _repeated_giftList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
