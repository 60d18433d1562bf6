/*
 * Holds a cost type and two optional sub-messages, a resource message and an item message, and
 * converts them to and from protocol buffer binary form through Google.Protobuf. WriteTo and
 * CalculateSize must agree on the fields 1 to 3 they emit, MergeFrom(CodedInputStream) reads those
 * same tags back, and Parser runs it on a fresh instance. A zero cost type and null sub-messages
 * count as unset and are left out of encoding, hashing and merging. Nothing in this class ties
 * which sub-message is present to the cost type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// ///【描述】加速信息
  /// </summary>
  public sealed class SpeedInfo : pb::IMessage<SpeedInfo> {
    private static readonly pb::MessageParser<SpeedInfo> _parser = new pb::MessageParser<SpeedInfo>(() => new SpeedInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpeedInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpeedInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpeedInfo(SpeedInfo other) : this() {
      // Present sub-messages are cloned so the copy does not share them with the source; the enum
      // is a value type and copies directly.
      costType_ = other.costType_;
      Resource = other.resource_ != null ? other.Resource.Clone() : null;
      Item = other.item_ != null ? other.Item.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpeedInfo Clone() {
      return new SpeedInfo(this);
    }

    /// <summary>Field number for the "cost_type" field.</summary>
    public const int CostTypeFieldNumber = 1;
    /// <summary>
    /// Written as 0 rather than a named member; zero is the unset value that every check in this
    /// class compares against.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.SpeedCostType costType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.SpeedCostType CostType {
      get { return costType_; }
      set {
        costType_ = value;
      }
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 2;
    /// <summary>
    /// Null means absent; assigning null through the setter removes the resource from the encoded
    /// output.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResourceMsg resource_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResourceMsg Resource {
      get { return resource_; }
      set {
        resource_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.ProtoItem item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoItem Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpeedInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpeedInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CostType != other.CostType) return false;
      // object.Equals makes two nulls equal and a null against an instance unequal, and otherwise
      // calls ResourceMsg's own Equals.
      if (!object.Equals(Resource, other.Resource)) return false;
      if (!object.Equals(Item, other.Item)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in each set field's hash; unset fields are skipped the same way
      // WriteTo skips them.
      if (CostType != 0) hash ^= CostType.GetHashCode();
      if (resource_ != null) hash ^= Resource.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags follow (field << 3) | wire type: 8 for the varint cost type, then 18 = (2 << 3) | 2
      // and 26 = (3 << 3) | 2 for the two length-delimited sub-messages.
      if (CostType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) CostType);
      }
      if (resource_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Resource);
      }
      if (item_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Item);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts one tag byte plus the payload for each field WriteTo would emit, so a SpeedInfo
      // with every field unset is 0 bytes.
      int size = 0;
      if (CostType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CostType);
      }
      if (resource_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Resource);
      }
      if (item_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpeedInfo other) {
      if (other == null) {
        return;
      }
      // Non-default values in other overwrite this message's values; a sub-message present in
      // other is merged into this message's instance, which is created empty if missing.
      if (other.CostType != 0) {
        CostType = other.CostType;
      }
      if (other.resource_ != null) {
        if (resource_ == null) {
          resource_ = new global::Com.Albetro.Cod.Protocol.ResourceMsg();
        }
        Resource.MergeFrom(other.Resource);
      }
      if (other.item_ != null) {
        if (item_ == null) {
          item_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
        }
        Item.MergeFrom(other.Item);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 and skips tags it doesn't recognise; the enum is cast
      // without a range check.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            costType_ = (global::Com.Albetro.Cod.Protocol.SpeedCostType) input.ReadEnum();
            break;
          }
          case 18: {
            if (resource_ == null) {
              resource_ = new global::Com.Albetro.Cod.Protocol.ResourceMsg();
            }
            input.ReadMessage(resource_);
            break;
          }
          // A second item record in the input merges into the item already read rather than
          // replacing it.
          case 26: {
            if (item_ == null) {
              item_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
            }
            input.ReadMessage(item_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
