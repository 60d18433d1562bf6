/*
 * Defines two protobuf messages. BuildingLevel holds one row of building-level settings as 21 int
 * and string fields, and BuildingLevel_ARRAY carries a list of those rows in field 1. Each message
 * writes itself through WriteTo and sizes itself with CalculateSize. It is rebuilt from bytes
 * through MergeFrom(CodedInputStream), which the static Parser runs on a fresh instance. Fields at
 * their default value (zero or the empty string) are left out of the encoding, the hash and object
 * merges, so an absent field and a default field cannot be told apart. The array's codec decodes
 * each element through BuildingLevel.Parser, and both Descriptor properties index into
 * BuildingLevelReflection.Descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace UFramework {

  #region Messages
  /// <summary>
  ///建筑等级限制
  /// </summary>
  public sealed class BuildingLevel : pb::IMessage<BuildingLevel>
  {
    /// <summary>
    /// Shared by all callers; the factory gives each parse a new BuildingLevel, so parsing never
    /// changes an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<BuildingLevel> _parser = new pb::MessageParser<BuildingLevel>(() => new BuildingLevel());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLevel() {
    }

    /// <summary>
    /// A field-by-field copy is already a full clone here, because every field is an int or an
    /// immutable string, so the two objects share nothing that either can change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLevel(BuildingLevel other) : this() {
      cfgId_ = other.cfgId_;
      typeId_ = other.typeId_;
      level_ = other.level_;
      frontBuildingIds_ = other.frontBuildingIds_;
      resourceCost_ = other.resourceCost_;
      itemCost_ = other.itemCost_;
      buildingRequire_ = other.buildingRequire_;
      buildTime_ = other.buildTime_;
      rewardExp_ = other.rewardExp_;
      prosperity_ = other.prosperity_;
      unlockType_ = other.unlockType_;
      unlockIds_ = other.unlockIds_;
      model_ = other.model_;
      modelShow_ = other.modelShow_;
      icon_ = other.icon_;
      basicEffect_ = other.basicEffect_;
      levelUpEffectDescription_ = other.levelUpEffectDescription_;
      dispatchWorkerNum_ = other.dispatchWorkerNum_;
      electricCost_ = other.electricCost_;
      towerData_ = other.towerData_;
      power_ = other.power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position among the file's message types, and BuildingLevel_ARRAY
      // reads index 1, so the two indexes must follow that order.
      get { return global::UFramework.BuildingLevelReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that holds the message as IMessage (such as
    /// JsonFormatter in ToString) reaches the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor; later changes to either object do
    /// not show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLevel Clone() {
      return new BuildingLevel(this);
    }

    /// <summary>Field number for the "CfgId" field.</summary>
    public const int CfgIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "not present" value: WriteTo does not write it and
    /// MergeFrom(BuildingLevel) does not copy it.
    /// </summary>
    private int cfgId_;

    /// <summary>
    ///高表编号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CfgId {
      get { return cfgId_; }
      set {
        cfgId_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 2;
    private int typeId_;

    /// <summary>
    ///编号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;

    /// <summary>
    ///建筑等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "FrontBuildingIds" field.</summary>
    public const int FrontBuildingIdsFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string, not null. The setter's null check keeps it that way, which lets
    /// Equals, GetHashCode, WriteTo and CalculateSize read Length without a guard.
    /// </summary>
    private string frontBuildingIds_ = "";

    /// <summary>
    ///前置建筑ID(取值来自于TblBuildingTypeCfg建筑类型配置表),用[]符号包围起来,每个ID用#隔开
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FrontBuildingIds {
      get { return frontBuildingIds_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so null is never
        // stored; assign the empty string to clear the field.
        frontBuildingIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ResourceCost" field.</summary>
    public const int ResourceCostFieldNumber = 5;
    private string resourceCost_ = "";

    /// <summary>
    ///建造,升级,重建等一次性消耗资源,用协议组表示
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResourceCost {
      get { return resourceCost_; }
      set {
        resourceCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ItemCost" field.</summary>
    public const int ItemCostFieldNumber = 6;
    private string itemCost_ = "";

    /// <summary>
    ///建造,升级,重建等一次性消耗道具,用协议组表示
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemCost {
      get { return itemCost_; }
      set {
        itemCost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuildingRequire" field.</summary>
    public const int BuildingRequireFieldNumber = 7;
    private string buildingRequire_ = "";

    /// <summary>
    ///要求等级的建筑列表,用协议组表示
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuildingRequire {
      get { return buildingRequire_; }
      set {
        buildingRequire_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuildTime" field.</summary>
    public const int BuildTimeFieldNumber = 8;
    /// <summary>
    /// No range check is made. A negative value is accepted, and as an int32 varint it takes ten
    /// bytes on the wire.
    /// </summary>
    private int buildTime_;

    /// <summary>
    ///建造,升级,重建等需时间分钟
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildTime {
      get { return buildTime_; }
      set {
        buildTime_ = value;
      }
    }

    /// <summary>Field number for the "RewardExp" field.</summary>
    public const int RewardExpFieldNumber = 9;
    private int rewardExp_;

    /// <summary>
    ///建造,升级,重建等玩家获得经验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardExp {
      get { return rewardExp_; }
      set {
        rewardExp_ = value;
      }
    }

    /// <summary>Field number for the "Prosperity" field.</summary>
    public const int ProsperityFieldNumber = 10;
    private int prosperity_;

    /// <summary>
    ///基地繁荣值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Prosperity {
      get { return prosperity_; }
      set {
        prosperity_ = value;
      }
    }

    /// <summary>Field number for the "UnlockType" field.</summary>
    public const int UnlockTypeFieldNumber = 11;
    private int unlockType_;

    /// <summary>
    ///该建筑开启解锁建筑类型;前置条件为建造好此建筑则解锁对应类型的建筑
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockType {
      get { return unlockType_; }
      set {
        unlockType_ = value;
      }
    }

    /// <summary>Field number for the "UnlockIds" field.</summary>
    public const int UnlockIdsFieldNumber = 12;
    private string unlockIds_ = "";

    /// <summary>
    ///该建筑开启解锁的建筑ID(取值来自于TblBuildingTypeCfg建筑类型配置表);前置条件为建造好此建筑则解锁对应建筑
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockIds {
      get { return unlockIds_; }
      set {
        unlockIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Model" field.</summary>
    public const int ModelFieldNumber = 13;
    private string model_ = "";

    /// <summary>
    ///建筑模型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ModelShow" field.</summary>
    public const int ModelShowFieldNumber = 14;
    private string modelShow_ = "";

    /// <summary>
    ///建筑模型展示组件
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ModelShow {
      get { return modelShow_; }
      set {
        modelShow_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 15;
    private string icon_ = "";

    /// <summary>
    ///建筑图标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BasicEffect" field.</summary>
    public const int BasicEffectFieldNumber = 16;
    private string basicEffect_ = "";

    /// <summary>
    ///建筑基础效果描述
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BasicEffect {
      get { return basicEffect_; }
      set {
        basicEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LevelUpEffectDescription" field.</summary>
    public const int LevelUpEffectDescriptionFieldNumber = 17;
    private string levelUpEffectDescription_ = "";

    /// <summary>
    ///建筑等级提升效果描述
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LevelUpEffectDescription {
      get { return levelUpEffectDescription_; }
      set {
        levelUpEffectDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DispatchWorkerNum" field.</summary>
    public const int DispatchWorkerNumFieldNumber = 18;
    private int dispatchWorkerNum_;

    /// <summary>
    ///工人派遣数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DispatchWorkerNum {
      get { return dispatchWorkerNum_; }
      set {
        dispatchWorkerNum_ = value;
      }
    }

    /// <summary>Field number for the "ElectricCost" field.</summary>
    public const int ElectricCostFieldNumber = 19;
    private int electricCost_;

    /// <summary>
    ///消耗电力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ElectricCost {
      get { return electricCost_; }
      set {
        electricCost_ = value;
      }
    }

    /// <summary>Field number for the "TowerData" field.</summary>
    public const int TowerDataFieldNumber = 20;
    private int towerData_;

    /// <summary>
    /// Field 20, stored like the other int fields; WriteTo emits it behind the two-byte tag 160,1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TowerData {
      get { return towerData_; }
      set {
        towerData_ = value;
      }
    }

    /// <summary>Field number for the "Power" field.</summary>
    public const int PowerFieldNumber = 21;
    private int power_;

    /// <summary>
    ///产出力度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuildingLevel);
    }

    /// <summary>
    /// Compares all 21 fields by value. String fields use the string != operator, which compares
    /// content ordinally, so two separately parsed messages with the same data are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A message compared with itself returns true without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CfgId != other.CfgId) return false;
      if (TypeId != other.TypeId) return false;
      if (Level != other.Level) return false;
      if (FrontBuildingIds != other.FrontBuildingIds) return false;
      if (ResourceCost != other.ResourceCost) return false;
      if (ItemCost != other.ItemCost) return false;
      if (BuildingRequire != other.BuildingRequire) return false;
      if (BuildTime != other.BuildTime) return false;
      if (RewardExp != other.RewardExp) return false;
      if (Prosperity != other.Prosperity) return false;
      if (UnlockType != other.UnlockType) return false;
      if (UnlockIds != other.UnlockIds) return false;
      if (Model != other.Model) return false;
      if (ModelShow != other.ModelShow) return false;
      if (Icon != other.Icon) return false;
      if (BasicEffect != other.BasicEffect) return false;
      if (LevelUpEffectDescription != other.LevelUpEffectDescription) return false;
      if (DispatchWorkerNum != other.DispatchWorkerNum) return false;
      if (ElectricCost != other.ElectricCost) return false;
      if (TowerData != other.TowerData) return false;
      if (Power != other.Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so equal
      // messages give equal hashes. For example, with only CfgId = 5 set, the result is 1 ^ 5 = 4,
      // since an int hashes to its own value.
      int hash = 1;
      if (CfgId != 0) hash ^= CfgId.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (FrontBuildingIds.Length != 0) hash ^= FrontBuildingIds.GetHashCode();
      if (ResourceCost.Length != 0) hash ^= ResourceCost.GetHashCode();
      if (ItemCost.Length != 0) hash ^= ItemCost.GetHashCode();
      if (BuildingRequire.Length != 0) hash ^= BuildingRequire.GetHashCode();
      if (BuildTime != 0) hash ^= BuildTime.GetHashCode();
      if (RewardExp != 0) hash ^= RewardExp.GetHashCode();
      if (Prosperity != 0) hash ^= Prosperity.GetHashCode();
      if (UnlockType != 0) hash ^= UnlockType.GetHashCode();
      if (UnlockIds.Length != 0) hash ^= UnlockIds.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (ModelShow.Length != 0) hash ^= ModelShow.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (BasicEffect.Length != 0) hash ^= BasicEffect.GetHashCode();
      if (LevelUpEffectDescription.Length != 0) hash ^= LevelUpEffectDescription.GetHashCode();
      if (DispatchWorkerNum != 0) hash ^= DispatchWorkerNum.GetHashCode();
      if (ElectricCost != 0) hash ^= ElectricCost.GetHashCode();
      if (TowerData != 0) hash ^= TowerData.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in ascending field-number order, as a tag followed by the
    /// value. A tag is (field number &lt;&lt; 3) | wire type, where 0 means varint and 2 means
    /// length-delimited. So CfgId gets 1&lt;&lt;3|0 = 8 and FrontBuildingIds gets 4&lt;&lt;3|2 =
    /// 34. Fields at their default are skipped, which must stay in step with CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CfgId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CfgId);
      }
      if (TypeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TypeId);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (FrontBuildingIds.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FrontBuildingIds);
      }
      if (ResourceCost.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ResourceCost);
      }
      if (ItemCost.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ItemCost);
      }
      if (BuildingRequire.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(BuildingRequire);
      }
      if (BuildTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BuildTime);
      }
      if (RewardExp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(RewardExp);
      }
      if (Prosperity != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Prosperity);
      }
      if (UnlockType != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(UnlockType);
      }
      if (UnlockIds.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(UnlockIds);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Model);
      }
      if (ModelShow.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(ModelShow);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Icon);
      }
      if (BasicEffect.Length != 0) {
        // From field 16 on, the tag no longer fits in seven bits. BasicEffect's tag, 16<<3|2 =
        // 130, is written as the varint bytes 130 and 1: the low seven bits (2) with the
        // continuation bit set, then 130>>7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteString(BasicEffect);
      }
      if (LevelUpEffectDescription.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(LevelUpEffectDescription);
      }
      if (DispatchWorkerNum != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(DispatchWorkerNum);
      }
      if (ElectricCost != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ElectricCost);
      }
      if (TowerData != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(TowerData);
      }
      if (Power != 0) {
        // Field 21 follows the same two-byte rule: 21<<3|0 = 168, written as 168,1.
        output.WriteRawTag(168, 1);
        output.WriteInt32(Power);
      }
    }

    /// <summary>
    /// Must match WriteTo exactly, so a field adds bytes only when WriteTo would write it. The
    /// added constant is the tag length: 1 for fields 1 to 15 and 2 for fields 16 to 21.
    /// ComputeStringSize counts the UTF-8 bytes plus their length prefix. Example: with only CfgId
    /// = 5 set, the size is 1 + 1 = 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CfgId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CfgId);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (FrontBuildingIds.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FrontBuildingIds);
      }
      if (ResourceCost.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResourceCost);
      }
      if (ItemCost.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemCost);
      }
      if (BuildingRequire.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildingRequire);
      }
      if (BuildTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildTime);
      }
      if (RewardExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardExp);
      }
      if (Prosperity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Prosperity);
      }
      if (UnlockType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockType);
      }
      if (UnlockIds.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockIds);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (ModelShow.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelShow);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (BasicEffect.Length != 0) {
        // Fields 16 and above pay 2 bytes for their tag, matching the two-byte WriteRawTag calls
        // in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BasicEffect);
      }
      if (LevelUpEffectDescription.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LevelUpEffectDescription);
      }
      if (DispatchWorkerNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DispatchWorkerNum);
      }
      if (ElectricCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ElectricCost);
      }
      if (TowerData != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TowerData);
      }
      if (Power != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      return size;
    }

    /// <summary>
    /// Overwrites this message's fields with the other's non-default values and keeps the rest; a
    /// zero or empty field in other never clears a value here. Example: this has Level 3 and Icon
    /// "a", other has Level 0 and Icon "b", and the result has Level 3 and Icon "b".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingLevel other) {
      // A null source is treated as a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.CfgId != 0) {
        CfgId = other.CfgId;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.FrontBuildingIds.Length != 0) {
        FrontBuildingIds = other.FrontBuildingIds;
      }
      if (other.ResourceCost.Length != 0) {
        ResourceCost = other.ResourceCost;
      }
      if (other.ItemCost.Length != 0) {
        ItemCost = other.ItemCost;
      }
      if (other.BuildingRequire.Length != 0) {
        BuildingRequire = other.BuildingRequire;
      }
      if (other.BuildTime != 0) {
        BuildTime = other.BuildTime;
      }
      if (other.RewardExp != 0) {
        RewardExp = other.RewardExp;
      }
      if (other.Prosperity != 0) {
        Prosperity = other.Prosperity;
      }
      if (other.UnlockType != 0) {
        UnlockType = other.UnlockType;
      }
      if (other.UnlockIds.Length != 0) {
        UnlockIds = other.UnlockIds;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.ModelShow.Length != 0) {
        ModelShow = other.ModelShow;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.BasicEffect.Length != 0) {
        BasicEffect = other.BasicEffect;
      }
      if (other.LevelUpEffectDescription.Length != 0) {
        LevelUpEffectDescription = other.LevelUpEffectDescription;
      }
      if (other.DispatchWorkerNum != 0) {
        DispatchWorkerNum = other.DispatchWorkerNum;
      }
      if (other.ElectricCost != 0) {
        ElectricCost = other.ElectricCost;
      }
      if (other.TowerData != 0) {
        TowerData = other.TowerData;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input and assigns each known field as
    /// it appears. A field that occurs twice in the data keeps its last value, and fields missing
    /// from the data keep whatever this instance already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped, so data carrying extra fields still parses. A known field
          // number sent with a different wire type also ends up here, because its tag differs:
          // field 1 as length-delimited is tag 10, not 8.
          default:
            input.SkipLastField();
            break;
          case 8: {
            CfgId = input.ReadInt32();
            break;
          }
          case 16: {
            TypeId = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 34: {
            FrontBuildingIds = input.ReadString();
            break;
          }
          case 42: {
            ResourceCost = input.ReadString();
            break;
          }
          case 50: {
            ItemCost = input.ReadString();
            break;
          }
          case 58: {
            BuildingRequire = input.ReadString();
            break;
          }
          case 64: {
            BuildTime = input.ReadInt32();
            break;
          }
          case 72: {
            RewardExp = input.ReadInt32();
            break;
          }
          case 80: {
            Prosperity = input.ReadInt32();
            break;
          }
          case 88: {
            UnlockType = input.ReadInt32();
            break;
          }
          case 98: {
            UnlockIds = input.ReadString();
            break;
          }
          case 106: {
            Model = input.ReadString();
            break;
          }
          case 114: {
            ModelShow = input.ReadString();
            break;
          }
          case 122: {
            Icon = input.ReadString();
            break;
          }
          // ReadTag returns the decoded varint, so the bytes 130,1 written for BasicEffect arrive
          // here as the single value 130.
          case 130: {
            BasicEffect = input.ReadString();
            break;
          }
          case 138: {
            LevelUpEffectDescription = input.ReadString();
            break;
          }
          case 144: {
            DispatchWorkerNum = input.ReadInt32();
            break;
          }
          case 152: {
            ElectricCost = input.ReadInt32();
            break;
          }
          case 160: {
            TowerData = input.ReadInt32();
            break;
          }
          // Field 21's two-byte tag 168,1 likewise decodes to 168.
          case 168: {
            Power = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///数组
  /// </summary>
  public sealed class BuildingLevel_ARRAY : pb::IMessage<BuildingLevel_ARRAY>
  {
    /// <summary>
    /// Same pattern as BuildingLevel's parser: each parse starts from a new, empty list message.
    /// </summary>
    private static readonly pb::MessageParser<BuildingLevel_ARRAY> _parser = new pb::MessageParser<BuildingLevel_ARRAY>(() => new BuildingLevel_ARRAY());
    /// <summary>
    /// Codec for the repeated items field. Tag 10 is field 1 with wire type 2, and each element is
    /// written as a length-prefixed BuildingLevel and read back through BuildingLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BuildingLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BuildingLevel.Parser);
    /// <summary>
    /// Readonly and created up front, so Items is never null; callers fill the list in place, since
    /// the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.BuildingLevel> items_ = new pbc::RepeatedField<global::UFramework.BuildingLevel>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLevel_ARRAY() {
    }

    /// <summary>
    /// RepeatedField.Clone also clones each BuildingLevel, so the copy's rows are separate objects
    /// from the source's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLevel_ARRAY(BuildingLevel_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingLevel_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message type in the file descriptor, after BuildingLevel.
      get { return global::UFramework.BuildingLevelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingLevel_ARRAY Clone() {
      return new BuildingLevel_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.BuildingLevel> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuildingLevel_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingLevel_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then each element in order with
      // BuildingLevel.Equals, so the same rows in a different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is built from its elements, which keeps GetHashCode consistent with
      // Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every element as tag 10, then its byte length, then its BuildingLevel encoding; an
      // empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      var size = 0;
      // Uses the same codec as WriteTo, so the computed size matches the bytes actually written.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other message's rows after the existing ones instead of replacing them, so
    /// merging the same source twice leaves its rows in the list twice.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingLevel_ARRAY other) {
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
            // Appends the decoded BuildingLevel rows in the order they appear in the data; every
            // other tag falls to the default case and is skipped.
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
