/*
 * Defines Trap, a protobuf message with 22 fields of trap settings (whole numbers, text fields and
 * two int lists), and Trap_ARRAY, which carries a list of Trap. Each class can copy itself,
 * compare by value, hash, write itself to a CodedOutputStream and read itself back from a
 * CodedInputStream. CalculateSize and WriteTo must agree field by field, because the library sizes
 * its output from the first and fills it with the second. Trap_ARRAY reads each item through
 * Trap.Parser, so parsing a list runs Trap's stream MergeFrom once per item. Both classes take
 * their descriptors from TrapReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  #region Messages
  /// <summary>
  /// Flat record of one trap's settings. Scalar fields follow proto3 rules: 0 and the empty string
  /// count as unset, are never written, and never overwrite anything on merge. Strings are never
  /// null, because every string setter rejects null. The two int lists are read-only references
  /// whose contents change in place.
  /// </summary>
  public sealed class Trap : pb::IMessage<Trap> {
    /// <summary>
    /// Shared parser whose factory yields an empty Trap, which ParseFrom then fills through
    /// MergeFrom(CodedInputStream). The item codec in Trap_ARRAY uses this same parser for each
    /// list element.
    /// </summary>
    private static readonly pb::MessageParser<Trap> _parser = new pb::MessageParser<Trap>(() => new Trap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Trap() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Ints and strings are assigned directly, which is enough
    /// because strings are immutable. The two lists are cloned, so the copy and the source can
    /// change their lists independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Trap(Trap other) : this() {
      trapId_ = other.trapId_;
      trapType_ = other.trapType_;
      trapLevel_ = other.trapLevel_;
      unlockRequirement_ = other.unlockRequirement_;
      trapIcon_ = other.trapIcon_;
      trapName_ = other.trapName_;
      trapDescription_ = other.trapDescription_;
      trapResource_ = other.trapResource_;
      trapEffect_ = other.trapEffect_;
      resourcesCost_ = other.resourcesCost_;
      itemCost_ = other.itemCost_;
      trapTimeRequirement_ = other.trapTimeRequirement_;
      trapCoolDownTime_ = other.trapCoolDownTime_;
      trapTriggerPercentage_ = other.trapTriggerPercentage_;
      trapPosition_ = other.trapPosition_.Clone();
      trapLethalRadius_ = other.trapLethalRadius_;
      trapArmyAvailable_ = other.trapArmyAvailable_;
      trapAttack_ = other.trapAttack_;
      damageType_ = other.damageType_;
      trapCombatPower_ = other.trapCombatPower_;
      trapDelayTime_ = other.trapDelayTime_;
      effectId_ = other.effectId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Trap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Trap is entry 0 in the message list of TrapReflection and Trap_ARRAY is entry 1; these
      // indexes must stay in step with that order.
      get { return global::UFramework.TrapReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Trap Clone() {
      return new Trap(this);
    }

    /// <summary>Field number for the "TrapID" field.</summary>
    public const int TrapIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint on the wire with tag 8 (1 &lt;&lt; 3 | 0). Negative values are allowed,
    /// but each one takes ten bytes when written.
    /// </summary>
    private int trapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapId {
      get { return trapId_; }
      set {
        trapId_ = value;
      }
    }

    /// <summary>Field number for the "TrapType" field.</summary>
    public const int TrapTypeFieldNumber = 2;
    private int trapType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapType {
      get { return trapType_; }
      set {
        trapType_ = value;
      }
    }

    /// <summary>Field number for the "TrapLevel" field.</summary>
    public const int TrapLevelFieldNumber = 3;
    private int trapLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapLevel {
      get { return trapLevel_; }
      set {
        trapLevel_ = value;
      }
    }

    /// <summary>Field number for the "UnlockRequirement" field.</summary>
    public const int UnlockRequirementFieldNumber = 4;
    /// <summary>
    /// String fields start as the empty string rather than null, so the Length checks in
    /// GetHashCode, WriteTo and CalculateSize also work on a fresh instance.
    /// </summary>
    private string unlockRequirement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockRequirement {
      get { return unlockRequirement_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. To clear the field, assign the empty
        // string instead, which also leaves it off the wire.
        unlockRequirement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TrapIcon" field.</summary>
    public const int TrapIconFieldNumber = 5;
    private string trapIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TrapIcon {
      get { return trapIcon_; }
      set {
        trapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TrapName" field.</summary>
    public const int TrapNameFieldNumber = 6;
    private string trapName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TrapName {
      get { return trapName_; }
      set {
        trapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TrapDescription" field.</summary>
    public const int TrapDescriptionFieldNumber = 7;
    private string trapDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TrapDescription {
      get { return trapDescription_; }
      set {
        trapDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TrapResource" field.</summary>
    public const int TrapResourceFieldNumber = 8;
    private string trapResource_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TrapResource {
      get { return trapResource_; }
      set {
        trapResource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TrapEffect" field.</summary>
    public const int TrapEffectFieldNumber = 9;
    private string trapEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TrapEffect {
      get { return trapEffect_; }
      set {
        trapEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ResourcesCost" field.</summary>
    public const int ResourcesCostFieldNumber = 10;
    private string resourcesCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResourcesCost {
      get { return resourcesCost_; }
      set {
        resourcesCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ItemCost" field.</summary>
    public const int ItemCostFieldNumber = 11;
    private string itemCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemCost {
      get { return itemCost_; }
      set {
        itemCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TrapTimeRequirement" field.</summary>
    public const int TrapTimeRequirementFieldNumber = 12;
    private int trapTimeRequirement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapTimeRequirement {
      get { return trapTimeRequirement_; }
      set {
        trapTimeRequirement_ = value;
      }
    }

    /// <summary>Field number for the "TrapCoolDownTime" field.</summary>
    public const int TrapCoolDownTimeFieldNumber = 13;
    private int trapCoolDownTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapCoolDownTime {
      get { return trapCoolDownTime_; }
      set {
        trapCoolDownTime_ = value;
      }
    }

    /// <summary>Field number for the "TrapTriggerPercentage" field.</summary>
    public const int TrapTriggerPercentageFieldNumber = 14;
    private int trapTriggerPercentage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapTriggerPercentage {
      get { return trapTriggerPercentage_; }
      set {
        trapTriggerPercentage_ = value;
      }
    }

    /// <summary>Field number for the "TrapPosition" field.</summary>
    public const int TrapPositionFieldNumber = 15;
    /// <summary>
    /// The codec for field 15 is built with tag 122 = 15 &lt;&lt; 3 | 2, the length-delimited wire
    /// type, so WriteTo emits the whole list as one packed block. For entries 3 and 5, that is tag
    /// 122, length 2, then bytes 3 and 5.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_trapPosition_codec
        = pb::FieldCodec.ForInt32(122);
    /// <summary>
    /// Readonly and with no setter: callers change this list in place, and MergeFrom appends to it
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> trapPosition_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TrapPosition {
      get { return trapPosition_; }
    }

    /// <summary>Field number for the "TrapLethalRadius" field.</summary>
    public const int TrapLethalRadiusFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag, 128, exceeds 127, so its tag needs two varint bytes. That
    /// is why WriteTo passes (128, 1) and CalculateSize adds 2 rather than 1 for fields 16 to 22.
    /// </summary>
    private int trapLethalRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapLethalRadius {
      get { return trapLethalRadius_; }
      set {
        trapLethalRadius_ = value;
      }
    }

    /// <summary>Field number for the "TrapArmyAvailable" field.</summary>
    public const int TrapArmyAvailableFieldNumber = 17;
    private int trapArmyAvailable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapArmyAvailable {
      get { return trapArmyAvailable_; }
      set {
        trapArmyAvailable_ = value;
      }
    }

    /// <summary>Field number for the "TrapAttack" field.</summary>
    public const int TrapAttackFieldNumber = 18;
    private int trapAttack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapAttack {
      get { return trapAttack_; }
      set {
        trapAttack_ = value;
      }
    }

    /// <summary>Field number for the "DamageType" field.</summary>
    public const int DamageTypeFieldNumber = 19;
    private int damageType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageType {
      get { return damageType_; }
      set {
        damageType_ = value;
      }
    }

    /// <summary>Field number for the "TrapCombatPower" field.</summary>
    public const int TrapCombatPowerFieldNumber = 20;
    private int trapCombatPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapCombatPower {
      get { return trapCombatPower_; }
      set {
        trapCombatPower_ = value;
      }
    }

    /// <summary>Field number for the "TrapDelayTime" field.</summary>
    public const int TrapDelayTimeFieldNumber = 21;
    private int trapDelayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapDelayTime {
      get { return trapDelayTime_; }
      set {
        trapDelayTime_ = value;
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 22;
    /// <summary>
    /// The packed tag for field 22 is 22 &lt;&lt; 3 | 2 = 178. The unpacked form would be 176, and
    /// MergeFrom accepts both.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_effectId_codec
        = pb::FieldCodec.ForInt32(178);
    private readonly pbc::RepeatedField<int> effectId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EffectId {
      get { return effectId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a Trap, including null, becomes null through the as cast and so
      // compares unequal.
      return Equals(other as Trap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Trap other) {
      // Null is never equal. The same reference is equal without checking any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. Strings
      // use ==, which compares their characters ordinally rather than their references.
      if (TrapId != other.TrapId) return false;
      if (TrapType != other.TrapType) return false;
      if (TrapLevel != other.TrapLevel) return false;
      if (UnlockRequirement != other.UnlockRequirement) return false;
      if (TrapIcon != other.TrapIcon) return false;
      if (TrapName != other.TrapName) return false;
      if (TrapDescription != other.TrapDescription) return false;
      if (TrapResource != other.TrapResource) return false;
      if (TrapEffect != other.TrapEffect) return false;
      if (ResourcesCost != other.ResourcesCost) return false;
      if (ItemCost != other.ItemCost) return false;
      if (TrapTimeRequirement != other.TrapTimeRequirement) return false;
      if (TrapCoolDownTime != other.TrapCoolDownTime) return false;
      if (TrapTriggerPercentage != other.TrapTriggerPercentage) return false;
      // RepeatedField equality checks the count and then each element in order, so [1, 2] and [2,
      // 1] are unequal.
      if(!trapPosition_.Equals(other.trapPosition_)) return false;
      if (TrapLethalRadius != other.TrapLethalRadius) return false;
      if (TrapArmyAvailable != other.TrapArmyAvailable) return false;
      if (TrapAttack != other.TrapAttack) return false;
      if (DamageType != other.DamageType) return false;
      if (TrapCombatPower != other.TrapCombatPower) return false;
      if (TrapDelayTime != other.TrapDelayTime) return false;
      if(!effectId_.Equals(other.effectId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar. An int hashes to itself, so
      // with only TrapId = 5 set the scalar part is 1 ^ 5 = 4; the two list hashes are then XORed
      // in as well.
      int hash = 1;
      if (TrapId != 0) hash ^= TrapId.GetHashCode();
      if (TrapType != 0) hash ^= TrapType.GetHashCode();
      if (TrapLevel != 0) hash ^= TrapLevel.GetHashCode();
      if (UnlockRequirement.Length != 0) hash ^= UnlockRequirement.GetHashCode();
      if (TrapIcon.Length != 0) hash ^= TrapIcon.GetHashCode();
      if (TrapName.Length != 0) hash ^= TrapName.GetHashCode();
      if (TrapDescription.Length != 0) hash ^= TrapDescription.GetHashCode();
      if (TrapResource.Length != 0) hash ^= TrapResource.GetHashCode();
      if (TrapEffect.Length != 0) hash ^= TrapEffect.GetHashCode();
      if (ResourcesCost.Length != 0) hash ^= ResourcesCost.GetHashCode();
      if (ItemCost.Length != 0) hash ^= ItemCost.GetHashCode();
      if (TrapTimeRequirement != 0) hash ^= TrapTimeRequirement.GetHashCode();
      if (TrapCoolDownTime != 0) hash ^= TrapCoolDownTime.GetHashCode();
      if (TrapTriggerPercentage != 0) hash ^= TrapTriggerPercentage.GetHashCode();
      // List hashes are mixed in whether or not the list is empty. RepeatedField hashes its
      // elements in order.
      hash ^= trapPosition_.GetHashCode();
      if (TrapLethalRadius != 0) hash ^= TrapLethalRadius.GetHashCode();
      if (TrapArmyAvailable != 0) hash ^= TrapArmyAvailable.GetHashCode();
      if (TrapAttack != 0) hash ^= TrapAttack.GetHashCode();
      if (DamageType != 0) hash ^= DamageType.GetHashCode();
      if (TrapCombatPower != 0) hash ^= TrapCombatPower.GetHashCode();
      if (TrapDelayTime != 0) hash ^= TrapDelayTime.GetHashCode();
      hash ^= effectId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging through JsonFormatter.ToDiagnosticString. This
      // text is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each as a tag followed by its value,
      // and only when non-default. An all-default Trap therefore writes zero bytes.
      if (TrapId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TrapId);
      }
      if (TrapType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TrapType);
      }
      if (TrapLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TrapLevel);
      }
      if (UnlockRequirement.Length != 0) {
        // Tag 34 = 4 << 3 | 2. Strings are length-delimited: the UTF-8 byte length is written
        // first, then the bytes.
        output.WriteRawTag(34);
        output.WriteString(UnlockRequirement);
      }
      if (TrapIcon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TrapIcon);
      }
      if (TrapName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(TrapName);
      }
      if (TrapDescription.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(TrapDescription);
      }
      if (TrapResource.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(TrapResource);
      }
      if (TrapEffect.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(TrapEffect);
      }
      if (ResourcesCost.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ResourcesCost);
      }
      if (ItemCost.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(ItemCost);
      }
      if (TrapTimeRequirement != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TrapTimeRequirement);
      }
      if (TrapCoolDownTime != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TrapCoolDownTime);
      }
      if (TrapTriggerPercentage != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(TrapTriggerPercentage);
      }
      // The list is written between fields 14 and 16 to keep field-number order. An empty list
      // writes nothing.
      trapPosition_.WriteTo(output, _repeated_trapPosition_codec);
      if (TrapLethalRadius != 0) {
        // Tag 128 as a varint is the two bytes 0x80 0x01, passed here as 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(TrapLethalRadius);
      }
      if (TrapArmyAvailable != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(TrapArmyAvailable);
      }
      if (TrapAttack != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(TrapAttack);
      }
      if (DamageType != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(DamageType);
      }
      if (TrapCombatPower != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(TrapCombatPower);
      }
      if (TrapDelayTime != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(TrapDelayTime);
      }
      // The field 22 list comes last, matching its field number. Like the list for field 15, it is
      // packed.
      effectId_.WriteTo(output, _repeated_effectId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly the byte count WriteTo will produce. Any field added to one method
      // needs a matching branch in the other.
      int size = 0;
      if (TrapId != 0) {
        // One byte of tag plus the length of the value's varint. TrapId = 300 costs 1 + 2 = 3
        // bytes, and a negative value costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapId);
      }
      if (TrapType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapType);
      }
      if (TrapLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapLevel);
      }
      if (UnlockRequirement.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so "abc" gives 1 + 3 =
        // 4. Adding 1 for the tag makes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockRequirement);
      }
      if (TrapIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TrapIcon);
      }
      if (TrapName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TrapName);
      }
      if (TrapDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TrapDescription);
      }
      if (TrapResource.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TrapResource);
      }
      if (TrapEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TrapEffect);
      }
      if (ResourcesCost.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResourcesCost);
      }
      if (ItemCost.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemCost);
      }
      if (TrapTimeRequirement != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapTimeRequirement);
      }
      if (TrapCoolDownTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapCoolDownTime);
      }
      if (TrapTriggerPercentage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapTriggerPercentage);
      }
      // Size of the packed list: tag, length prefix and the varint of each entry. An empty list
      // adds 0.
      size += trapPosition_.CalculateSize(_repeated_trapPosition_codec);
      if (TrapLethalRadius != 0) {
        // The constant is 2 because the tags of fields 16 to 22 need two bytes each.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrapLethalRadius);
      }
      if (TrapArmyAvailable != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrapArmyAvailable);
      }
      if (TrapAttack != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrapAttack);
      }
      if (DamageType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DamageType);
      }
      if (TrapCombatPower != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrapCombatPower);
      }
      if (TrapDelayTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrapDelayTime);
      }
      size += effectId_.CalculateSize(_repeated_effectId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Trap other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source value is non-default. Merging a Trap whose
      // TrapId is 0 keeps this TrapId, so merging can never reset a field to 0 or the empty
      // string.
      if (other.TrapId != 0) {
        TrapId = other.TrapId;
      }
      if (other.TrapType != 0) {
        TrapType = other.TrapType;
      }
      if (other.TrapLevel != 0) {
        TrapLevel = other.TrapLevel;
      }
      if (other.UnlockRequirement.Length != 0) {
        UnlockRequirement = other.UnlockRequirement;
      }
      if (other.TrapIcon.Length != 0) {
        TrapIcon = other.TrapIcon;
      }
      if (other.TrapName.Length != 0) {
        TrapName = other.TrapName;
      }
      if (other.TrapDescription.Length != 0) {
        TrapDescription = other.TrapDescription;
      }
      if (other.TrapResource.Length != 0) {
        TrapResource = other.TrapResource;
      }
      if (other.TrapEffect.Length != 0) {
        TrapEffect = other.TrapEffect;
      }
      if (other.ResourcesCost.Length != 0) {
        ResourcesCost = other.ResourcesCost;
      }
      if (other.ItemCost.Length != 0) {
        ItemCost = other.ItemCost;
      }
      if (other.TrapTimeRequirement != 0) {
        TrapTimeRequirement = other.TrapTimeRequirement;
      }
      if (other.TrapCoolDownTime != 0) {
        TrapCoolDownTime = other.TrapCoolDownTime;
      }
      if (other.TrapTriggerPercentage != 0) {
        TrapTriggerPercentage = other.TrapTriggerPercentage;
      }
      // Lists append rather than replace, so [1, 2] merged with [3] gives [1, 2, 3].
      trapPosition_.Add(other.trapPosition_);
      if (other.TrapLethalRadius != 0) {
        TrapLethalRadius = other.TrapLethalRadius;
      }
      if (other.TrapArmyAvailable != 0) {
        TrapArmyAvailable = other.TrapArmyAvailable;
      }
      if (other.TrapAttack != 0) {
        TrapAttack = other.TrapAttack;
      }
      if (other.DamageType != 0) {
        DamageType = other.DamageType;
      }
      if (other.TrapCombatPower != 0) {
        TrapCombatPower = other.TrapCombatPower;
      }
      if (other.TrapDelayTime != 0) {
        TrapDelayTime = other.TrapDelayTime;
      }
      effectId_.Add(other.effectId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A scalar field seen twice
      // keeps its last value while list entries accumulate, so reading two concatenated encodings
      // acts like MergeFrom.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and not stored, so they are lost if this Trap is written back
          // out. This includes a known field number arriving with an unexpected wire type.
          default:
            input.SkipLastField();
            break;
          // Each case value is field << 3 | wire type, the same tags that WriteTo emits.
          case 8: {
            TrapId = input.ReadInt32();
            break;
          }
          case 16: {
            TrapType = input.ReadInt32();
            break;
          }
          case 24: {
            TrapLevel = input.ReadInt32();
            break;
          }
          // ReadString decodes a length-prefixed UTF-8 string. Assigning through the property
          // keeps the non-null rule.
          case 34: {
            UnlockRequirement = input.ReadString();
            break;
          }
          case 42: {
            TrapIcon = input.ReadString();
            break;
          }
          case 50: {
            TrapName = input.ReadString();
            break;
          }
          case 58: {
            TrapDescription = input.ReadString();
            break;
          }
          case 66: {
            TrapResource = input.ReadString();
            break;
          }
          case 74: {
            TrapEffect = input.ReadString();
            break;
          }
          case 82: {
            ResourcesCost = input.ReadString();
            break;
          }
          case 90: {
            ItemCost = input.ReadString();
            break;
          }
          case 96: {
            TrapTimeRequirement = input.ReadInt32();
            break;
          }
          case 104: {
            TrapCoolDownTime = input.ReadInt32();
            break;
          }
          case 112: {
            TrapTriggerPercentage = input.ReadInt32();
            break;
          }
          // Tag 122 carries a packed block and 120 a single unpacked entry. AddEntriesFrom handles
          // either, so lists sent in either form are read.
          case 122:
          case 120: {
            trapPosition_.AddEntriesFrom(input, _repeated_trapPosition_codec);
            break;
          }
          // Tag 128 is matched as a whole uint here, because ReadTag has already decoded both
          // varint bytes.
          case 128: {
            TrapLethalRadius = input.ReadInt32();
            break;
          }
          case 136: {
            TrapArmyAvailable = input.ReadInt32();
            break;
          }
          case 144: {
            TrapAttack = input.ReadInt32();
            break;
          }
          case 152: {
            DamageType = input.ReadInt32();
            break;
          }
          case 160: {
            TrapCombatPower = input.ReadInt32();
            break;
          }
          case 168: {
            TrapDelayTime = input.ReadInt32();
            break;
          }
          // The same packed and unpacked pair as for field 15, applied to field 22.
          case 178:
          case 176: {
            effectId_.AddEntriesFrom(input, _repeated_effectId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a list of Trap as field 1, so a whole set of traps can be stored or sent as a single
  /// message.
  /// </summary>
  public sealed class Trap_ARRAY : pb::IMessage<Trap_ARRAY> {
    private static readonly pb::MessageParser<Trap_ARRAY> _parser = new pb::MessageParser<Trap_ARRAY>(() => new Trap_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Trap_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Trap_ARRAY(Trap_ARRAY other) : this() {
      // Cloning the item list also clones each Trap in it, so editing an item of the copy leaves
      // the source untouched.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Trap_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TrapReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Trap_ARRAY Clone() {
      return new Trap_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = 1 &lt;&lt; 3 | 2. Each Trap is written as its own length-delimited record and read
    /// back through Trap.Parser; message lists are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Trap> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Trap.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Trap> items_ = new pbc::RepeatedField<global::UFramework.Trap>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Trap> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Trap_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Trap_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal Traps in the same order, judged pair by pair with
      // Trap.Equals.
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
      // Writes one tag-10 record per item, each prefixed with that item's CalculateSize result.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Trap_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the Trap references from the other list without cloning them, so both wrappers
      // then share those Trap objects.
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
          // Each tag-10 record is parsed into a new Trap through Trap.Parser and appended. An
          // empty input leaves the list unchanged.
          case 10: {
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
