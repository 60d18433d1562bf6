/*
 * Defines a protobuf message that carries one record of static unit data: 47 numbered fields, of
 * which 31 are ints, 11 strings, 3 floats and 2 repeated int lists. Values are read from a
 * CodedInputStream by MergeFrom, written by WriteTo, and pre-measured by CalculateSize. These
 * three methods, Equals, GetHashCode and both MergeFrom overloads all walk the same field list and
 * treat zero, 0F and "" as "not set". Because of this, the field numbers, the raw tag bytes in
 * WriteTo, the size prefixes in CalculateSize and the case labels in the stream MergeFrom must all
 * be changed together. Instances are mutable and not synchronized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>
  ///兵种静态数据
  /// </summary>
  public sealed class ArmsData : pb::IMessage<ArmsData> {
    /// <summary>
    /// The shared parser builds each message through this factory, so every parse starts from a
    /// fresh instance with all defaults and then merges the input stream into it.
    /// </summary>
    private static readonly pb::MessageParser<ArmsData> _parser = new pb::MessageParser<ArmsData>(() => new ArmsData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmsData() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Chaining to this() first lets the field initializers create
    /// this instance's own empty lists and "" strings before any values are copied over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmsData(ArmsData other) : this() {
      // Ints and floats are copied by value. String fields share references, which is harmless
      // because .NET strings are immutable.
      id_ = other.id_;
      name_ = other.name_;
      typeId_ = other.typeId_;
      icon_ = other.icon_;
      iconS_ = other.iconS_;
      modelName_ = other.modelName_;
      showModelName_ = other.showModelName_;
      type_ = other.type_;
      damageType_ = other.damageType_;
      attackRange_ = other.attackRange_;
      // The list is cloned rather than shared, so adding to the copy's Target does not change the
      // source message, and the other way round.
      target_ = other.target_.Clone();
      armorType_ = other.armorType_;
      power_ = other.power_;
      unlockValue_ = other.unlockValue_;
      description_ = other.description_;
      resourcesCost_ = other.resourcesCost_;
      itemCost_ = other.itemCost_;
      sequence_ = other.sequence_;
      time_ = other.time_;
      secondType_ = other.secondType_;
      attack_ = other.attack_;
      defense_ = other.defense_;
      hP_ = other.hP_;
      attackLimit_ = other.attackLimit_;
      defenseLimit_ = other.defenseLimit_;
      hPLimit_ = other.hPLimit_;
      moveSpeedLimit_ = other.moveSpeedLimit_;
      attackDistanceLimit_ = other.attackDistanceLimit_;
      bearLimit_ = other.bearLimit_;
      moveSpeed_ = other.moveSpeed_;
      attackSpeed_ = other.attackSpeed_;
      attackDistance_ = other.attackDistance_;
      trajectorySpeed_ = other.trajectorySpeed_;
      bear_ = other.bear_;
      populationCost_ = other.populationCost_;
      formation_ = other.formation_;
      healResourcesCost_ = other.healResourcesCost_;
      healItemCost_ = other.healItemCost_;
      healTime_ = other.healTime_;
      deathRate_ = other.deathRate_;
      defendDeathRate_ = other.defendDeathRate_;
      exploit_ = other.exploit_;
      hostBuilding_ = other.hostBuilding_;
      armySkillId_ = other.armySkillId_;
      worldMapSpeed_ = other.worldMapSpeed_;
      // This is the second repeated field. Like Target, it is cloned so the two messages never
      // alias the same list.
      pVPSkillList_ = other.pVPSkillList_.Clone();
      rationConsume_ = other.rationConsume_;
    }

    /// <summary>
    /// Entry point for parsing, for example ArmsData.Parser.ParseFrom(bytes), which fills a new
    /// instance through the stream MergeFrom below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArmsData> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata for this message: the first message type listed in the file descriptor
    /// exposed by ArmsDataReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ArmsDataReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation so code holding only the interface reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor. Later changes to either message,
    /// including its lists, do not show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmsData Clone() {
      return new ArmsData(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero counts as "unset" everywhere in this class. A value of 0 is not written, is not mixed
    /// into the hash, and does not overwrite anything during a message merge.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// String fields start as "" and their setters reject null. That is why the Length checks
    /// elsewhere never need a null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the field keeps its previous
        // value and callers must pass "" to clear it.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 3;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IconS" field.</summary>
    public const int IconSFieldNumber = 5;
    private string iconS_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconS {
      get { return iconS_; }
      set {
        iconS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ModelName" field.</summary>
    public const int ModelNameFieldNumber = 6;
    private string modelName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ModelName {
      get { return modelName_; }
      set {
        modelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowModelName" field.</summary>
    public const int ShowModelNameFieldNumber = 7;
    private string showModelName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShowModelName {
      get { return showModelName_; }
      set {
        showModelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 8;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "DamageType" field.</summary>
    public const int DamageTypeFieldNumber = 9;
    private int damageType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageType {
      get { return damageType_; }
      set {
        damageType_ = value;
      }
    }

    /// <summary>Field number for the "AttackRange" field.</summary>
    public const int AttackRangeFieldNumber = 10;
    private int attackRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackRange {
      get { return attackRange_; }
      set {
        attackRange_ = value;
      }
    }

    /// <summary>Field number for the "Target" field.</summary>
    public const int TargetFieldNumber = 11;
    /// <summary>
    /// The codec's tag 90 is field 11 shifted left 3 with wire type 2 (length-delimited). With that
    /// tag, the list is written in packed form: one tag, a byte length, then the varint elements.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_target_codec
        = pb::FieldCodec.ForInt32(90);
    /// <summary>
    /// There is no setter. Callers change the contents in place (Add, Clear), and MergeFrom and the
    /// copy constructor depend on the list object staying the same.
    /// </summary>
    private readonly pbc::RepeatedField<int> target_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Target {
      get { return target_; }
    }

    /// <summary>Field number for the "ArmorType" field.</summary>
    public const int ArmorTypeFieldNumber = 12;
    private int armorType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmorType {
      get { return armorType_; }
      set {
        armorType_ = value;
      }
    }

    /// <summary>Field number for the "Power" field.</summary>
    public const int PowerFieldNumber = 13;
    /// <summary>
    /// Floats travel as fixed 4-byte values (wire type 5), not varints, so their encoded size never
    /// depends on the value.
    /// </summary>
    private float power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "UnlockValue" field.</summary>
    public const int UnlockValueFieldNumber = 14;
    private string unlockValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockValue {
      get { return unlockValue_; }
      set {
        unlockValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 15;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ResourcesCost" field.</summary>
    public const int ResourcesCostFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes, because 16 shifted left 3 is 128.
    /// From here on, WriteTo uses two-byte raw tags and CalculateSize adds 2 instead of 1.
    /// </summary>
    private string resourcesCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResourcesCost {
      get { return resourcesCost_; }
      set {
        resourcesCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ItemCost" field.</summary>
    public const int ItemCostFieldNumber = 17;
    private string itemCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemCost {
      get { return itemCost_; }
      set {
        itemCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sequence" field.</summary>
    public const int SequenceFieldNumber = 18;
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 19;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "SecondType" field.</summary>
    public const int SecondTypeFieldNumber = 20;
    private int secondType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondType {
      get { return secondType_; }
      set {
        secondType_ = value;
      }
    }

    /// <summary>Field number for the "Attack" field.</summary>
    public const int AttackFieldNumber = 21;
    private int attack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Attack {
      get { return attack_; }
      set {
        attack_ = value;
      }
    }

    /// <summary>Field number for the "Defense" field.</summary>
    public const int DefenseFieldNumber = 22;
    private int defense_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Defense {
      get { return defense_; }
      set {
        defense_ = value;
      }
    }

    /// <summary>Field number for the "HP" field.</summary>
    public const int HPFieldNumber = 23;
    private int hP_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HP {
      get { return hP_; }
      set {
        hP_ = value;
      }
    }

    /// <summary>Field number for the "AttackLimit" field.</summary>
    public const int AttackLimitFieldNumber = 24;
    private int attackLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackLimit {
      get { return attackLimit_; }
      set {
        attackLimit_ = value;
      }
    }

    /// <summary>Field number for the "DefenseLimit" field.</summary>
    public const int DefenseLimitFieldNumber = 25;
    private int defenseLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefenseLimit {
      get { return defenseLimit_; }
      set {
        defenseLimit_ = value;
      }
    }

    /// <summary>Field number for the "HPLimit" field.</summary>
    public const int HPLimitFieldNumber = 26;
    private int hPLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HPLimit {
      get { return hPLimit_; }
      set {
        hPLimit_ = value;
      }
    }

    /// <summary>Field number for the "MoveSpeedLimit" field.</summary>
    public const int MoveSpeedLimitFieldNumber = 27;
    private int moveSpeedLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveSpeedLimit {
      get { return moveSpeedLimit_; }
      set {
        moveSpeedLimit_ = value;
      }
    }

    /// <summary>Field number for the "AttackDistanceLimit" field.</summary>
    public const int AttackDistanceLimitFieldNumber = 28;
    private int attackDistanceLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackDistanceLimit {
      get { return attackDistanceLimit_; }
      set {
        attackDistanceLimit_ = value;
      }
    }

    /// <summary>Field number for the "BearLimit" field.</summary>
    public const int BearLimitFieldNumber = 29;
    private int bearLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BearLimit {
      get { return bearLimit_; }
      set {
        bearLimit_ = value;
      }
    }

    /// <summary>Field number for the "MoveSpeed" field.</summary>
    public const int MoveSpeedFieldNumber = 30;
    private int moveSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveSpeed {
      get { return moveSpeed_; }
      set {
        moveSpeed_ = value;
      }
    }

    /// <summary>Field number for the "AttackSpeed" field.</summary>
    public const int AttackSpeedFieldNumber = 31;
    private int attackSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackSpeed {
      get { return attackSpeed_; }
      set {
        attackSpeed_ = value;
      }
    }

    /// <summary>Field number for the "AttackDistance" field.</summary>
    public const int AttackDistanceFieldNumber = 32;
    private int attackDistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackDistance {
      get { return attackDistance_; }
      set {
        attackDistance_ = value;
      }
    }

    /// <summary>Field number for the "TrajectorySpeed" field.</summary>
    public const int TrajectorySpeedFieldNumber = 33;
    private int trajectorySpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrajectorySpeed {
      get { return trajectorySpeed_; }
      set {
        trajectorySpeed_ = value;
      }
    }

    /// <summary>Field number for the "Bear" field.</summary>
    public const int BearFieldNumber = 34;
    private int bear_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bear {
      get { return bear_; }
      set {
        bear_ = value;
      }
    }

    /// <summary>Field number for the "PopulationCost" field.</summary>
    public const int PopulationCostFieldNumber = 35;
    private int populationCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PopulationCost {
      get { return populationCost_; }
      set {
        populationCost_ = value;
      }
    }

    /// <summary>Field number for the "Formation" field.</summary>
    public const int FormationFieldNumber = 36;
    private int formation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Formation {
      get { return formation_; }
      set {
        formation_ = value;
      }
    }

    /// <summary>Field number for the "HealResourcesCost" field.</summary>
    public const int HealResourcesCostFieldNumber = 37;
    private string healResourcesCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HealResourcesCost {
      get { return healResourcesCost_; }
      set {
        healResourcesCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HealItemCost" field.</summary>
    public const int HealItemCostFieldNumber = 38;
    private string healItemCost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HealItemCost {
      get { return healItemCost_; }
      set {
        healItemCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HealTime" field.</summary>
    public const int HealTimeFieldNumber = 39;
    private int healTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HealTime {
      get { return healTime_; }
      set {
        healTime_ = value;
      }
    }

    /// <summary>Field number for the "DeathRate" field.</summary>
    public const int DeathRateFieldNumber = 40;
    private int deathRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeathRate {
      get { return deathRate_; }
      set {
        deathRate_ = value;
      }
    }

    /// <summary>Field number for the "DefendDeathRate" field.</summary>
    public const int DefendDeathRateFieldNumber = 41;
    private int defendDeathRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefendDeathRate {
      get { return defendDeathRate_; }
      set {
        defendDeathRate_ = value;
      }
    }

    /// <summary>Field number for the "Exploit" field.</summary>
    public const int ExploitFieldNumber = 42;
    private float exploit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Exploit {
      get { return exploit_; }
      set {
        exploit_ = value;
      }
    }

    /// <summary>Field number for the "HostBuilding" field.</summary>
    public const int HostBuildingFieldNumber = 43;
    private int hostBuilding_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HostBuilding {
      get { return hostBuilding_; }
      set {
        hostBuilding_ = value;
      }
    }

    /// <summary>Field number for the "ArmySkillId" field.</summary>
    public const int ArmySkillIdFieldNumber = 44;
    private int armySkillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmySkillId {
      get { return armySkillId_; }
      set {
        armySkillId_ = value;
      }
    }

    /// <summary>Field number for the "WorldMapSpeed" field.</summary>
    public const int WorldMapSpeedFieldNumber = 45;
    private float worldMapSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float WorldMapSpeed {
      get { return worldMapSpeed_; }
      set {
        worldMapSpeed_ = value;
      }
    }

    /// <summary>Field number for the "PVPSkillList" field.</summary>
    public const int PVPSkillListFieldNumber = 46;
    /// <summary>
    /// Tag 370 is 46 shifted left 3 (368) plus wire type 2. As with Target, this makes the list
    /// write packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_pVPSkillList_codec
        = pb::FieldCodec.ForInt32(370);
    /// <summary>
    /// Readonly and exposed only through a getter, like Target, so merges and clones work on this
    /// one list object.
    /// </summary>
    private readonly pbc::RepeatedField<int> pVPSkillList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PVPSkillList {
      get { return pVPSkillList_; }
    }

    /// <summary>Field number for the "RationConsume" field.</summary>
    public const int RationConsumeFieldNumber = 47;
    private int rationConsume_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RationConsume {
      get { return rationConsume_; }
      set {
        rationConsume_ = value;
      }
    }

    /// <summary>
    /// Defers to the typed overload. The 'as' cast yields null for a non-ArmsData argument, so the
    /// result is then false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArmsData);
    }

    /// <summary>
    /// Value equality across every field. Two separately parsed copies of the same record compare
    /// equal even though they are different objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArmsData other) {
      // A null argument is never equal. The reference check after it short-circuits comparing an
      // instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns at the first mismatch.
      // String comparisons use ordinal value equality via the != operator.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (TypeId != other.TypeId) return false;
      if (Icon != other.Icon) return false;
      if (IconS != other.IconS) return false;
      if (ModelName != other.ModelName) return false;
      if (ShowModelName != other.ShowModelName) return false;
      if (Type != other.Type) return false;
      if (DamageType != other.DamageType) return false;
      if (AttackRange != other.AttackRange) return false;
      // The repeated lists are compared element by element, so [1,2] and [2,1] are not equal.
      if(!target_.Equals(other.target_)) return false;
      if (ArmorType != other.ArmorType) return false;
      // Floats are compared with plain !=, matching how they were written, with no tolerance.
      if (Power != other.Power) return false;
      if (UnlockValue != other.UnlockValue) return false;
      if (Description != other.Description) return false;
      if (ResourcesCost != other.ResourcesCost) return false;
      if (ItemCost != other.ItemCost) return false;
      if (Sequence != other.Sequence) return false;
      if (Time != other.Time) return false;
      if (SecondType != other.SecondType) return false;
      if (Attack != other.Attack) return false;
      if (Defense != other.Defense) return false;
      if (HP != other.HP) return false;
      if (AttackLimit != other.AttackLimit) return false;
      if (DefenseLimit != other.DefenseLimit) return false;
      if (HPLimit != other.HPLimit) return false;
      if (MoveSpeedLimit != other.MoveSpeedLimit) return false;
      if (AttackDistanceLimit != other.AttackDistanceLimit) return false;
      if (BearLimit != other.BearLimit) return false;
      if (MoveSpeed != other.MoveSpeed) return false;
      if (AttackSpeed != other.AttackSpeed) return false;
      if (AttackDistance != other.AttackDistance) return false;
      if (TrajectorySpeed != other.TrajectorySpeed) return false;
      if (Bear != other.Bear) return false;
      if (PopulationCost != other.PopulationCost) return false;
      if (Formation != other.Formation) return false;
      if (HealResourcesCost != other.HealResourcesCost) return false;
      if (HealItemCost != other.HealItemCost) return false;
      if (HealTime != other.HealTime) return false;
      if (DeathRate != other.DeathRate) return false;
      if (DefendDeathRate != other.DefendDeathRate) return false;
      if (Exploit != other.Exploit) return false;
      if (HostBuilding != other.HostBuilding) return false;
      if (ArmySkillId != other.ArmySkillId) return false;
      if (WorldMapSpeed != other.WorldMapSpeed) return false;
      if(!pVPSkillList_.Equals(other.pVPSkillList_)) return false;
      if (RationConsume != other.RationConsume) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that differs from its default. Every field
    /// that Equals compares is included, so equal messages always hash the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero and "" keeps the hash of a default field identical to that of a field that
      // was never set.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (IconS.Length != 0) hash ^= IconS.GetHashCode();
      if (ModelName.Length != 0) hash ^= ModelName.GetHashCode();
      if (ShowModelName.Length != 0) hash ^= ShowModelName.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (DamageType != 0) hash ^= DamageType.GetHashCode();
      if (AttackRange != 0) hash ^= AttackRange.GetHashCode();
      // The lists are mixed in with no emptiness test. Their hash is still combined with XOR, in
      // the same position as in Equals.
      hash ^= target_.GetHashCode();
      if (ArmorType != 0) hash ^= ArmorType.GetHashCode();
      if (Power != 0F) hash ^= Power.GetHashCode();
      if (UnlockValue.Length != 0) hash ^= UnlockValue.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (ResourcesCost.Length != 0) hash ^= ResourcesCost.GetHashCode();
      if (ItemCost.Length != 0) hash ^= ItemCost.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (SecondType != 0) hash ^= SecondType.GetHashCode();
      if (Attack != 0) hash ^= Attack.GetHashCode();
      if (Defense != 0) hash ^= Defense.GetHashCode();
      if (HP != 0) hash ^= HP.GetHashCode();
      if (AttackLimit != 0) hash ^= AttackLimit.GetHashCode();
      if (DefenseLimit != 0) hash ^= DefenseLimit.GetHashCode();
      if (HPLimit != 0) hash ^= HPLimit.GetHashCode();
      if (MoveSpeedLimit != 0) hash ^= MoveSpeedLimit.GetHashCode();
      if (AttackDistanceLimit != 0) hash ^= AttackDistanceLimit.GetHashCode();
      if (BearLimit != 0) hash ^= BearLimit.GetHashCode();
      if (MoveSpeed != 0) hash ^= MoveSpeed.GetHashCode();
      if (AttackSpeed != 0) hash ^= AttackSpeed.GetHashCode();
      if (AttackDistance != 0) hash ^= AttackDistance.GetHashCode();
      if (TrajectorySpeed != 0) hash ^= TrajectorySpeed.GetHashCode();
      if (Bear != 0) hash ^= Bear.GetHashCode();
      if (PopulationCost != 0) hash ^= PopulationCost.GetHashCode();
      if (Formation != 0) hash ^= Formation.GetHashCode();
      if (HealResourcesCost.Length != 0) hash ^= HealResourcesCost.GetHashCode();
      if (HealItemCost.Length != 0) hash ^= HealItemCost.GetHashCode();
      if (HealTime != 0) hash ^= HealTime.GetHashCode();
      if (DeathRate != 0) hash ^= DeathRate.GetHashCode();
      if (DefendDeathRate != 0) hash ^= DefendDeathRate.GetHashCode();
      if (Exploit != 0F) hash ^= Exploit.GetHashCode();
      if (HostBuilding != 0) hash ^= HostBuilding.GetHashCode();
      if (ArmySkillId != 0) hash ^= ArmySkillId.GetHashCode();
      if (WorldMapSpeed != 0F) hash ^= WorldMapSpeed.GetHashCode();
      hash ^= pVPSkillList_.GetHashCode();
      if (RationConsume != 0) hash ^= RationConsume.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text for logs and the debugger. Fields at their default are left
    /// out of that output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes the fields in ascending field-number order, writing only non-default values.
    /// CalculateSize must add up exactly the same bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // 8 is field 1 shifted left 3 with wire type 0 (varint). The value follows as a varint,
        // for example Id 150 encodes as two bytes after the tag.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // 18 is field 2 shifted left 3 plus wire type 2. WriteString then emits a varint byte
        // length followed by the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (TypeId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TypeId);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
      if (IconS.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(IconS);
      }
      if (ModelName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ModelName);
      }
      if (ShowModelName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ShowModelName);
      }
      if (Type != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Type);
      }
      if (DamageType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DamageType);
      }
      if (AttackRange != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AttackRange);
      }
      // Writes nothing for an empty list. Otherwise it writes a single packed block tagged 90,
      // however many ids the list holds.
      target_.WriteTo(output, _repeated_target_codec);
      if (ArmorType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ArmorType);
      }
      if (Power != 0F) {
        // 109 is field 13 shifted left 3 plus wire type 5 (fixed 32-bit). WriteFloat then writes
        // exactly 4 little-endian bytes.
        output.WriteRawTag(109);
        output.WriteFloat(Power);
      }
      if (UnlockValue.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(UnlockValue);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Description);
      }
      if (ResourcesCost.Length != 0) {
        // Field 16's tag 130 does not fit in 7 bits. Its varint form is 130 with the high bit set,
        // followed by 130 shifted right 7, which is 1.
        output.WriteRawTag(130, 1);
        output.WriteString(ResourcesCost);
      }
      if (ItemCost.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(ItemCost);
      }
      if (Sequence != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Sequence);
      }
      if (Time != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Time);
      }
      if (SecondType != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(SecondType);
      }
      if (Attack != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Attack);
      }
      if (Defense != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Defense);
      }
      if (HP != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(HP);
      }
      if (AttackLimit != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(AttackLimit);
      }
      if (DefenseLimit != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(DefenseLimit);
      }
      if (HPLimit != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(HPLimit);
      }
      if (MoveSpeedLimit != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(MoveSpeedLimit);
      }
      if (AttackDistanceLimit != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(AttackDistanceLimit);
      }
      if (BearLimit != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(BearLimit);
      }
      if (MoveSpeed != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(MoveSpeed);
      }
      if (AttackSpeed != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(AttackSpeed);
      }
      if (AttackDistance != 0) {
        // Field 32 gives tag 256. The low 7 bits (0) with the continuation bit give 128, and 256
        // shifted right 7 gives 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(AttackDistance);
      }
      if (TrajectorySpeed != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(TrajectorySpeed);
      }
      if (Bear != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(Bear);
      }
      if (PopulationCost != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(PopulationCost);
      }
      if (Formation != 0) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(Formation);
      }
      if (HealResourcesCost.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(HealResourcesCost);
      }
      if (HealItemCost.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(HealItemCost);
      }
      if (HealTime != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(HealTime);
      }
      if (DeathRate != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(DeathRate);
      }
      if (DefendDeathRate != 0) {
        output.WriteRawTag(200, 2);
        output.WriteInt32(DefendDeathRate);
      }
      if (Exploit != 0F) {
        // Field 42 with wire type 5 gives tag 341. 341 mod 128 is 85, which with the continuation
        // bit is 213, and 341 shifted right 7 is 2.
        output.WriteRawTag(213, 2);
        output.WriteFloat(Exploit);
      }
      if (HostBuilding != 0) {
        output.WriteRawTag(216, 2);
        output.WriteInt32(HostBuilding);
      }
      if (ArmySkillId != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(ArmySkillId);
      }
      if (WorldMapSpeed != 0F) {
        // Field 45 with wire type 5 gives tag 365. 365 mod 128 is 109, which with the continuation
        // bit is 237, and 365 shifted right 7 is 2.
        output.WriteRawTag(237, 2);
        output.WriteFloat(WorldMapSpeed);
      }
      // Packed like Target, under tag 370, and omitted entirely when the list is empty.
      pVPSkillList_.WriteTo(output, _repeated_pVPSkillList_codec);
      if (RationConsume != 0) {
        // Field 47 with wire type 0 gives tag 376. 376 mod 128 is 120, which with the continuation
        // bit is 248, and the second byte is 2.
        output.WriteRawTag(248, 2);
        output.WriteInt32(RationConsume);
      }
    }

    /// <summary>
    /// Predicts the exact byte count WriteTo will produce. Each present field adds its tag length
    /// (1 byte for fields 1–15, 2 for fields 16–47) plus its encoded value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For example, Id 150 costs 1 tag byte plus a 2-byte varint, so 3 bytes. A negative int32
        // costs 10 value bytes, because it is sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize already includes the length prefix. For example, "abc" costs 1 length
        // byte plus 3 UTF-8 bytes, which with the tag gives 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (IconS.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconS);
      }
      if (ModelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelName);
      }
      if (ShowModelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowModelName);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (DamageType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageType);
      }
      if (AttackRange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackRange);
      }
      // The codec accounts for the packed tag, the length prefix and every element varint, and
      // returns 0 for an empty list.
      size += target_.CalculateSize(_repeated_target_codec);
      if (ArmorType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmorType);
      }
      if (Power != 0F) {
        // A present float always costs 1 tag byte plus 4 fixed bytes, whatever its value.
        size += 1 + 4;
      }
      if (UnlockValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockValue);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (ResourcesCost.Length != 0) {
        // From field 16 on, every tag is two bytes, which matches the two-byte raw tags written in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ResourcesCost);
      }
      if (ItemCost.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ItemCost);
      }
      if (Sequence != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Time != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (SecondType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondType);
      }
      if (Attack != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Attack);
      }
      if (Defense != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Defense);
      }
      if (HP != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HP);
      }
      if (AttackLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AttackLimit);
      }
      if (DefenseLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefenseLimit);
      }
      if (HPLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HPLimit);
      }
      if (MoveSpeedLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveSpeedLimit);
      }
      if (AttackDistanceLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AttackDistanceLimit);
      }
      if (BearLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BearLimit);
      }
      if (MoveSpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveSpeed);
      }
      if (AttackSpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AttackSpeed);
      }
      if (AttackDistance != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AttackDistance);
      }
      if (TrajectorySpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrajectorySpeed);
      }
      if (Bear != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Bear);
      }
      if (PopulationCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PopulationCost);
      }
      if (Formation != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Formation);
      }
      if (HealResourcesCost.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HealResourcesCost);
      }
      if (HealItemCost.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HealItemCost);
      }
      if (HealTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HealTime);
      }
      if (DeathRate != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DeathRate);
      }
      if (DefendDeathRate != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefendDeathRate);
      }
      if (Exploit != 0F) {
        // A 2-byte tag plus 4 fixed bytes for the float.
        size += 2 + 4;
      }
      if (HostBuilding != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HostBuilding);
      }
      if (ArmySkillId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmySkillId);
      }
      if (WorldMapSpeed != 0F) {
        size += 2 + 4;
      }
      // Same packed-size rule as Target, under the two-byte tag 370.
      size += pVPSkillList_.CalculateSize(_repeated_pVPSkillList_codec);
      if (RationConsume != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RationConsume);
      }
      // The total covers field bytes only. No outer length prefix for the message itself is added
      // here.
      return size;
    }

    /// <summary>
    /// Merges another message into this one. Scalars and strings are taken only when the source
    /// value is non-default, and the repeated lists are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArmsData other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Because zero is skipped, a merge can never reset a value. For example, with this.Id 5,
      // merging Id 0 keeps 5, while merging Id 7 gives 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.IconS.Length != 0) {
        IconS = other.IconS;
      }
      if (other.ModelName.Length != 0) {
        ModelName = other.ModelName;
      }
      if (other.ShowModelName.Length != 0) {
        ShowModelName = other.ShowModelName;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.DamageType != 0) {
        DamageType = other.DamageType;
      }
      if (other.AttackRange != 0) {
        AttackRange = other.AttackRange;
      }
      // Appends rather than replaces. For example, a Target of [1,2] merged with [3] becomes
      // [1,2,3], and duplicates are kept.
      target_.Add(other.target_);
      if (other.ArmorType != 0) {
        ArmorType = other.ArmorType;
      }
      if (other.Power != 0F) {
        Power = other.Power;
      }
      if (other.UnlockValue.Length != 0) {
        UnlockValue = other.UnlockValue;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.ResourcesCost.Length != 0) {
        ResourcesCost = other.ResourcesCost;
      }
      if (other.ItemCost.Length != 0) {
        ItemCost = other.ItemCost;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.SecondType != 0) {
        SecondType = other.SecondType;
      }
      if (other.Attack != 0) {
        Attack = other.Attack;
      }
      if (other.Defense != 0) {
        Defense = other.Defense;
      }
      if (other.HP != 0) {
        HP = other.HP;
      }
      if (other.AttackLimit != 0) {
        AttackLimit = other.AttackLimit;
      }
      if (other.DefenseLimit != 0) {
        DefenseLimit = other.DefenseLimit;
      }
      if (other.HPLimit != 0) {
        HPLimit = other.HPLimit;
      }
      if (other.MoveSpeedLimit != 0) {
        MoveSpeedLimit = other.MoveSpeedLimit;
      }
      if (other.AttackDistanceLimit != 0) {
        AttackDistanceLimit = other.AttackDistanceLimit;
      }
      if (other.BearLimit != 0) {
        BearLimit = other.BearLimit;
      }
      if (other.MoveSpeed != 0) {
        MoveSpeed = other.MoveSpeed;
      }
      if (other.AttackSpeed != 0) {
        AttackSpeed = other.AttackSpeed;
      }
      if (other.AttackDistance != 0) {
        AttackDistance = other.AttackDistance;
      }
      if (other.TrajectorySpeed != 0) {
        TrajectorySpeed = other.TrajectorySpeed;
      }
      if (other.Bear != 0) {
        Bear = other.Bear;
      }
      if (other.PopulationCost != 0) {
        PopulationCost = other.PopulationCost;
      }
      if (other.Formation != 0) {
        Formation = other.Formation;
      }
      if (other.HealResourcesCost.Length != 0) {
        HealResourcesCost = other.HealResourcesCost;
      }
      if (other.HealItemCost.Length != 0) {
        HealItemCost = other.HealItemCost;
      }
      if (other.HealTime != 0) {
        HealTime = other.HealTime;
      }
      if (other.DeathRate != 0) {
        DeathRate = other.DeathRate;
      }
      if (other.DefendDeathRate != 0) {
        DefendDeathRate = other.DefendDeathRate;
      }
      if (other.Exploit != 0F) {
        Exploit = other.Exploit;
      }
      if (other.HostBuilding != 0) {
        HostBuilding = other.HostBuilding;
      }
      if (other.ArmySkillId != 0) {
        ArmySkillId = other.ArmySkillId;
      }
      if (other.WorldMapSpeed != 0F) {
        WorldMapSpeed = other.WorldMapSpeed;
      }
      // Also appended in order, so merging the same source twice repeats its skill ids.
      pVPSkillList_.Add(other.pVPSkillList_);
      if (other.RationConsume != 0) {
        RationConsume = other.RationConsume;
      }
    }

    /// <summary>
    /// Reads fields until the stream yields tag 0 at the end of input. Values found later overwrite
    /// earlier scalars and add to the repeated lists, so a field may appear several times.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag decodes the full varint tag. That is why the case labels are whole tag values such
      // as 130 or 341, not the individual bytes written in WriteTo.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this class does not handle are skipped together with their payload, so input that
          // carries extra fields still parses.
          default:
            input.SkipLastField();
            break;
          // Setters are used rather than fields, so string values pass the same null check as
          // caller input.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            TypeId = input.ReadInt32();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
          case 42: {
            IconS = input.ReadString();
            break;
          }
          case 50: {
            ModelName = input.ReadString();
            break;
          }
          case 58: {
            ShowModelName = input.ReadString();
            break;
          }
          case 64: {
            Type = input.ReadInt32();
            break;
          }
          case 72: {
            DamageType = input.ReadInt32();
            break;
          }
          case 80: {
            AttackRange = input.ReadInt32();
            break;
          }
          // Both encodings of field 11 are accepted: 88 is one unpacked varint element, and 90 is
          // a packed block. AddEntriesFrom handles either form and appends.
          case 88:
          case 90: {
            target_.AddEntriesFrom(input, _repeated_target_codec);
            break;
          }
          case 96: {
            ArmorType = input.ReadInt32();
            break;
          }
          case 109: {
            Power = input.ReadFloat();
            break;
          }
          case 114: {
            UnlockValue = input.ReadString();
            break;
          }
          case 122: {
            Description = input.ReadString();
            break;
          }
          // Tag 130 is field 16 with wire type 2, read back from the two-byte varint 130,1 that
          // WriteTo emits.
          case 130: {
            ResourcesCost = input.ReadString();
            break;
          }
          case 138: {
            ItemCost = input.ReadString();
            break;
          }
          case 144: {
            Sequence = input.ReadInt32();
            break;
          }
          case 152: {
            Time = input.ReadInt32();
            break;
          }
          case 160: {
            SecondType = input.ReadInt32();
            break;
          }
          case 168: {
            Attack = input.ReadInt32();
            break;
          }
          case 176: {
            Defense = input.ReadInt32();
            break;
          }
          case 184: {
            HP = input.ReadInt32();
            break;
          }
          case 192: {
            AttackLimit = input.ReadInt32();
            break;
          }
          case 200: {
            DefenseLimit = input.ReadInt32();
            break;
          }
          case 208: {
            HPLimit = input.ReadInt32();
            break;
          }
          case 216: {
            MoveSpeedLimit = input.ReadInt32();
            break;
          }
          case 224: {
            AttackDistanceLimit = input.ReadInt32();
            break;
          }
          case 232: {
            BearLimit = input.ReadInt32();
            break;
          }
          case 240: {
            MoveSpeed = input.ReadInt32();
            break;
          }
          case 248: {
            AttackSpeed = input.ReadInt32();
            break;
          }
          case 256: {
            AttackDistance = input.ReadInt32();
            break;
          }
          case 264: {
            TrajectorySpeed = input.ReadInt32();
            break;
          }
          case 272: {
            Bear = input.ReadInt32();
            break;
          }
          case 280: {
            PopulationCost = input.ReadInt32();
            break;
          }
          case 288: {
            Formation = input.ReadInt32();
            break;
          }
          case 298: {
            HealResourcesCost = input.ReadString();
            break;
          }
          case 306: {
            HealItemCost = input.ReadString();
            break;
          }
          case 312: {
            HealTime = input.ReadInt32();
            break;
          }
          case 320: {
            DeathRate = input.ReadInt32();
            break;
          }
          case 328: {
            DefendDeathRate = input.ReadInt32();
            break;
          }
          // 341 is field 42 with wire type 5. ReadFloat consumes exactly 4 bytes.
          case 341: {
            Exploit = input.ReadFloat();
            break;
          }
          case 344: {
            HostBuilding = input.ReadInt32();
            break;
          }
          case 352: {
            ArmySkillId = input.ReadInt32();
            break;
          }
          case 365: {
            WorldMapSpeed = input.ReadFloat();
            break;
          }
          // Field 46 is accepted unpacked (368) or packed (370), with entries appended as for
          // Target.
          case 368:
          case 370: {
            pVPSkillList_.AddEntriesFrom(input, _repeated_pVPSkillList_codec);
            break;
          }
          // 376 is the last known tag, field 47. Anything higher falls through to the default skip
          // branch.
          case 376: {
            RationConsume = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
