/*
 * Describes one resource output entry: a ResourceType enum value, three int32 amounts
 * (ResourceValue, ValuePerHour and ResourceValueMax) and an int64 ResourceUpdateTime, with
 * conversion to and from protobuf binary form. The enum travels as its integer value: WriteTo and
 * CalculateSize cast it to int, and MergeFrom(CodedInputStream) casts the integer it reads back to
 * the enum. Like the numeric fields, the enum's zero value counts as unset and is never written,
 * hashed or merged. The code does not relate ResourceValue to ResourceValueMax or compute anything
 * from ValuePerHour; it only carries the numbers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class BuildingResourceOutputMsg : pb::IMessage<BuildingResourceOutputMsg> {
    private static readonly pb::MessageParser<BuildingResourceOutputMsg> _parser = new pb::MessageParser<BuildingResourceOutputMsg>(() => new BuildingResourceOutputMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingResourceOutputMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is the type's position in the shared descriptor's message list and must track that
      // list's order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingResourceOutputMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingResourceOutputMsg(BuildingResourceOutputMsg other) : this() {
      // Every field is a value type, including the enum, so this copy is fully independent.
      resourceType_ = other.resourceType_;
      resourceValue_ = other.resourceValue_;
      valuePerHour_ = other.valuePerHour_;
      resourceValueMax_ = other.resourceValueMax_;
      resourceUpdateTime_ = other.resourceUpdateTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingResourceOutputMsg Clone() {
      return new BuildingResourceOutputMsg(this);
    }

    /// <summary>Field number for the "resourceType" field.</summary>
    public const int ResourceTypeFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ResourceType resourceType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResourceType ResourceType {
      get { return resourceType_; }
      set {
        resourceType_ = value;
      }
    }

    /// <summary>Field number for the "resourceValue" field.</summary>
    public const int ResourceValueFieldNumber = 2;
    private int resourceValue_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResourceValue {
      get { return resourceValue_; }
      set {
        resourceValue_ = value;
      }
    }

    /// <summary>Field number for the "valuePerHour" field.</summary>
    public const int ValuePerHourFieldNumber = 3;
    private int valuePerHour_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValuePerHour {
      get { return valuePerHour_; }
      set {
        valuePerHour_ = value;
      }
    }

    /// <summary>Field number for the "resourceValueMax" field.</summary>
    public const int ResourceValueMaxFieldNumber = 4;
    private int resourceValueMax_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResourceValueMax {
      get { return resourceValueMax_; }
      set {
        resourceValueMax_ = value;
      }
    }

    /// <summary>Field number for the "resourceUpdateTime" field.</summary>
    public const int ResourceUpdateTimeFieldNumber = 5;
    private long resourceUpdateTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResourceUpdateTime {
      get { return resourceUpdateTime_; }
      set {
        resourceUpdateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or a different type into null, which the typed Equals rejects.
      return Equals(other as BuildingResourceOutputMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingResourceOutputMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResourceType != other.ResourceType) return false;
      if (ResourceValue != other.ResourceValue) return false;
      if (ValuePerHour != other.ValuePerHour) return false;
      if (ResourceValueMax != other.ResourceValueMax) return false;
      if (ResourceUpdateTime != other.ResourceUpdateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ResourceType is compared with 0, the enum's zero value, so that value adds nothing to the
      // hash.
      if (ResourceType != 0) hash ^= ResourceType.GetHashCode();
      if (ResourceValue != 0) hash ^= ResourceValue.GetHashCode();
      if (ValuePerHour != 0) hash ^= ValuePerHour.GetHashCode();
      if (ResourceValueMax != 0) hash ^= ResourceValueMax.GetHashCode();
      if (ResourceUpdateTime != 0L) hash ^= ResourceUpdateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ResourceType != 0) {
        output.WriteRawTag(8);
        // WriteEnum encodes the integer as a varint, so the enum is sized like an int32, and a
        // negative value would take 10 bytes.
        output.WriteEnum((int) ResourceType);
      }
      if (ResourceValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ResourceValue);
      }
      if (ValuePerHour != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ValuePerHour);
      }
      if (ResourceValueMax != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResourceValueMax);
      }
      if (ResourceUpdateTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ResourceUpdateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ResourceType != 0) {
        // Example: a ResourceType whose integer value is 2 and ResourceValue = 500 give (1 + 1) +
        // (1 + 2) = 5 bytes, since 500 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResourceType);
      }
      if (ResourceValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResourceValue);
      }
      if (ValuePerHour != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValuePerHour);
      }
      if (ResourceValueMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResourceValueMax);
      }
      if (ResourceUpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResourceUpdateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingResourceOutputMsg other) {
      if (other == null) {
        return;
      }
      // Zero fields in other are ignored, so a merge only sets values and can never reset one to 0
      // or to the enum's zero value.
      if (other.ResourceType != 0) {
        ResourceType = other.ResourceType;
      }
      if (other.ResourceValue != 0) {
        ResourceValue = other.ResourceValue;
      }
      if (other.ValuePerHour != 0) {
        ValuePerHour = other.ValuePerHour;
      }
      if (other.ResourceValueMax != 0) {
        ResourceValueMax = other.ResourceValueMax;
      }
      if (other.ResourceUpdateTime != 0L) {
        ResourceUpdateTime = other.ResourceUpdateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are lost on a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the backing field with a plain cast. An integer that matches no named
            // ResourceType member is still stored, and WriteTo writes it back unchanged.
            resourceType_ = (global::Com.Albetro.Cod.Protocol.ResourceType) input.ReadEnum();
            break;
          }
          case 16: {
            ResourceValue = input.ReadInt32();
            break;
          }
          case 24: {
            ValuePerHour = input.ReadInt32();
            break;
          }
          case 32: {
            ResourceValueMax = input.ReadInt32();
            break;
          }
          case 40: {
            // ReadInt64 assigns even a zero that it reads. An explicit zero on the wire therefore
            // clears a previously set time, which MergeFrom(BuildingResourceOutputMsg) never does.
            ResourceUpdateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
