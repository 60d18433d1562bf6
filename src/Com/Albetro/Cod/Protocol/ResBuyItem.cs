/*
 * Pairs an optional StoreItemInfo sub-message (field 1) with an int32 ResultCode (field 2) as one
 * protobuf message. The two fields follow different presence rules: the sub-message counts as set
 * whenever it is non-null, and ResultCode only when it is non-zero. WriteTo emits fields in
 * field-number order. The stream reader accepts them in any order and skips tags it does not know.
 * Both MergeFrom overloads merge sub-message data into an existing instance instead of replacing
 * it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResBuyItem : pb::IMessage<ResBuyItem> {
    private static readonly pb::MessageParser<ResBuyItem> _parser = new pb::MessageParser<ResBuyItem>(() => new ResBuyItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResBuyItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[353]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuyItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuyItem(ResBuyItem other) : this() {
      // The sub-message is cloned so the two objects never share it. A null source stays null.
      ItemInfo = other.itemInfo_ != null ? other.ItemInfo.Clone() : null;
      resultCode_ = other.resultCode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuyItem Clone() {
      return new ResBuyItem(this);
    }

    /// <summary>Field number for the "itemInfo" field.</summary>
    public const int ItemInfoFieldNumber = 1;
    /// <summary>
    /// Null means unset, and the setter accepts null to clear the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.StoreItemInfo itemInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.StoreItemInfo ItemInfo {
      get { return itemInfo_; }
      set {
        itemInfo_ = value;
      }
    }

    /// <summary>Field number for the "resultCode" field.</summary>
    public const int ResultCodeFieldNumber = 2;
    private int resultCode_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResultCode {
      get { return resultCode_; }
      set {
        resultCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResBuyItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResBuyItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, so two messages that both lack ItemInfo compare
      // equal on this field.
      if (!object.Equals(ItemInfo, other.ItemInfo)) return false;
      if (ResultCode != other.ResultCode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each set field XORs its hash into the start value 1. Unset fields add nothing, which keeps
      // the hash in line with Equals.
      if (itemInfo_ != null) hash ^= ItemInfo.GetHashCode();
      if (ResultCode != 0) hash ^= ResultCode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (itemInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ItemInfo);
      }
      if (ResultCode != 0) {
        // Tag 16 is field 2 with the varint wire type: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(ResultCode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (itemInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemInfo);
      }
      if (ResultCode != 0) {
        // With ItemInfo null and ResultCode 3, the total is 1 + 1 = 2 bytes (10 03). Adding an
        // empty ItemInfo adds 2 more bytes (0A 00).
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultCode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResBuyItem other) {
      if (other == null) {
        return;
      }
      if (other.itemInfo_ != null) {
        // The sub-message is created on demand, then other's fields are merged into it rather than
        // replacing it.
        if (itemInfo_ == null) {
          itemInfo_ = new global::Com.Albetro.Cod.Protocol.StoreItemInfo();
        }
        ItemInfo.MergeFrom(other.ItemInfo);
      }
      // A zero ResultCode in other counts as unset and does not clear this one.
      if (other.ResultCode != 0) {
        ResultCode = other.ResultCode;
      }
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
            // The sub-message is created on the first tag 10. Any later tag 10 merges into the
            // same instance.
            if (itemInfo_ == null) {
              itemInfo_ = new global::Com.Albetro.Cod.Protocol.StoreItemInfo();
            }
            input.ReadMessage(itemInfo_);
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites, so the last value wins.
            ResultCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
