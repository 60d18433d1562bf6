/*
 * Holds a building speed-up message with a BuildingId, a cost type, an ItemId and a Num count, and
 * converts it to and from protobuf binary form. The nested SpeedupCostType enum lists the cost
 * choices, with TypeFree at 0 as the default. Parser, WriteTo, CalculateSize and both MergeFrom
 * overloads all walk the four fields in field-number order and skip zero values. A TypeFree cost
 * type, like any zero field, is therefore never sent and reads back as the default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyBuildingSpeedup : pb::IMessage<NotifyBuildingSpeedup> {
    private static readonly pb::MessageParser<NotifyBuildingSpeedup> _parser = new pb::MessageParser<NotifyBuildingSpeedup>(() => new NotifyBuildingSpeedup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyBuildingSpeedup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 of CommandsReflection.Descriptor's message list; the index must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingSpeedup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingSpeedup(NotifyBuildingSpeedup other) : this() {
      // All fields are value types, including the enum, so the copy shares nothing with the
      // source.
      buildingId_ = other.buildingId_;
      costType_ = other.costType_;
      itemId_ = other.itemId_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyBuildingSpeedup Clone() {
      return new NotifyBuildingSpeedup(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "costType" field.</summary>
    public const int CostTypeFieldNumber = 2;
    /// <summary>
    /// Starts as 0, which is TypeFree.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.NotifyBuildingSpeedup.Types.SpeedupCostType costType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.NotifyBuildingSpeedup.Types.SpeedupCostType CostType {
      get { return costType_; }
      set {
        costType_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private long itemId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyBuildingSpeedup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyBuildingSpeedup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      // Fields are compared in field-number order, and the first difference returns false.
      if (CostType != other.CostType) return false;
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      // The enum is tested against 0, so TypeFree adds nothing to the hash. Example: BuildingId 3
      // with CostType TypeItem gives 1 ^ 3 ^ 1 = 3.
      if (CostType != 0) hash ^= CostType.GetHashCode();
      if (ItemId != 0L) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (CostType != 0) {
        // Tag 16 is field 2 with varint wire type. The enum goes out as its integer value, so
        // TypeRechargecurrency is sent as 2.
        output.WriteRawTag(16);
        output.WriteEnum((int) CostType);
      }
      if (ItemId != 0L) {
        // Tags 24 and 32 carry fields 3 and 4 with varint wire type.
        output.WriteRawTag(24);
        output.WriteInt64(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (CostType != 0) {
        // Enum size is the varint length of its integer value. TypeItem or TypeRechargecurrency
        // takes one byte, so with the tag it adds 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CostType);
      }
      if (ItemId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemId);
      }
      if (Num != 0) {
        // A negative Num still costs ten varint bytes because int values are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyBuildingSpeedup other) {
      if (other == null) {
        return;
      }
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      // As with the other fields, a TypeFree source cost type does not overwrite the current one.
      if (other.CostType != 0) {
        CostType = other.CostType;
      }
      if (other.ItemId != 0L) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Unknown tags are skipped, and a field seen twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            // Assigns the field directly through a cast. An integer outside the three named values
            // is therefore kept as it is rather than rejected.
            costType_ = (global::Com.Albetro.Cod.Protocol.NotifyBuildingSpeedup.Types.SpeedupCostType) input.ReadEnum();
            break;
          }
          case 24: {
            ItemId = input.ReadInt64();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NotifyBuildingSpeedup message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Zero must stay the default member, because every method of the message treats a cost type
      /// of 0 as unset.
      /// </summary>
      public enum SpeedupCostType {
        /// <summary>
        /// OriginalName keeps the schema spelling, which JsonFormatter uses for the value in
        /// ToString output.
        /// </summary>
        [pbr::OriginalName("TYPE_FREE")] TypeFree = 0,
        [pbr::OriginalName("TYPE_ITEM")] TypeItem = 1,
        [pbr::OriginalName("TYPE_RECHARGECURRENCY")] TypeRechargecurrency = 2,
      }

    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
