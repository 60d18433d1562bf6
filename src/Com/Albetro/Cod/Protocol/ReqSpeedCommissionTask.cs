/*
 * Encodes a five-field protobuf message: two 64-bit identifiers (EntityId, ItemEntityId), two
 * 32-bit integers (IsUseCurrency, Num) and a ResourceType enum. Every member walks the fields in
 * field-number order from 1 to 5, and each treats zero as the unset value. WriteTo and
 * CalculateSize skip a zero field, MergeFrom(other) does not copy it, and GetHashCode leaves it
 * out. CalculateSize and WriteTo serialise, while Parser and MergeFrom(CodedInputStream) decode,
 * so the tags written in WriteTo must match the cases in the switch that reads them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSpeedCommissionTask : pb::IMessage<ReqSpeedCommissionTask> {
    private static readonly pb::MessageParser<ReqSpeedCommissionTask> _parser = new pb::MessageParser<ReqSpeedCommissionTask>(() => new ReqSpeedCommissionTask());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSpeedCommissionTask> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 322 in the CommandsReflection message list, which has to line up with that list for
      // reflection and ToString to describe this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[322]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSpeedCommissionTask() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSpeedCommissionTask(ReqSpeedCommissionTask other) : this() {
      // All five fields are numbers or an enum, so copying them gives an independent clone.
      entityId_ = other.entityId_;
      isUseCurrency_ = other.isUseCurrency_;
      itemEntityId_ = other.itemEntityId_;
      num_ = other.num_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSpeedCommissionTask Clone() {
      return new ReqSpeedCommissionTask(this);
    }

    /// <summary>Field number for the "entityId" field.</summary>
    public const int EntityIdFieldNumber = 1;
    private long entityId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "isUseCurrency" field.</summary>
    public const int IsUseCurrencyFieldNumber = 2;
    /// <summary>
    /// IsUseCurrency is an int rather than a bool, so any nonzero value is encoded, merged and
    /// compared exactly as given.
    /// </summary>
    private int isUseCurrency_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsUseCurrency {
      get { return isUseCurrency_; }
      set {
        isUseCurrency_ = value;
      }
    }

    /// <summary>Field number for the "itemEntityId" field.</summary>
    public const int ItemEntityIdFieldNumber = 3;
    private long itemEntityId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemEntityId {
      get { return itemEntityId_; }
      set {
        itemEntityId_ = value;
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

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 5;
    /// <summary>
    /// The default is the enum value 0, which, like zero in the numeric fields, is never written,
    /// merged or hashed.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResourceType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResourceType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqSpeedCommissionTask);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSpeedCommissionTask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields in order, and the first mismatch returns false.
      if (EntityId != other.EntityId) return false;
      if (IsUseCurrency != other.IsUseCurrency) return false;
      if (ItemEntityId != other.ItemEntityId) return false;
      if (Num != other.Num) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EntityId != 0L) hash ^= EntityId.GetHashCode();
      if (IsUseCurrency != 0) hash ^= IsUseCurrency.GetHashCode();
      if (ItemEntityId != 0L) hash ^= ItemEntityId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      // Each set field is XORed into the hash. With only Num = 2 set, the hash is 1 ^ 2 = 3.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityId != 0L) {
        // Varint tags follow (field << 3) | 0, which gives 8, 16, 24, 32 and 40 for fields 1 to 5.
        output.WriteRawTag(8);
        output.WriteInt64(EntityId);
      }
      if (IsUseCurrency != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IsUseCurrency);
      }
      if (ItemEntityId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemEntityId);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (Type != 0) {
        output.WriteRawTag(40);
        // The enum is written as its underlying int, so a number outside the defined members is
        // still sent.
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EntityId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
      }
      if (IsUseCurrency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsUseCurrency);
      }
      if (ItemEntityId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemEntityId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Type != 0) {
        // ComputeEnumSize sizes the enum as an int32 varint, so a negative value would take 10
        // bytes plus the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSpeedCommissionTask other) {
      if (other == null) {
        return;
      }
      // Only nonzero fields of the other message overwrite this one, so a merge can never reset a
      // field to zero.
      if (other.EntityId != 0L) {
        EntityId = other.EntityId;
      }
      if (other.IsUseCurrency != 0) {
        IsUseCurrency = other.IsUseCurrency;
      }
      if (other.ItemEntityId != 0L) {
        ItemEntityId = other.ItemEntityId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Runs until ReadTag returns 0 at the end of the input. A field that appears twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside the five known ones, or a known field number with a different wire
            // type, are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            EntityId = input.ReadInt64();
            break;
          }
          case 16: {
            IsUseCurrency = input.ReadInt32();
            break;
          }
          case 24: {
            ItemEntityId = input.ReadInt64();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
          case 40: {
            // Assigns the field directly through a cast, so a number that ResourceType does not
            // define is stored as it is rather than rejected.
            type_ = (global::Com.Albetro.Cod.Protocol.ResourceType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
