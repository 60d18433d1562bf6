#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from x_proto/InnerCity.proto</summary>
  public static class InnerCityReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static InnerCityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL0lubmVyQ2l0eS5wcm90bxIKdUZyYW1ld29yayJ4CglJ",
            "bm5lckNpdHkSCgoCSWQYASABKAUSEgoKVW5sb2NrVHlwZRgCIAEoBRITCgtV",
            "bmxvY2tWYWx1ZRgDIAEoBRIQCghDb3N0VHlwZRgEIAMoBRIRCglDb3N0VmFs",
            "dWUYBSADKAUSEQoJQ29zdENvdW50GAYgAygFIjcKD0lubmVyQ2l0eV9BUlJB",
            "WRIkCgVpdGVtcxgBIAMoCzIVLnVGcmFtZXdvcmsuSW5uZXJDaXR5YgZwcm90",
            "bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.InnerCity), global::UFramework.InnerCity.Parser, new[]{ "Id", "UnlockType", "UnlockValue", "CostType", "CostValue", "CostCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.InnerCity_ARRAY), global::UFramework.InnerCity_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class InnerCity : pb::IMessage<InnerCity> {

    private static readonly pb::MessageParser<InnerCity> _parser = new pb::MessageParser<InnerCity>(() => new InnerCity());

    private static readonly pb::FieldCodec<int> _repeated_costType_codec
        = pb::FieldCodec.ForInt32(34);

    private static readonly pb::FieldCodec<int> _repeated_costValue_codec
        = pb::FieldCodec.ForInt32(42);

    private static readonly pb::FieldCodec<int> _repeated_costCount_codec
        = pb::FieldCodec.ForInt32(50);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InnerCity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InnerCity(InnerCity other) : this() {
      id_ = other.id_;
      unlockType_ = other.unlockType_;
      unlockValue_ = other.unlockValue_;
      costType_ = other.costType_.Clone();
      costValue_ = other.costValue_.Clone();
      costCount_ = other.costCount_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InnerCity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.InnerCityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InnerCity Clone() {
      return new InnerCity(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "UnlockType" field.</summary>
    public const int UnlockTypeFieldNumber = 2;
    private int unlockType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockType {
      get { return unlockType_; }
      set {
        unlockType_ = value;
      }
    }

    /// <summary>Field number for the "UnlockValue" field.</summary>
    public const int UnlockValueFieldNumber = 3;
    private int unlockValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockValue {
      get { return unlockValue_; }
      set {
        unlockValue_ = value;
      }
    }

    /// <summary>Field number for the "CostType" field.</summary>
    public const int CostTypeFieldNumber = 4;
    private readonly pbc::RepeatedField<int> costType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CostType {
      get { return costType_; }
    }

    /// <summary>Field number for the "CostValue" field.</summary>
    public const int CostValueFieldNumber = 5;
    private readonly pbc::RepeatedField<int> costValue_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CostValue {
      get { return costValue_; }
    }

    /// <summary>Field number for the "CostCount" field.</summary>
    public const int CostCountFieldNumber = 6;
    private readonly pbc::RepeatedField<int> costCount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CostCount {
      get { return costCount_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InnerCity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InnerCity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (UnlockType != other.UnlockType) return false;
      if (UnlockValue != other.UnlockValue) return false;
      if(!costType_.Equals(other.costType_)) return false;
      if(!costValue_.Equals(other.costValue_)) return false;
      if(!costCount_.Equals(other.costCount_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (UnlockType != 0) hash ^= UnlockType.GetHashCode();
      if (UnlockValue != 0) hash ^= UnlockValue.GetHashCode();
      hash ^= costType_.GetHashCode();
      hash ^= costValue_.GetHashCode();
      hash ^= costCount_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (UnlockType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UnlockType);
      }
      if (UnlockValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UnlockValue);
      }
      costType_.WriteTo(output, _repeated_costType_codec);
      costValue_.WriteTo(output, _repeated_costValue_codec);
      costCount_.WriteTo(output, _repeated_costCount_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (UnlockType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockType);
      }
      if (UnlockValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockValue);
      }
      size += costType_.CalculateSize(_repeated_costType_codec);
      size += costValue_.CalculateSize(_repeated_costValue_codec);
      size += costCount_.CalculateSize(_repeated_costCount_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InnerCity other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.UnlockType != 0) {
        UnlockType = other.UnlockType;
      }
      if (other.UnlockValue != 0) {
        UnlockValue = other.UnlockValue;
      }
      costType_.Add(other.costType_);
      costValue_.Add(other.costValue_);
      costCount_.Add(other.costCount_);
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            UnlockType = input.ReadInt32();
            break;
          }
          case 24: {
            UnlockValue = input.ReadInt32();
            break;
          }
          case 34:
          case 32: {
            costType_.AddEntriesFrom(input, _repeated_costType_codec);
            break;
          }
          case 42:
          case 40: {
            costValue_.AddEntriesFrom(input, _repeated_costValue_codec);
            break;
          }
          case 50:
          case 48: {
            costCount_.AddEntriesFrom(input, _repeated_costCount_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class InnerCity_ARRAY : pb::IMessage<InnerCity_ARRAY> {

    private static readonly pb::MessageParser<InnerCity_ARRAY> _parser = new pb::MessageParser<InnerCity_ARRAY>(() => new InnerCity_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InnerCity_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InnerCity_ARRAY(InnerCity_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InnerCity_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.InnerCityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InnerCity_ARRAY Clone() {
      return new InnerCity_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::UFramework.InnerCity> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.InnerCity.Parser);
    private readonly pbc::RepeatedField<global::UFramework.InnerCity> items_ = new pbc::RepeatedField<global::UFramework.InnerCity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.InnerCity> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InnerCity_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InnerCity_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InnerCity_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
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
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
