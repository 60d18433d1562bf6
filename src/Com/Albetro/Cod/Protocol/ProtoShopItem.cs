/*
 * Holds one shop slot of position, item type, config id, count, cost resource type, cost amount
 * and discount, and converts it to and from protobuf binary form. Two fields are enums, which
 * travel on the wire as varint integers and are cast back on read, so numbers outside the declared
 * enum members survive parsing and writing again. As in the other messages, a field at zero is
 * absent: WriteTo and CalculateSize skip it together, and MergeFrom only copies nonzero values.
 * Field numbers 1 to 7 map to tags 8 through 56 in steps of 8.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ProtoShopItem : pb::IMessage<ProtoShopItem> {
    private static readonly pb::MessageParser<ProtoShopItem> _parser = new pb::MessageParser<ProtoShopItem>(() => new ProtoShopItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProtoShopItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 57 is this message's position in the ModelsReflection message list and must follow
      // its declaration order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoShopItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoShopItem(ProtoShopItem other) : this() {
      // Every field is an int or an enum, so assignment gives an independent copy.
      position_ = other.position_;
      type_ = other.type_;
      configId_ = other.configId_;
      num_ = other.num_;
      costType_ = other.costType_;
      costCount_ = other.costCount_;
      discount_ = other.discount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoShopItem Clone() {
      return new ProtoShopItem(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    private int position_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// The literal 0 converts to any enum type, so this field starts at the enum's zero value
    /// whether or not a named member has that value.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ShopItemType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ShopItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 3;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "costType" field.</summary>
    public const int CostTypeFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.ResourceType costType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResourceType CostType {
      get { return costType_; }
      set {
        costType_ = value;
      }
    }

    /// <summary>Field number for the "costCount" field.</summary>
    public const int CostCountFieldNumber = 6;
    private int costCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostCount {
      get { return costCount_; }
      set {
        costCount_ = value;
      }
    }

    /// <summary>Field number for the "discount" field.</summary>
    public const int DiscountFieldNumber = 7;
    /// <summary>
    /// Discount is a plain int with no range check here; any value, including a negative one, is
    /// stored and written.
    /// </summary>
    private int discount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Discount {
      get { return discount_; }
      set {
        discount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProtoShopItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProtoShopItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if (Type != other.Type) return false;
      if (ConfigId != other.ConfigId) return false;
      if (Num != other.Num) return false;
      if (CostType != other.CostType) return false;
      if (CostCount != other.CostCount) return false;
      if (Discount != other.Discount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Position != 0) hash ^= Position.GetHashCode();
      // Enum fields are compared with 0 by their numeric value, so the zero member counts as
      // absent just like a zero int.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (CostType != 0) hash ^= CostType.GetHashCode();
      if (CostCount != 0) hash ^= CostCount.GetHashCode();
      if (Discount != 0) hash ^= Discount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1 to 7, each only when nonzero, matching the
      // checks in CalculateSize.
      if (Position != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Position);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        // Enums are written as their int value in varint form under tag 16 (field 2); the cast is
        // what lets unnamed numbers go out unchanged.
        output.WriteEnum((int) Type);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ConfigId);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (CostType != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) CostType);
      }
      if (CostCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CostCount);
      }
      if (Discount != 0) {
        // Tag 56 is field 7 shifted left three bits with wire type 0.
        output.WriteRawTag(56);
        output.WriteInt32(Discount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Type != 0) {
        // Enum sizes use the same varint rule as int32, so a negative value costs ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (CostType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CostType);
      }
      if (CostCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostCount);
      }
      if (Discount != 0) {
        // Worked example: Position 1, ConfigId 1001 and Num 1 with all else zero gives 2 + 3 + 2 =
        // 7 bytes, since 1001 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Discount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProtoShopItem other) {
      if (other == null) {
        return;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      // Like the int fields, an enum field is copied only when nonzero, so merging cannot reset
      // Type or CostType to their zero value.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.CostType != 0) {
        CostType = other.CostType;
      }
      if (other.CostCount != 0) {
        CostCount = other.CostCount;
      }
      if (other.Discount != 0) {
        Discount = other.Discount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input; unknown tags are skipped and not
      // kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Position = input.ReadInt32();
            break;
          }
          case 16: {
            // The backing field is set directly from the cast, so a number with no matching
            // ShopItemType member is kept as is and written back by WriteTo.
            type_ = (global::Com.Albetro.Cod.Protocol.ShopItemType) input.ReadEnum();
            break;
          }
          case 24: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
          case 40: {
            // Same as Type: unknown ResourceType numbers are stored without any check.
            costType_ = (global::Com.Albetro.Cod.Protocol.ResourceType) input.ReadEnum();
            break;
          }
          case 48: {
            CostCount = input.ReadInt32();
            break;
          }
          case 56: {
            // Later occurrences overwrite earlier ones, so the last Discount on the wire wins.
            Discount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
