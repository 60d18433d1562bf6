/*
 * Defines the CityDefence protobuf message and CityDefence_ARRAY, which holds a list of
 * CityDefence records under field 1. CityDefence is a flat record of eight int32 fields and two
 * strings on field numbers 1 to 10. Both classes are read through their static Parser, which
 * builds an empty instance and fills it with MergeFrom(CodedInputStream); WriteTo emits the same
 * fields that CalculateSize counts. Every field number is 15 or below, so each tag fits in one
 * byte. Default values (0 or an empty string) are not written, hashed or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {
  #region Messages
  public sealed partial class CityDefence : pb::IMessage<CityDefence>
      , pb::IDeepCloneable<CityDefence>
  {
    /// <summary>
    /// Shared parser whose factory yields an empty CityDefence for MergeFrom(CodedInputStream) to
    /// fill, so fields missing from the input keep their defaults.
    /// </summary>
    private static readonly pb::MessageParser<CityDefence> _parser = new pb::MessageParser<CityDefence>(() => new CityDefence());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDefence() {
    }

    /// <summary>
    /// Field-by-field copy. Ints are values and strings are immutable, so the copy and the source
    /// cannot affect each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDefence(CityDefence other) : this() {
      id_ = other.id_;
      burningTime_ = other.burningTime_;
      burningSpeed_ = other.burningSpeed_;
      blacklandMultiple_ = other.blacklandMultiple_;
      alliancelandMultiple_ = other.alliancelandMultiple_;
      repairOnce_ = other.repairOnce_;
      outfireGold_ = other.outfireGold_;
      firstDelivery_ = other.firstDelivery_;
      secendDelivery_ = other.secendDelivery_;
      repairCDTime_ = other.repairCDTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityDefence> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 in CityDefenceReflection's descriptor. The order of the GeneratedClrTypeInfo
      // entries there puts CityDefence first and CityDefence_ARRAY second.
      get { return global::UFramework.CityDefenceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that forwards to the static descriptor, so
      // interface-based reflection sees the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDefence Clone() {
      // Deep copy through the copy constructor; no field here is a nested message or a collection.
      return new CityDefence(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar without presence tracking: 0 is both the default and "not set", so a zero Id
    /// is neither written nor merged.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BurningTime" field.</summary>
    public const int BurningTimeFieldNumber = 2;
    private int burningTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BurningTime {
      get { return burningTime_; }
      set {
        burningTime_ = value;
      }
    }

    /// <summary>Field number for the "BurningSpeed" field.</summary>
    public const int BurningSpeedFieldNumber = 3;
    private int burningSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BurningSpeed {
      get { return burningSpeed_; }
      set {
        burningSpeed_ = value;
      }
    }

    /// <summary>Field number for the "BlacklandMultiple" field.</summary>
    public const int BlacklandMultipleFieldNumber = 4;
    private int blacklandMultiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlacklandMultiple {
      get { return blacklandMultiple_; }
      set {
        blacklandMultiple_ = value;
      }
    }

    /// <summary>Field number for the "AlliancelandMultiple" field.</summary>
    public const int AlliancelandMultipleFieldNumber = 5;
    private int alliancelandMultiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AlliancelandMultiple {
      get { return alliancelandMultiple_; }
      set {
        alliancelandMultiple_ = value;
      }
    }

    /// <summary>Field number for the "RepairOnce" field.</summary>
    public const int RepairOnceFieldNumber = 6;
    private int repairOnce_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepairOnce {
      get { return repairOnce_; }
      set {
        repairOnce_ = value;
      }
    }

    /// <summary>Field number for the "OutfireGold" field.</summary>
    public const int OutfireGoldFieldNumber = 7;
    private int outfireGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OutfireGold {
      get { return outfireGold_; }
      set {
        outfireGold_ = value;
      }
    }

    /// <summary>Field number for the "FirstDelivery" field.</summary>
    public const int FirstDeliveryFieldNumber = 8;
    /// <summary>
    /// Initialised to an empty string and kept non-null by the setter, so FirstDelivery.Length is
    /// read elsewhere without a null check.
    /// </summary>
    private string firstDelivery_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FirstDelivery {
      get { return firstDelivery_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign an empty string to clear the
        // field instead.
        firstDelivery_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SecendDelivery" field.</summary>
    public const int SecendDeliveryFieldNumber = 9;
    private string secendDelivery_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SecendDelivery {
      get { return secendDelivery_; }
      set {
        secendDelivery_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RepairCDTime" field.</summary>
    public const int RepairCDTimeFieldNumber = 10;
    private int repairCDTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepairCDTime {
      get { return repairCDTime_; }
      set {
        repairCDTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any other type, and the typed overload maps that null to false.
      return Equals(other as CityDefence);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityDefence other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        // The same reference skips the ten field comparisons.
        return true;
      }
      // Compares every field in field-number order and stops at the first mismatch. Strings
      // compare by value, not by reference.
      if (Id != other.Id) return false;
      if (BurningTime != other.BurningTime) return false;
      if (BurningSpeed != other.BurningSpeed) return false;
      if (BlacklandMultiple != other.BlacklandMultiple) return false;
      if (AlliancelandMultiple != other.AlliancelandMultiple) return false;
      if (RepairOnce != other.RepairOnce) return false;
      if (OutfireGold != other.OutfireGold) return false;
      if (FirstDelivery != other.FirstDelivery) return false;
      if (SecendDelivery != other.SecendDelivery) return false;
      if (RepairCDTime != other.RepairCDTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, mirroring the fields WriteTo
      // skips, so messages that are equal under Equals hash alike. Equal int values cancel:
      // BurningTime = 7 with BurningSpeed = 7 adds nothing.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BurningTime != 0) hash ^= BurningTime.GetHashCode();
      if (BurningSpeed != 0) hash ^= BurningSpeed.GetHashCode();
      if (BlacklandMultiple != 0) hash ^= BlacklandMultiple.GetHashCode();
      if (AlliancelandMultiple != 0) hash ^= AlliancelandMultiple.GetHashCode();
      if (RepairOnce != 0) hash ^= RepairOnce.GetHashCode();
      if (OutfireGold != 0) hash ^= OutfireGold.GetHashCode();
      if (FirstDelivery.Length != 0) hash ^= FirstDelivery.GetHashCode();
      if (SecendDelivery.Length != 0) hash ^= SecendDelivery.GetHashCode();
      if (RepairCDTime != 0) hash ^= RepairCDTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering for logs and debugging only.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BurningTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BurningTime);
      }
      if (BurningSpeed != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BurningSpeed);
      }
      if (BlacklandMultiple != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BlacklandMultiple);
      }
      if (AlliancelandMultiple != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AlliancelandMultiple);
      }
      if (RepairOnce != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RepairOnce);
      }
      if (OutfireGold != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(OutfireGold);
      }
      if (FirstDelivery.Length != 0) {
        // FirstDelivery is field 8 with wire type 2 (length-delimited), so its tag is (8 << 3) | 2
        // = 66; SecendDelivery on field 9 gets 74 the same way.
        output.WriteRawTag(66);
        output.WriteString(FirstDelivery);
      }
      if (SecendDelivery.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SecendDelivery);
      }
      if (RepairCDTime != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RepairCDTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BurningTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BurningTime);
      }
      if (BurningSpeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BurningSpeed);
      }
      if (BlacklandMultiple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlacklandMultiple);
      }
      if (AlliancelandMultiple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AlliancelandMultiple);
      }
      if (RepairOnce != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RepairOnce);
      }
      if (OutfireGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OutfireGold);
      }
      if (FirstDelivery.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FirstDelivery);
      }
      if (SecendDelivery.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SecendDelivery);
      }
      if (RepairCDTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RepairCDTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityDefence other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BurningTime != 0) {
        BurningTime = other.BurningTime;
      }
      if (other.BurningSpeed != 0) {
        BurningSpeed = other.BurningSpeed;
      }
      if (other.BlacklandMultiple != 0) {
        BlacklandMultiple = other.BlacklandMultiple;
      }
      if (other.AlliancelandMultiple != 0) {
        AlliancelandMultiple = other.AlliancelandMultiple;
      }
      if (other.RepairOnce != 0) {
        RepairOnce = other.RepairOnce;
      }
      if (other.OutfireGold != 0) {
        OutfireGold = other.OutfireGold;
      }
      if (other.FirstDelivery.Length != 0) {
        FirstDelivery = other.FirstDelivery;
      }
      if (other.SecendDelivery.Length != 0) {
        SecendDelivery = other.SecendDelivery;
      }
      if (other.RepairCDTime != 0) {
        RepairCDTime = other.RepairCDTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, as is a known field number sent with another wire type,
            // since that gives a different tag value.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BurningTime = input.ReadInt32();
            break;
          }
          case 24: {
            BurningSpeed = input.ReadInt32();
            break;
          }
          case 32: {
            BlacklandMultiple = input.ReadInt32();
            break;
          }
          case 40: {
            AlliancelandMultiple = input.ReadInt32();
            break;
          }
          case 48: {
            RepairOnce = input.ReadInt32();
            break;
          }
          case 56: {
            OutfireGold = input.ReadInt32();
            break;
          }
          // Tag 66 is field 8 with wire type 2, matching the tag WriteTo uses for FirstDelivery.
          case 66: {
            FirstDelivery = input.ReadString();
            break;
          }
          case 74: {
            SecendDelivery = input.ReadString();
            break;
          }
          case 80: {
            RepairCDTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class CityDefence_ARRAY : pb::IMessage<CityDefence_ARRAY>
      , pb::IDeepCloneable<CityDefence_ARRAY>
  {
    /// <summary>
    /// Shared parser for the list container, creating an empty list that the stream parser fills.
    /// </summary>
    private static readonly pb::MessageParser<CityDefence_ARRAY> _parser = new pb::MessageParser<CityDefence_ARRAY>(() => new CityDefence_ARRAY());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDefence_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDefence_ARRAY(CityDefence_ARRAY other) : this() {
      // RepeatedField.Clone also clones each CityDefence element, so the copy's records are
      // independent of the source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityDefence_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in CityDefenceReflection's descriptor, after CityDefence.
      get { return global::UFramework.CityDefenceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDefence_ARRAY Clone() {
      return new CityDefence_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Element codec: tag 10 is (1 &lt;&lt; 3) | 2, so each record is length-delimited and is
    /// parsed with CityDefence.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CityDefence> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CityDefence.Parser);
    /// <summary>
    /// Readonly list, reachable only through the Items getter, so callers edit its contents in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CityDefence> items_ = new pbc::RepeatedField<global::UFramework.CityDefence>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CityDefence> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CityDefence_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityDefence_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then elements in order, so the order of records
      // matters.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Combines the list hash, which covers every element, into the starting value 1.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as tag 10, a length prefix and its bytes; an empty list writes
      // nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sum of tag, length prefix and body size for every element; an empty list gives 0.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityDefence_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's records after the current ones rather than merging matching entries, so 2
      // + 3 records give 5.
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
            // Each tag 10 parses one CityDefence and appends it, so records keep stream order;
            // other tags are skipped.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
