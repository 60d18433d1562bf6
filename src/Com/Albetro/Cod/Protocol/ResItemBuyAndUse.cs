/*
 * Carries an int32 result code as field 1 and an optional ProtoItem as field 2, converting them to
 * and from the protocol buffer wire format. Parsing uses Parser and MergeFrom(CodedInputStream),
 * while WriteTo and CalculateSize serialise and must report the same byte count. A ResultCode of 0
 * and a null itemInfo_ both count as absent, so neither is written and neither can overwrite
 * values during a merge. ProtoItem does the work for its own copying, equality and merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResItemBuyAndUse : pb::IMessage<ResItemBuyAndUse> {
    private static readonly pb::MessageParser<ResItemBuyAndUse> _parser = new pb::MessageParser<ResItemBuyAndUse>(() => new ResItemBuyAndUse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResItemBuyAndUse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by index from the message list of CommandsReflection.Descriptor,
      // so it depends on that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[373]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResItemBuyAndUse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResItemBuyAndUse(ResItemBuyAndUse other) : this() {
      resultCode_ = other.resultCode_;
      // The item is cloned so the two messages share nothing mutable. The int is copied by value.
      ItemInfo = other.itemInfo_ != null ? other.ItemInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResItemBuyAndUse Clone() {
      return new ResItemBuyAndUse(this);
    }

    /// <summary>Field number for the "resultCode" field.</summary>
    public const int ResultCodeFieldNumber = 1;
    private int resultCode_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResultCode {
      get { return resultCode_; }
      set {
        resultCode_ = value;
      }
    }

    /// <summary>Field number for the "itemInfo" field.</summary>
    public const int ItemInfoFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.ProtoItem itemInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoItem ItemInfo {
      get { return itemInfo_; }
      set {
        // The assigned ProtoItem is stored as is and not copied, so the caller keeps a live link
        // to it.
        itemInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResItemBuyAndUse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResItemBuyAndUse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResultCode != other.ResultCode) return false;
      // object.Equals covers null on either side before it compares the two items by value.
      if (!object.Equals(ItemInfo, other.ItemInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With ResultCode 2 and no item the hash is 1 ^ 2 = 3. A zero code adds nothing, just as it
      // writes nothing.
      if (ResultCode != 0) hash ^= ResultCode.GetHashCode();
      if (itemInfo_ != null) hash ^= ItemInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ResultCode != 0) {
        output.WriteRawTag(8);
        // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint. A negative code is sign-extended and
        // takes 10 bytes.
        output.WriteInt32(ResultCode);
      }
      if (itemInfo_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is (2 << 3) | 2, meaning field 2 as length-delimited, followed by the item's
        // length and bytes.
        output.WriteMessage(ItemInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ResultCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultCode);
      }
      if (itemInfo_ != null) {
        // 1 tag byte plus ComputeMessageSize, which counts the length prefix too. An item of 5
        // bytes gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResItemBuyAndUse other) {
      if (other == null) {
        return;
      }
      if (other.ResultCode != 0) {
        // A nonzero code in other replaces this one, and a zero code leaves this one untouched.
        ResultCode = other.ResultCode;
      }
      if (other.itemInfo_ != null) {
        if (itemInfo_ == null) {
          // An empty ProtoItem is created so that other's item is merged into a separate instance
          // and never aliased.
          itemInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
        }
        ItemInfo.MergeFrom(other.ItemInfo);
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
          case 8: {
            // A later field 1 in the same input overwrites the earlier value.
            ResultCode = input.ReadInt32();
            break;
          }
          case 18: {
            if (itemInfo_ == null) {
              itemInfo_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
            }
            // An existing item is reused, so a repeated field 2 merges into it instead of starting
            // over.
            input.ReadMessage(itemInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
