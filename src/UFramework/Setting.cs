/*
 * Holds a flat record of values as a Google.Protobuf message with fields numbered 1 through 145
 * and no gaps. Most fields are int32; the rest are strings, two floats and two repeated int32
 * lists. Parser and MergeFrom(CodedInputStream) decode the binary form tag by tag, while
 * CalculateSize and WriteTo produce it, so each field's tag, its tag length and its position in
 * ascending field order must match across those methods. A scalar at its default (0, 0F or "")
 * counts as unset: it is not written, not hashed and not copied by MergeFrom(Setting). Clone and
 * the copy constructor give a copy with its own lists.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>
  /// Each scalar sits in a private backing field behind a property. Every bulk method lists the
  /// fields in ascending field-number order. Adding or renumbering a field therefore means editing
  /// the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads
  /// together, or the copy, comparison and wire forms drift apart.
  /// </summary>
  public sealed class Setting : pb::IMessage<Setting> {
    /// <summary>
    /// Shared by all callers. Its factory lambda gives each parse a fresh Setting whose fields
    /// start at their defaults, which MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<Setting> _parser = new pb::MessageParser<Setting>(() => new Setting());


    /// <summary>
    /// Leaves every number at zero and both lists empty. The string fields start as "" through
    /// their initializers, so no string getter ever returns null, even before any value is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Setting()
    {
    }

    /// <summary>
    /// Scalars and strings are assigned directly, which is enough because strings are immutable.
    /// The two RepeatedField lists are cloned instead, because sharing them would let an edit to
    /// one message's list show up in the other. A null argument fails at the first read of other
    /// with NullReferenceException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Setting(Setting other) : this() {
      id_ = other.id_;
      timePerStamina_ = other.timePerStamina_;
      commissionNum_ = other.commissionNum_;
      commissionRefreshTime_ = other.commissionRefreshTime_;
      commissionCountPerDay_ = other.commissionCountPerDay_;
      autoCommissionColorRate_ = other.autoCommissionColorRate_;
      commissionColorRate_ = other.commissionColorRate_;
      commissionFreeRefreshTimes_ = other.commissionFreeRefreshTimes_;
      commissionNeedItem_ = other.commissionNeedItem_;
      commissionRefreshCost_ = other.commissionRefreshCost_;
      commissionRewardRate_ = other.commissionRewardRate_;
      maxCountBuyStamina_ = other.maxCountBuyStamina_;
      staminaCost_ = other.staminaCost_;
      staminaValue_ = other.staminaValue_;
      renameCost_ = other.renameCost_;
      nameLen_ = other.nameLen_;
      shopRefreshClock_ = other.shopRefreshClock_;
      shopRefreshTimes_ = other.shopRefreshTimes_;
      shopRefreshCost_ = other.shopRefreshCost_;
      removeOutBuildingNeedItem_ = other.removeOutBuildingNeedItem_;
      initMarchQueueNum_ = other.initMarchQueueNum_;
      moveCityCost_ = other.moveCityCost_;
      moveCityNeedItem_ = other.moveCityNeedItem_;
      suggestUnlockAreaRate_ = other.suggestUnlockAreaRate_;
      trainQueueNum_ = other.trainQueueNum_;
      buildingQueueNum_ = other.buildingQueueNum_;
      configurationofformation_ = other.configurationofformation_;
      monsterStaminaCost_ = other.monsterStaminaCost_;
      strengthEffect_ = other.strengthEffect_;
      staminaEffect_ = other.staminaEffect_;
      guidePlayerCityId_ = other.guidePlayerCityId_;
      guideEnemyCityId_ = other.guideEnemyCityId_;
      guideTeamId_ = other.guideTeamId_;
      guideEnemyId_ = other.guideEnemyId_;
      // Clone copies the elements into a new RepeatedField. Appending to or clearing this
      // message's list afterwards leaves other's list as it was.
      guideMailTeamData_ = other.guideMailTeamData_.Clone();
      guideMailEnemyData_ = other.guideMailEnemyData_.Clone();
      guideMonsterId_ = other.guideMonsterId_;
      forceRoadCoordinate_ = other.forceRoadCoordinate_;
      defaultLeagueMembert_ = other.defaultLeagueMembert_;
      defaultLeagueCost_ = other.defaultLeagueCost_;
      normalFreeTime_ = other.normalFreeTime_;
      satelliteHighTime_ = other.satelliteHighTime_;
      breachTimes_ = other.breachTimes_;
      timePerCompaignStamina_ = other.timePerCompaignStamina_;
      maxCountBuyCompaignStamina_ = other.maxCountBuyCompaignStamina_;
      compaignStaminaCost_ = other.compaignStaminaCost_;
      compaignStaminaValue_ = other.compaignStaminaValue_;
      scienceQueueNum_ = other.scienceQueueNum_;
      talentPlanUnlock2_ = other.talentPlanUnlock2_;
      talentPlanUnlock3_ = other.talentPlanUnlock3_;
      changeAllianceName_ = other.changeAllianceName_;
      donateRestoreSpeed_ = other.donateRestoreSpeed_;
      donateMaxTime_ = other.donateMaxTime_;
      recommendAllianceTechNum_ = other.recommendAllianceTechNum_;
      donateCoin_ = other.donateCoin_;
      recoverDonate_ = other.recoverDonate_;
      inviteNumberLimit_ = other.inviteNumberLimit_;
      woundPropotion_ = other.woundPropotion_;
      formationLenth_ = other.formationLenth_;
      changeAllianceAbbreName_ = other.changeAllianceAbbreName_;
      defaultLordIcon_ = other.defaultLordIcon_;
      defaultLordAvatar_ = other.defaultLordAvatar_;
      allianceNameLenth_ = other.allianceNameLenth_;
      allianceAbbreLenth_ = other.allianceAbbreLenth_;
      allianceIntroLenth_ = other.allianceIntroLenth_;
      allianceNoticeLenth_ = other.allianceNoticeLenth_;
      blackMarketRefreshFreeTime_ = other.blackMarketRefreshFreeTime_;
      blackMarketRefreshTime_ = other.blackMarketRefreshTime_;
      blackMarketCountPerDay_ = other.blackMarketCountPerDay_;
      maxStamina_ = other.maxStamina_;
      maxChestCount_ = other.maxChestCount_;
      trainingSpeedUpTime_ = other.trainingSpeedUpTime_;
      basicScoutSpeed_ = other.basicScoutSpeed_;
      monsterSpeedParameter_ = other.monsterSpeedParameter_;
      friendLimit_ = other.friendLimit_;
      friendApplyTime_ = other.friendApplyTime_;
      friendGiftLimit_ = other.friendGiftLimit_;
      exchangeNormalReward_ = other.exchangeNormalReward_;
      exchangeFinalReward_ = other.exchangeFinalReward_;
      allianceTreasureOpenTimes_ = other.allianceTreasureOpenTimes_;
      allianceTreasureHelpTimes_ = other.allianceTreasureHelpTimes_;
      allianceTreasureRefreshCost_ = other.allianceTreasureRefreshCost_;
      allianceTreasureFreeRefresh_ = other.allianceTreasureFreeRefresh_;
      allianceTreasureRefreshDuration_ = other.allianceTreasureRefreshDuration_;
      firstBindRewardType_ = other.firstBindRewardType_;
      firstBindRewardID_ = other.firstBindRewardID_;
      firstBindRewardValue_ = other.firstBindRewardValue_;
      wallsShowModelAreaX_ = other.wallsShowModelAreaX_;
      wallsShowModelAreaY_ = other.wallsShowModelAreaY_;
      warehouseDailySave_ = other.warehouseDailySave_;
      warehouseCapacity_ = other.warehouseCapacity_;
      warehouseDailyBoost_ = other.warehouseDailyBoost_;
      warehouseCapacityBoost_ = other.warehouseCapacityBoost_;
      allianceFortressRound_ = other.allianceFortressRound_;
      scoutCost_ = other.scoutCost_;
      talentResertCost_ = other.talentResertCost_;
      talentResertItem_ = other.talentResertItem_;
      talentSwitchCost_ = other.talentSwitchCost_;
      questOpenLevel_ = other.questOpenLevel_;
      worldmapSideLength_ = other.worldmapSideLength_;
      defaultHelpLength_ = other.defaultHelpLength_;
      defaultHelpTime_ = other.defaultHelpTime_;
      firstAllianceReward_ = other.firstAllianceReward_;
      canWeight_ = other.canWeight_;
      stealWeight_ = other.stealWeight_;
      oilWeight_ = other.oilWeight_;
      powderWeight_ = other.powderWeight_;
      rangeForSpeed_ = other.rangeForSpeed_;
      unlockVIPCommanderCenterLv_ = other.unlockVIPCommanderCenterLv_;
      teamGeneralNum_ = other.teamGeneralNum_;
      bossMarch_ = other.bossMarch_;
      bossHurttime_ = other.bossHurttime_;
      bossMaxnumber_ = other.bossMaxnumber_;
      bossLimit_ = other.bossLimit_;
      battleLimit_ = other.battleLimit_;
      allianceGiftLimit_ = other.allianceGiftLimit_;
      tutorialVersion_ = other.tutorialVersion_;
      mightiestGeneralFirstOpen_ = other.mightiestGeneralFirstOpen_;
      mightiestGeneralSpecialGap_ = other.mightiestGeneralSpecialGap_;
      tracerouteMCCMNC_ = other.tracerouteMCCMNC_;
      tracerouteAddress_ = other.tracerouteAddress_;
      commandCenterToBrokenProtectiveScreen_ = other.commandCenterToBrokenProtectiveScreen_;
      firstMiniPack_ = other.firstMiniPack_;
      firstMiniPackBtn_ = other.firstMiniPackBtn_;
      secondConstructionQueue_ = other.secondConstructionQueue_;
      citySmoke_ = other.citySmoke_;
      cityFire_ = other.cityFire_;
      compensationBottomLine_ = other.compensationBottomLine_;
      deathCompensationRatio_ = other.deathCompensationRatio_;
      disabilityCompensationRatio_ = other.disabilityCompensationRatio_;
      mercenarySupernumerary_ = other.mercenarySupernumerary_;
      mercenaryCoefficient_ = other.mercenaryCoefficient_;
      fortressConfig_ = other.fortressConfig_;
      generalEquipmentBag_ = other.generalEquipmentBag_;
      secondBuildQueue_ = other.secondBuildQueue_;
      quickSwap_ = other.quickSwap_;
      testOrderValue_ = other.testOrderValue_;
      quickSwapUnlock_ = other.quickSwapUnlock_;
      allianceAbbreviation_ = other.allianceAbbreviation_;
      idleGuideCityLevel_ = other.idleGuideCityLevel_;
      idleGuidePlayerLevel_ = other.idleGuidePlayerLevel_;
      idleGuideTime_ = other.idleGuideTime_;
      idleGuideOpen_ = other.idleGuideOpen_;
      firstRecharge_ = other.firstRecharge_;
      dailyPackageReward_ = other.dailyPackageReward_;
    }

    /// <summary>
    /// Decoding entry point, for example Setting.Parser.ParseFrom(bytes). The parser creates a
    /// message through the factory above and runs MergeFrom(CodedInputStream) over the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Setting> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema on every call by taking the first message type declared in
    /// SettingReflection's file descriptor. The index 0 is what binds this class to its schema
    /// entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return SettingReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage member that forwards to the static Descriptor, so code holding only an
    /// IMessage, such as JsonFormatter in ToString, sees the same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The result shares no mutable state with this instance: the copy constructor clones both
    /// lists, and every other field is a value type or an immutable string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Setting Clone() {
      return new Setting(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, wire type 0 (varint), tag 8 = 1 × 8 + 0, one tag byte. Like every int field here it
    /// takes any int. Zero means unset and is never written, and a negative value encodes as a
    /// 10-byte varint.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "timePerStamina" field.</summary>
    public const int TimePerStaminaFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16, one byte. Read back in case 16 of MergeFrom(CodedInputStream). If the input
    /// carries this field twice, the second value replaces the first.
    /// </summary>
    private int timePerStamina_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimePerStamina {
      get { return timePerStamina_; }
      set {
        timePerStamina_ = value;
      }
    }

    /// <summary>Field number for the "commissionNum" field.</summary>
    public const int CommissionNumFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24. Its hash contribution is the value itself, because int.GetHashCode returns
    /// the int. A zero is skipped in GetHashCode rather than XORed in.
    /// </summary>
    private int commissionNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionNum {
      get { return commissionNum_; }
      set {
        commissionNum_ = value;
      }
    }

    /// <summary>Field number for the "commissionRefreshTime" field.</summary>
    public const int CommissionRefreshTimeFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32. Size check: a value of 60 costs 1 tag byte plus 1 value byte. A value of
    /// 3600 needs a 2-byte varint, for 3 bytes in all.
    /// </summary>
    private int commissionRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionRefreshTime {
      get { return commissionRefreshTime_; }
      set {
        commissionRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "commissionCountPerDay" field.</summary>
    public const int CommissionCountPerDayFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40. MergeFrom(Setting) copies it only when the source's value is nonzero, so a
    /// merge can never reset it to 0.
    /// </summary>
    private int commissionCountPerDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionCountPerDay {
      get { return commissionCountPerDay_; }
      set {
        commissionCountPerDay_ = value;
      }
    }

    /// <summary>Field number for the "autoCommissionColorRate" field.</summary>
    public const int AutoCommissionColorRateFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50 = 6 × 8 + 2. Wire type 2 marks a length-prefixed value, here UTF-8 text. The
    /// empty string is the unset state, so "" is never written.
    /// </summary>
    private string autoCommissionColorRate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AutoCommissionColorRate {
      get { return autoCommissionColorRate_; }
      set {
        autoCommissionColorRate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "commissionColorRate" field.</summary>
    public const int CommissionColorRateFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58 = 7 × 8 + 2. While the encoded text stays under 128 bytes it costs 1 tag
    /// byte, 1 length byte and the UTF-8 bytes, so "ab" takes 4 bytes.
    /// </summary>
    private string commissionColorRate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CommissionColorRate {
      get { return commissionColorRate_; }
      set {
        commissionColorRate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "commissionFreeRefreshTimes" field.</summary>
    public const int CommissionFreeRefreshTimesFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 64 = 8 × 8. Still a single tag byte, since every tag below 128 fits in one
    /// varint byte.
    /// </summary>
    private int commissionFreeRefreshTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionFreeRefreshTimes {
      get { return commissionFreeRefreshTimes_; }
      set {
        commissionFreeRefreshTimes_ = value;
      }
    }

    /// <summary>Field number for the "commissionNeedItem" field.</summary>
    public const int CommissionNeedItemFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 72. Values from 1 to 127 take one byte after the tag, so the whole field costs
    /// 2 bytes.
    /// </summary>
    private int commissionNeedItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionNeedItem {
      get { return commissionNeedItem_; }
      set {
        commissionNeedItem_ = value;
      }
    }

    /// <summary>Field number for the "commissionRefreshCost" field.</summary>
    public const int CommissionRefreshCostFieldNumber = 10;
    /// <summary>
    /// Field 10, tag 80. Equals compares it with plain integer inequality, so any difference,
    /// including sign, makes two messages unequal.
    /// </summary>
    private int commissionRefreshCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionRefreshCost {
      get { return commissionRefreshCost_; }
      set {
        commissionRefreshCost_ = value;
      }
    }

    /// <summary>Field number for the "commissionRewardRate" field.</summary>
    public const int CommissionRewardRateFieldNumber = 11;
    /// <summary>
    /// Field 11, tag 90 = 11 × 8 + 2. Equality uses C# string !=, an ordinal comparison, so text
    /// that differs only in letter case counts as different.
    /// </summary>
    private string commissionRewardRate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CommissionRewardRate {
      get { return commissionRewardRate_; }
      set {
        commissionRewardRate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxCountBuyStamina" field.</summary>
    public const int MaxCountBuyStaminaFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 96. WriteTo emits it between fields 11 and 13, but the decoder's switch
    /// accepts the fields in any order.
    /// </summary>
    private int maxCountBuyStamina_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxCountBuyStamina {
      get { return maxCountBuyStamina_; }
      set {
        maxCountBuyStamina_ = value;
      }
    }

    /// <summary>Field number for the "staminaCost" field.</summary>
    public const int StaminaCostFieldNumber = 13;
    /// <summary>
    /// Field 13, tag 104. After a parse, 0 could mean the field was absent or was sent as zero. The
    /// message keeps no separate presence flag to tell these apart.
    /// </summary>
    private int staminaCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StaminaCost {
      get { return staminaCost_; }
      set {
        staminaCost_ = value;
      }
    }

    /// <summary>Field number for the "staminaValue" field.</summary>
    public const int StaminaValueFieldNumber = 14;
    /// <summary>
    /// Field 14, tag 112. CalculateSize adds 1 + ComputeInt32Size for it, which is 2 bytes when the
    /// value is 1.
    /// </summary>
    private int staminaValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StaminaValue {
      get { return staminaValue_; }
      set {
        staminaValue_ = value;
      }
    }

    /// <summary>Field number for the "renameCost" field.</summary>
    public const int RenameCostFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 120. This is the last field whose tag fits in one byte. From field 16 on every
    /// tag is at least 128 and needs two bytes, which is why CalculateSize's constant changes from
    /// 1 to 2 after this field.
    /// </summary>
    private int renameCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RenameCost {
      get { return renameCost_; }
      set {
        renameCost_ = value;
      }
    }

    /// <summary>Field number for the "nameLen" field.</summary>
    public const int NameLenFieldNumber = 16;
    /// <summary>
    /// Field 16, tag 130, written as bytes (130, 1). The first byte holds the low seven bits, 2,
    /// plus the continuation bit (2 + 128). The second holds 1, worth 1 × 128, so 2 + 128 = 130 =
    /// 16 × 8 + 2.
    /// </summary>
    private string nameLen_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameLen {
      get { return nameLen_; }
      set {
        nameLen_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "shopRefreshClock" field.</summary>
    public const int ShopRefreshClockFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 138 = 17 × 8 + 2, bytes (138, 1). A source value of "" counts as unset, so
    /// MergeFrom(Setting) keeps the current text.
    /// </summary>
    private string shopRefreshClock_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShopRefreshClock {
      get { return shopRefreshClock_; }
      set {
        shopRefreshClock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "shopRefreshTimes" field.</summary>
    public const int ShopRefreshTimesFieldNumber = 18;
    /// <summary>
    /// Field 18, varint tag 144 = 16 + 128, bytes (144, 1).
    /// </summary>
    private int shopRefreshTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopRefreshTimes {
      get { return shopRefreshTimes_; }
      set {
        shopRefreshTimes_ = value;
      }
    }

    /// <summary>Field number for the "shopRefreshCost" field.</summary>
    public const int ShopRefreshCostFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 152, bytes (152, 1). With two tag bytes, any value from 1 to 127 costs 3 bytes
    /// in total.
    /// </summary>
    private int shopRefreshCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopRefreshCost {
      get { return shopRefreshCost_; }
      set {
        shopRefreshCost_ = value;
      }
    }

    /// <summary>Field number for the "removeOutBuildingNeedItem" field.</summary>
    public const int RemoveOutBuildingNeedItemFieldNumber = 20;
    /// <summary>
    /// Field 20, tag 160, bytes (160, 1). A negative value costs 2 + 10 = 12 bytes, because
    /// ComputeInt32Size and WriteInt32 sign-extend negatives to 64 bits.
    /// </summary>
    private int removeOutBuildingNeedItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemoveOutBuildingNeedItem {
      get { return removeOutBuildingNeedItem_; }
      set {
        removeOutBuildingNeedItem_ = value;
      }
    }

    /// <summary>Field number for the "initMarchQueueNum" field.</summary>
    public const int InitMarchQueueNumFieldNumber = 21;
    /// <summary>
    /// Field 21, tag 168, bytes (168, 1). The setter performs no range check, so whatever int is
    /// assigned is what gets written.
    /// </summary>
    private int initMarchQueueNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InitMarchQueueNum {
      get { return initMarchQueueNum_; }
      set {
        initMarchQueueNum_ = value;
      }
    }

    /// <summary>Field number for the "moveCityCost" field.</summary>
    public const int MoveCityCostFieldNumber = 22;
    /// <summary>
    /// Field 22, tag 176, bytes (176, 1). A nonzero source value overwrites it in
    /// MergeFrom(Setting); a zero leaves it alone.
    /// </summary>
    private int moveCityCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveCityCost {
      get { return moveCityCost_; }
      set {
        moveCityCost_ = value;
      }
    }

    /// <summary>Field number for the "moveCityNeedItem" field.</summary>
    public const int MoveCityNeedItemFieldNumber = 23;
    /// <summary>
    /// Field 23, tag 184 = 23 × 8, bytes (184, 1).
    /// </summary>
    private int moveCityNeedItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveCityNeedItem {
      get { return moveCityNeedItem_; }
      set {
        moveCityNeedItem_ = value;
      }
    }

    /// <summary>Field number for the "suggestUnlockAreaRate" field.</summary>
    public const int SuggestUnlockAreaRateFieldNumber = 24;
    /// <summary>
    /// Field 24, tag 192, bytes (192, 1): 64 + 128.
    /// </summary>
    private int suggestUnlockAreaRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuggestUnlockAreaRate {
      get { return suggestUnlockAreaRate_; }
      set {
        suggestUnlockAreaRate_ = value;
      }
    }

    /// <summary>Field number for the "trainQueueNum" field.</summary>
    public const int TrainQueueNumFieldNumber = 25;
    /// <summary>
    /// Field 25, tag 200, bytes (200, 1): 72 + 128.
    /// </summary>
    private int trainQueueNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainQueueNum {
      get { return trainQueueNum_; }
      set {
        trainQueueNum_ = value;
      }
    }

    /// <summary>Field number for the "buildingQueueNum" field.</summary>
    public const int BuildingQueueNumFieldNumber = 26;
    /// <summary>
    /// Field 26, tag 208, bytes (208, 1).
    /// </summary>
    private int buildingQueueNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildingQueueNum {
      get { return buildingQueueNum_; }
      set {
        buildingQueueNum_ = value;
      }
    }

    /// <summary>Field number for the "configurationofformation" field.</summary>
    public const int ConfigurationofformationFieldNumber = 27;
    /// <summary>
    /// Field 27, tag 216, bytes (216, 1). The name is used as it stands in both the property and
    /// the wire schema.
    /// </summary>
    private int configurationofformation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Configurationofformation {
      get { return configurationofformation_; }
      set {
        configurationofformation_ = value;
      }
    }

    /// <summary>Field number for the "monsterStaminaCost" field.</summary>
    public const int MonsterStaminaCostFieldNumber = 28;
    /// <summary>
    /// Field 28, tag 224, bytes (224, 1).
    /// </summary>
    private int monsterStaminaCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsterStaminaCost {
      get { return monsterStaminaCost_; }
      set {
        monsterStaminaCost_ = value;
      }
    }

    /// <summary>Field number for the "strengthEffect" field.</summary>
    public const int StrengthEffectFieldNumber = 29;
    /// <summary>
    /// Field 29, tag 232, bytes (232, 1).
    /// </summary>
    private int strengthEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StrengthEffect {
      get { return strengthEffect_; }
      set {
        strengthEffect_ = value;
      }
    }

    /// <summary>Field number for the "staminaEffect" field.</summary>
    public const int StaminaEffectFieldNumber = 30;
    /// <summary>
    /// Field 30, tag 240, bytes (240, 1).
    /// </summary>
    private int staminaEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StaminaEffect {
      get { return staminaEffect_; }
      set {
        staminaEffect_ = value;
      }
    }

    /// <summary>Field number for the "guidePlayerCityId" field.</summary>
    public const int GuidePlayerCityIdFieldNumber = 31;
    /// <summary>
    /// Field 31, tag 248, bytes (248, 1). This is the last tag whose second byte is 1: 248 = 120 +
    /// 128, and field 32 reaches 256.
    /// </summary>
    private int guidePlayerCityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuidePlayerCityId {
      get { return guidePlayerCityId_; }
      set {
        guidePlayerCityId_ = value;
      }
    }

    /// <summary>Field number for the "guideEnemyCityId" field.</summary>
    public const int GuideEnemyCityIdFieldNumber = 32;
    /// <summary>
    /// Field 32, tag 256 = 2 × 128, bytes (128, 2). The low seven bits are 0, so the first byte is
    /// just the continuation bit.
    /// </summary>
    private int guideEnemyCityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideEnemyCityId {
      get { return guideEnemyCityId_; }
      set {
        guideEnemyCityId_ = value;
      }
    }

    /// <summary>Field number for the "guideTeamId" field.</summary>
    public const int GuideTeamIdFieldNumber = 33;
    /// <summary>
    /// Field 33, tag 264, bytes (136, 2): 8 + 2 × 128.
    /// </summary>
    private int guideTeamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideTeamId {
      get { return guideTeamId_; }
      set {
        guideTeamId_ = value;
      }
    }

    /// <summary>Field number for the "guideEnemyId" field.</summary>
    public const int GuideEnemyIdFieldNumber = 34;
    /// <summary>
    /// Field 34, tag 272, bytes (144, 2). The last scalar before the two repeated fields in every
    /// ordered walk.
    /// </summary>
    private int guideEnemyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideEnemyId {
      get { return guideEnemyId_; }
      set {
        guideEnemyId_ = value;
      }
    }

    /// <summary>Field number for the "guideMailTeamData" field.</summary>
    public const int GuideMailTeamDataFieldNumber = 35;
    /// <summary>
    /// Built with tag 282 = 35 × 8 + 2, bytes (154, 2), so WriteTo emits this list packed: one tag,
    /// a length prefix, then every value as a varint. For example, [1, 300] writes the 2 tag bytes,
    /// a length of 3, then 0x01 and 0xAC 0x02.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_guideMailTeamData_codec
        = pb::FieldCodec.ForInt32(282);
    /// <summary>
    /// Readonly, so the list object stays fixed once construction ends. The copy constructor
    /// assigns a clone; every other method adds to or reads the existing list.
    /// </summary>
    private readonly pbc::RepeatedField<int> guideMailTeamData_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GuideMailTeamData {
      get { return guideMailTeamData_; }
    }

    /// <summary>Field number for the "guideMailEnemyData" field.</summary>
    public const int GuideMailEnemyDataFieldNumber = 36;
    /// <summary>
    /// Tag 290 = 36 × 8 + 2, bytes (162, 2), so this list is also written packed. The decoder also
    /// accepts tag 288, the unpacked varint form of field 36.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_guideMailEnemyData_codec
        = pb::FieldCodec.ForInt32(290);
    /// <summary>
    /// Handled like the field 35 list: cloned on copy, appended to by both merges, and compared
    /// element by element in Equals.
    /// </summary>
    private readonly pbc::RepeatedField<int> guideMailEnemyData_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GuideMailEnemyData {
      get { return guideMailEnemyData_; }
    }

    /// <summary>Field number for the "guideMonsterId" field.</summary>
    public const int GuideMonsterIdFieldNumber = 37;
    /// <summary>
    /// Field 37, tag 296, bytes (168, 2). WriteTo emits it right after the two lists, keeping
    /// ascending field order.
    /// </summary>
    private int guideMonsterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideMonsterId {
      get { return guideMonsterId_; }
      set {
        guideMonsterId_ = value;
      }
    }

    /// <summary>Field number for the "forceRoadCoordinate" field.</summary>
    public const int ForceRoadCoordinateFieldNumber = 38;
    /// <summary>
    /// Field 38, tag 306 = 38 × 8 + 2, bytes (178, 2). Stored as "" when unset and never null.
    /// </summary>
    private string forceRoadCoordinate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ForceRoadCoordinate {
      get { return forceRoadCoordinate_; }
      set {
        forceRoadCoordinate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "defaultLeagueMembert" field.</summary>
    public const int DefaultLeagueMembertFieldNumber = 39;
    /// <summary>
    /// Field 39, tag 312, bytes (184, 2).
    /// </summary>
    private int defaultLeagueMembert_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultLeagueMembert {
      get { return defaultLeagueMembert_; }
      set {
        defaultLeagueMembert_ = value;
      }
    }

    /// <summary>Field number for the "defaultLeagueCost" field.</summary>
    public const int DefaultLeagueCostFieldNumber = 40;
    /// <summary>
    /// Field 40, tag 320, bytes (192, 2): 64 + 2 × 128.
    /// </summary>
    private int defaultLeagueCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultLeagueCost {
      get { return defaultLeagueCost_; }
      set {
        defaultLeagueCost_ = value;
      }
    }

    /// <summary>Field number for the "normalFreeTime" field.</summary>
    public const int NormalFreeTimeFieldNumber = 41;
    /// <summary>
    /// Field 41, tag 328, bytes (200, 2).
    /// </summary>
    private int normalFreeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NormalFreeTime {
      get { return normalFreeTime_; }
      set {
        normalFreeTime_ = value;
      }
    }

    /// <summary>Field number for the "satelliteHighTime" field.</summary>
    public const int SatelliteHighTimeFieldNumber = 42;
    /// <summary>
    /// Field 42, tag 336, bytes (208, 2).
    /// </summary>
    private int satelliteHighTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SatelliteHighTime {
      get { return satelliteHighTime_; }
      set {
        satelliteHighTime_ = value;
      }
    }

    /// <summary>Field number for the "breachTimes" field.</summary>
    public const int BreachTimesFieldNumber = 43;
    /// <summary>
    /// Field 43, tag 344, bytes (216, 2).
    /// </summary>
    private int breachTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BreachTimes {
      get { return breachTimes_; }
      set {
        breachTimes_ = value;
      }
    }

    /// <summary>Field number for the "timePerCompaignStamina" field.</summary>
    public const int TimePerCompaignStaminaFieldNumber = 44;
    /// <summary>
    /// Field 44, tag 352, bytes (224, 2). The spelling in the name is part of the property API and
    /// is used as it stands.
    /// </summary>
    private int timePerCompaignStamina_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimePerCompaignStamina {
      get { return timePerCompaignStamina_; }
      set {
        timePerCompaignStamina_ = value;
      }
    }

    /// <summary>Field number for the "maxCountBuyCompaignStamina" field.</summary>
    public const int MaxCountBuyCompaignStaminaFieldNumber = 45;
    /// <summary>
    /// Field 45, tag 360, bytes (232, 2).
    /// </summary>
    private int maxCountBuyCompaignStamina_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxCountBuyCompaignStamina {
      get { return maxCountBuyCompaignStamina_; }
      set {
        maxCountBuyCompaignStamina_ = value;
      }
    }

    /// <summary>Field number for the "compaignStaminaCost" field.</summary>
    public const int CompaignStaminaCostFieldNumber = 46;
    /// <summary>
    /// Field 46, tag 368, bytes (240, 2).
    /// </summary>
    private int compaignStaminaCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CompaignStaminaCost {
      get { return compaignStaminaCost_; }
      set {
        compaignStaminaCost_ = value;
      }
    }

    /// <summary>Field number for the "compaignStaminaValue" field.</summary>
    public const int CompaignStaminaValueFieldNumber = 47;
    /// <summary>
    /// Field 47, tag 376, bytes (248, 2). The last tag with second byte 2, since 376 = 120 + 256.
    /// </summary>
    private int compaignStaminaValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CompaignStaminaValue {
      get { return compaignStaminaValue_; }
      set {
        compaignStaminaValue_ = value;
      }
    }

    /// <summary>Field number for the "scienceQueueNum" field.</summary>
    public const int ScienceQueueNumFieldNumber = 48;
    /// <summary>
    /// Field 48, tag 384 = 3 × 128, bytes (128, 3).
    /// </summary>
    private int scienceQueueNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScienceQueueNum {
      get { return scienceQueueNum_; }
      set {
        scienceQueueNum_ = value;
      }
    }

    /// <summary>Field number for the "talentPlanUnlock2" field.</summary>
    public const int TalentPlanUnlock2FieldNumber = 49;
    /// <summary>
    /// Field 49, tag 394 = 49 × 8 + 2, bytes (138, 3). String field: CheckNotNull in the setter
    /// keeps it non-null.
    /// </summary>
    private string talentPlanUnlock2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TalentPlanUnlock2 {
      get { return talentPlanUnlock2_; }
      set {
        talentPlanUnlock2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "talentPlanUnlock3" field.</summary>
    public const int TalentPlanUnlock3FieldNumber = 50;
    /// <summary>
    /// Field 50, tag 402, bytes (146, 3): 18 + 3 × 128, with wire type 2.
    /// </summary>
    private string talentPlanUnlock3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TalentPlanUnlock3 {
      get { return talentPlanUnlock3_; }
      set {
        talentPlanUnlock3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "changeAllianceName" field.</summary>
    public const int ChangeAllianceNameFieldNumber = 51;
    /// <summary>
    /// Field 51, tag 408, bytes (152, 3).
    /// </summary>
    private int changeAllianceName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeAllianceName {
      get { return changeAllianceName_; }
      set {
        changeAllianceName_ = value;
      }
    }

    /// <summary>Field number for the "donateRestoreSpeed" field.</summary>
    public const int DonateRestoreSpeedFieldNumber = 52;
    /// <summary>
    /// Field 52, tag 416, bytes (160, 3).
    /// </summary>
    private int donateRestoreSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DonateRestoreSpeed {
      get { return donateRestoreSpeed_; }
      set {
        donateRestoreSpeed_ = value;
      }
    }

    /// <summary>Field number for the "donateMaxTime" field.</summary>
    public const int DonateMaxTimeFieldNumber = 53;
    /// <summary>
    /// Field 53, tag 424, bytes (168, 3).
    /// </summary>
    private int donateMaxTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DonateMaxTime {
      get { return donateMaxTime_; }
      set {
        donateMaxTime_ = value;
      }
    }

    /// <summary>Field number for the "recommendAllianceTechNum" field.</summary>
    public const int RecommendAllianceTechNumFieldNumber = 54;
    /// <summary>
    /// Field 54, tag 432, bytes (176, 3).
    /// </summary>
    private int recommendAllianceTechNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RecommendAllianceTechNum {
      get { return recommendAllianceTechNum_; }
      set {
        recommendAllianceTechNum_ = value;
      }
    }

    /// <summary>Field number for the "donateCoin" field.</summary>
    public const int DonateCoinFieldNumber = 55;
    /// <summary>
    /// Field 55, tag 440, bytes (184, 3).
    /// </summary>
    private int donateCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DonateCoin {
      get { return donateCoin_; }
      set {
        donateCoin_ = value;
      }
    }

    /// <summary>Field number for the "recoverDonate" field.</summary>
    public const int RecoverDonateFieldNumber = 56;
    /// <summary>
    /// Field 56, tag 448, bytes (192, 3).
    /// </summary>
    private int recoverDonate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RecoverDonate {
      get { return recoverDonate_; }
      set {
        recoverDonate_ = value;
      }
    }

    /// <summary>Field number for the "inviteNumberLimit" field.</summary>
    public const int InviteNumberLimitFieldNumber = 57;
    /// <summary>
    /// Field 57, tag 456, bytes (200, 3).
    /// </summary>
    private int inviteNumberLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InviteNumberLimit {
      get { return inviteNumberLimit_; }
      set {
        inviteNumberLimit_ = value;
      }
    }

    /// <summary>Field number for the "woundPropotion" field.</summary>
    public const int WoundPropotionFieldNumber = 58;
    /// <summary>
    /// Field 58, tag 464, bytes (208, 3). The spelling in the name is kept as declared.
    /// </summary>
    private int woundPropotion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WoundPropotion {
      get { return woundPropotion_; }
      set {
        woundPropotion_ = value;
      }
    }

    /// <summary>Field number for the "formationLenth" field.</summary>
    public const int FormationLenthFieldNumber = 59;
    /// <summary>
    /// Field 59, tag 474 = 59 × 8 + 2, bytes (218, 3). This is a string field, although other
    /// fields near it are ints.
    /// </summary>
    private string formationLenth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FormationLenth {
      get { return formationLenth_; }
      set {
        formationLenth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "changeAllianceAbbreName" field.</summary>
    public const int ChangeAllianceAbbreNameFieldNumber = 60;
    /// <summary>
    /// Field 60, tag 480, bytes (224, 3).
    /// </summary>
    private int changeAllianceAbbreName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeAllianceAbbreName {
      get { return changeAllianceAbbreName_; }
      set {
        changeAllianceAbbreName_ = value;
      }
    }

    /// <summary>Field number for the "defaultLordIcon" field.</summary>
    public const int DefaultLordIconFieldNumber = 61;
    /// <summary>
    /// Field 61, tag 490, bytes (234, 3): 106 + 3 × 128, with wire type 2.
    /// </summary>
    private string defaultLordIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultLordIcon {
      get { return defaultLordIcon_; }
      set {
        defaultLordIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "defaultLordAvatar" field.</summary>
    public const int DefaultLordAvatarFieldNumber = 62;
    /// <summary>
    /// Field 62, tag 498, bytes (242, 3).
    /// </summary>
    private string defaultLordAvatar_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultLordAvatar {
      get { return defaultLordAvatar_; }
      set {
        defaultLordAvatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceNameLenth" field.</summary>
    public const int AllianceNameLenthFieldNumber = 63;
    /// <summary>
    /// Field 63, tag 506, bytes (250, 3). The last tag with second byte 3.
    /// </summary>
    private string allianceNameLenth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceNameLenth {
      get { return allianceNameLenth_; }
      set {
        allianceNameLenth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceAbbreLenth" field.</summary>
    public const int AllianceAbbreLenthFieldNumber = 64;
    /// <summary>
    /// Field 64, tag 514 = 4 × 128 + 2, bytes (130, 4).
    /// </summary>
    private string allianceAbbreLenth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceAbbreLenth {
      get { return allianceAbbreLenth_; }
      set {
        allianceAbbreLenth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceIntroLenth" field.</summary>
    public const int AllianceIntroLenthFieldNumber = 65;
    /// <summary>
    /// Field 65, tag 522, bytes (138, 4).
    /// </summary>
    private string allianceIntroLenth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceIntroLenth {
      get { return allianceIntroLenth_; }
      set {
        allianceIntroLenth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceNoticeLenth" field.</summary>
    public const int AllianceNoticeLenthFieldNumber = 66;
    /// <summary>
    /// Field 66, tag 530, bytes (146, 4). The last string among fields 59 through 66.
    /// </summary>
    private string allianceNoticeLenth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceNoticeLenth {
      get { return allianceNoticeLenth_; }
      set {
        allianceNoticeLenth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "blackMarketRefreshFreeTime" field.</summary>
    public const int BlackMarketRefreshFreeTimeFieldNumber = 67;
    /// <summary>
    /// Field 67, tag 536, bytes (152, 4).
    /// </summary>
    private int blackMarketRefreshFreeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlackMarketRefreshFreeTime {
      get { return blackMarketRefreshFreeTime_; }
      set {
        blackMarketRefreshFreeTime_ = value;
      }
    }

    /// <summary>Field number for the "blackMarketRefreshTime" field.</summary>
    public const int BlackMarketRefreshTimeFieldNumber = 68;
    /// <summary>
    /// Field 68, tag 544, bytes (160, 4).
    /// </summary>
    private int blackMarketRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlackMarketRefreshTime {
      get { return blackMarketRefreshTime_; }
      set {
        blackMarketRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "blackMarketCountPerDay" field.</summary>
    public const int BlackMarketCountPerDayFieldNumber = 69;
    /// <summary>
    /// Field 69, tag 552, bytes (168, 4).
    /// </summary>
    private int blackMarketCountPerDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlackMarketCountPerDay {
      get { return blackMarketCountPerDay_; }
      set {
        blackMarketCountPerDay_ = value;
      }
    }

    /// <summary>Field number for the "maxStamina" field.</summary>
    public const int MaxStaminaFieldNumber = 70;
    /// <summary>
    /// Field 70, tag 560, bytes (176, 4).
    /// </summary>
    private int maxStamina_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxStamina {
      get { return maxStamina_; }
      set {
        maxStamina_ = value;
      }
    }

    /// <summary>Field number for the "maxChestCount" field.</summary>
    public const int MaxChestCountFieldNumber = 71;
    /// <summary>
    /// Field 71, tag 568, bytes (184, 4).
    /// </summary>
    private int maxChestCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxChestCount {
      get { return maxChestCount_; }
      set {
        maxChestCount_ = value;
      }
    }

    /// <summary>Field number for the "trainingSpeedUpTime" field.</summary>
    public const int TrainingSpeedUpTimeFieldNumber = 72;
    /// <summary>
    /// Field 72, tag 576, bytes (192, 4).
    /// </summary>
    private int trainingSpeedUpTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainingSpeedUpTime {
      get { return trainingSpeedUpTime_; }
      set {
        trainingSpeedUpTime_ = value;
      }
    }

    /// <summary>Field number for the "basicScoutSpeed" field.</summary>
    public const int BasicScoutSpeedFieldNumber = 73;
    /// <summary>
    /// Field 73, wire type 5 (fixed 32-bit), tag 589 = 73 × 8 + 5, bytes (205, 4). Always 4 value
    /// bytes whatever the number. Because 0F == -0F, a -0F value is treated as unset and is neither
    /// written nor hashed.
    /// </summary>
    private float basicScoutSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BasicScoutSpeed {
      get { return basicScoutSpeed_; }
      set {
        basicScoutSpeed_ = value;
      }
    }

    /// <summary>Field number for the "monsterSpeedParameter" field.</summary>
    public const int MonsterSpeedParameterFieldNumber = 74;
    /// <summary>
    /// Field 74, tag 597 = 74 × 8 + 5, bytes (213, 4). The second float: also fixed-width, sized as
    /// 2 + 4 bytes when nonzero.
    /// </summary>
    private float monsterSpeedParameter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MonsterSpeedParameter {
      get { return monsterSpeedParameter_; }
      set {
        monsterSpeedParameter_ = value;
      }
    }

    /// <summary>Field number for the "friendLimit" field.</summary>
    public const int FriendLimitFieldNumber = 75;
    /// <summary>
    /// Field 75, tag 600, bytes (216, 4). Back to varint ints after the two floats.
    /// </summary>
    private int friendLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendLimit {
      get { return friendLimit_; }
      set {
        friendLimit_ = value;
      }
    }

    /// <summary>Field number for the "friendApplyTime" field.</summary>
    public const int FriendApplyTimeFieldNumber = 76;
    /// <summary>
    /// Field 76, tag 608, bytes (224, 4).
    /// </summary>
    private int friendApplyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendApplyTime {
      get { return friendApplyTime_; }
      set {
        friendApplyTime_ = value;
      }
    }

    /// <summary>Field number for the "friendGiftLimit" field.</summary>
    public const int FriendGiftLimitFieldNumber = 77;
    /// <summary>
    /// Field 77, tag 616, bytes (232, 4).
    /// </summary>
    private int friendGiftLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FriendGiftLimit {
      get { return friendGiftLimit_; }
      set {
        friendGiftLimit_ = value;
      }
    }

    /// <summary>Field number for the "exchangeNormalReward" field.</summary>
    public const int ExchangeNormalRewardFieldNumber = 78;
    /// <summary>
    /// Field 78, tag 624, bytes (240, 4).
    /// </summary>
    private int exchangeNormalReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExchangeNormalReward {
      get { return exchangeNormalReward_; }
      set {
        exchangeNormalReward_ = value;
      }
    }

    /// <summary>Field number for the "exchangeFinalReward" field.</summary>
    public const int ExchangeFinalRewardFieldNumber = 79;
    /// <summary>
    /// Field 79, tag 632, bytes (248, 4).
    /// </summary>
    private int exchangeFinalReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExchangeFinalReward {
      get { return exchangeFinalReward_; }
      set {
        exchangeFinalReward_ = value;
      }
    }

    /// <summary>Field number for the "allianceTreasureOpenTimes" field.</summary>
    public const int AllianceTreasureOpenTimesFieldNumber = 80;
    /// <summary>
    /// Field 80, tag 640 = 5 × 128, bytes (128, 5).
    /// </summary>
    private int allianceTreasureOpenTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceTreasureOpenTimes {
      get { return allianceTreasureOpenTimes_; }
      set {
        allianceTreasureOpenTimes_ = value;
      }
    }

    /// <summary>Field number for the "allianceTreasureHelpTimes" field.</summary>
    public const int AllianceTreasureHelpTimesFieldNumber = 81;
    /// <summary>
    /// Field 81, tag 648, bytes (136, 5).
    /// </summary>
    private int allianceTreasureHelpTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceTreasureHelpTimes {
      get { return allianceTreasureHelpTimes_; }
      set {
        allianceTreasureHelpTimes_ = value;
      }
    }

    /// <summary>Field number for the "allianceTreasureRefreshCost" field.</summary>
    public const int AllianceTreasureRefreshCostFieldNumber = 82;
    /// <summary>
    /// Field 82, tag 656, bytes (144, 5).
    /// </summary>
    private int allianceTreasureRefreshCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceTreasureRefreshCost {
      get { return allianceTreasureRefreshCost_; }
      set {
        allianceTreasureRefreshCost_ = value;
      }
    }

    /// <summary>Field number for the "allianceTreasureFreeRefresh" field.</summary>
    public const int AllianceTreasureFreeRefreshFieldNumber = 83;
    /// <summary>
    /// Field 83, tag 664, bytes (152, 5).
    /// </summary>
    private int allianceTreasureFreeRefresh_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceTreasureFreeRefresh {
      get { return allianceTreasureFreeRefresh_; }
      set {
        allianceTreasureFreeRefresh_ = value;
      }
    }

    /// <summary>Field number for the "allianceTreasureRefreshDuration" field.</summary>
    public const int AllianceTreasureRefreshDurationFieldNumber = 84;
    /// <summary>
    /// Field 84, tag 672, bytes (160, 5).
    /// </summary>
    private int allianceTreasureRefreshDuration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceTreasureRefreshDuration {
      get { return allianceTreasureRefreshDuration_; }
      set {
        allianceTreasureRefreshDuration_ = value;
      }
    }

    /// <summary>Field number for the "firstBindRewardType" field.</summary>
    public const int FirstBindRewardTypeFieldNumber = 85;
    /// <summary>
    /// Field 85, tag 680, bytes (168, 5).
    /// </summary>
    private int firstBindRewardType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstBindRewardType {
      get { return firstBindRewardType_; }
      set {
        firstBindRewardType_ = value;
      }
    }

    /// <summary>Field number for the "firstBindRewardID" field.</summary>
    public const int FirstBindRewardIDFieldNumber = 86;
    /// <summary>
    /// Field 86, tag 688, bytes (176, 5).
    /// </summary>
    private int firstBindRewardID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstBindRewardID {
      get { return firstBindRewardID_; }
      set {
        firstBindRewardID_ = value;
      }
    }

    /// <summary>Field number for the "firstBindRewardValue" field.</summary>
    public const int FirstBindRewardValueFieldNumber = 87;
    /// <summary>
    /// Field 87, tag 696, bytes (184, 5).
    /// </summary>
    private int firstBindRewardValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstBindRewardValue {
      get { return firstBindRewardValue_; }
      set {
        firstBindRewardValue_ = value;
      }
    }

    /// <summary>Field number for the "wallsShowModelAreaX" field.</summary>
    public const int WallsShowModelAreaXFieldNumber = 88;
    /// <summary>
    /// Field 88, tag 704, bytes (192, 5).
    /// </summary>
    private int wallsShowModelAreaX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WallsShowModelAreaX {
      get { return wallsShowModelAreaX_; }
      set {
        wallsShowModelAreaX_ = value;
      }
    }

    /// <summary>Field number for the "wallsShowModelAreaY" field.</summary>
    public const int WallsShowModelAreaYFieldNumber = 89;
    /// <summary>
    /// Field 89, tag 712, bytes (200, 5).
    /// </summary>
    private int wallsShowModelAreaY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WallsShowModelAreaY {
      get { return wallsShowModelAreaY_; }
      set {
        wallsShowModelAreaY_ = value;
      }
    }

    /// <summary>Field number for the "warehouseDailySave" field.</summary>
    public const int WarehouseDailySaveFieldNumber = 90;
    /// <summary>
    /// Field 90, tag 720, bytes (208, 5).
    /// </summary>
    private int warehouseDailySave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarehouseDailySave {
      get { return warehouseDailySave_; }
      set {
        warehouseDailySave_ = value;
      }
    }

    /// <summary>Field number for the "warehouseCapacity" field.</summary>
    public const int WarehouseCapacityFieldNumber = 91;
    /// <summary>
    /// Field 91, tag 728, bytes (216, 5). A value of 100000 takes a 3-byte varint, so the field
    /// costs 5 bytes.
    /// </summary>
    private int warehouseCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarehouseCapacity {
      get { return warehouseCapacity_; }
      set {
        warehouseCapacity_ = value;
      }
    }

    /// <summary>Field number for the "warehouseDailyBoost" field.</summary>
    public const int WarehouseDailyBoostFieldNumber = 92;
    /// <summary>
    /// Field 92, tag 736, bytes (224, 5).
    /// </summary>
    private int warehouseDailyBoost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarehouseDailyBoost {
      get { return warehouseDailyBoost_; }
      set {
        warehouseDailyBoost_ = value;
      }
    }

    /// <summary>Field number for the "warehouseCapacityBoost" field.</summary>
    public const int WarehouseCapacityBoostFieldNumber = 93;
    /// <summary>
    /// Field 93, tag 744, bytes (232, 5).
    /// </summary>
    private int warehouseCapacityBoost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WarehouseCapacityBoost {
      get { return warehouseCapacityBoost_; }
      set {
        warehouseCapacityBoost_ = value;
      }
    }

    /// <summary>Field number for the "allianceFortressRound" field.</summary>
    public const int AllianceFortressRoundFieldNumber = 94;
    /// <summary>
    /// Field 94, tag 752, bytes (240, 5).
    /// </summary>
    private int allianceFortressRound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceFortressRound {
      get { return allianceFortressRound_; }
      set {
        allianceFortressRound_ = value;
      }
    }

    /// <summary>Field number for the "scoutCost" field.</summary>
    public const int ScoutCostFieldNumber = 95;
    /// <summary>
    /// Field 95, tag 760, bytes (248, 5).
    /// </summary>
    private int scoutCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScoutCost {
      get { return scoutCost_; }
      set {
        scoutCost_ = value;
      }
    }

    /// <summary>Field number for the "talentResertCost" field.</summary>
    public const int TalentResertCostFieldNumber = 96;
    /// <summary>
    /// Field 96, tag 768 = 6 × 128, bytes (128, 6). The spelling in the name is kept as declared.
    /// </summary>
    private int talentResertCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentResertCost {
      get { return talentResertCost_; }
      set {
        talentResertCost_ = value;
      }
    }

    /// <summary>Field number for the "talentResertItem" field.</summary>
    public const int TalentResertItemFieldNumber = 97;
    /// <summary>
    /// Field 97, tag 776, bytes (136, 6).
    /// </summary>
    private int talentResertItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentResertItem {
      get { return talentResertItem_; }
      set {
        talentResertItem_ = value;
      }
    }

    /// <summary>Field number for the "talentSwitchCost" field.</summary>
    public const int TalentSwitchCostFieldNumber = 98;
    /// <summary>
    /// Field 98, tag 784, bytes (144, 6).
    /// </summary>
    private int talentSwitchCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentSwitchCost {
      get { return talentSwitchCost_; }
      set {
        talentSwitchCost_ = value;
      }
    }

    /// <summary>Field number for the "questOpenLevel" field.</summary>
    public const int QuestOpenLevelFieldNumber = 99;
    /// <summary>
    /// Field 99, tag 792, bytes (152, 6).
    /// </summary>
    private int questOpenLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QuestOpenLevel {
      get { return questOpenLevel_; }
      set {
        questOpenLevel_ = value;
      }
    }

    /// <summary>Field number for the "worldmapSideLength" field.</summary>
    public const int WorldmapSideLengthFieldNumber = 100;
    /// <summary>
    /// Field 100, tag 800, bytes (160, 6).
    /// </summary>
    private int worldmapSideLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorldmapSideLength {
      get { return worldmapSideLength_; }
      set {
        worldmapSideLength_ = value;
      }
    }

    /// <summary>Field number for the "defaultHelpLength" field.</summary>
    public const int DefaultHelpLengthFieldNumber = 101;
    /// <summary>
    /// Field 101, tag 808, bytes (168, 6).
    /// </summary>
    private int defaultHelpLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultHelpLength {
      get { return defaultHelpLength_; }
      set {
        defaultHelpLength_ = value;
      }
    }

    /// <summary>Field number for the "defaultHelpTime" field.</summary>
    public const int DefaultHelpTimeFieldNumber = 102;
    /// <summary>
    /// Field 102, tag 816, bytes (176, 6).
    /// </summary>
    private int defaultHelpTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultHelpTime {
      get { return defaultHelpTime_; }
      set {
        defaultHelpTime_ = value;
      }
    }

    /// <summary>Field number for the "firstAllianceReward" field.</summary>
    public const int FirstAllianceRewardFieldNumber = 103;
    /// <summary>
    /// Field 103, tag 824, bytes (184, 6).
    /// </summary>
    private int firstAllianceReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstAllianceReward {
      get { return firstAllianceReward_; }
      set {
        firstAllianceReward_ = value;
      }
    }

    /// <summary>Field number for the "canWeight" field.</summary>
    public const int CanWeightFieldNumber = 104;
    /// <summary>
    /// Field 104, tag 832, bytes (192, 6).
    /// </summary>
    private int canWeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanWeight {
      get { return canWeight_; }
      set {
        canWeight_ = value;
      }
    }

    /// <summary>Field number for the "stealWeight" field.</summary>
    public const int StealWeightFieldNumber = 105;
    /// <summary>
    /// Field 105, tag 840, bytes (200, 6).
    /// </summary>
    private int stealWeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StealWeight {
      get { return stealWeight_; }
      set {
        stealWeight_ = value;
      }
    }

    /// <summary>Field number for the "oilWeight" field.</summary>
    public const int OilWeightFieldNumber = 106;
    /// <summary>
    /// Field 106, tag 848, bytes (208, 6).
    /// </summary>
    private int oilWeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OilWeight {
      get { return oilWeight_; }
      set {
        oilWeight_ = value;
      }
    }

    /// <summary>Field number for the "powderWeight" field.</summary>
    public const int PowderWeightFieldNumber = 107;
    /// <summary>
    /// Field 107, tag 856, bytes (216, 6).
    /// </summary>
    private int powderWeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PowderWeight {
      get { return powderWeight_; }
      set {
        powderWeight_ = value;
      }
    }

    /// <summary>Field number for the "rangeForSpeed" field.</summary>
    public const int RangeForSpeedFieldNumber = 108;
    /// <summary>
    /// Field 108, tag 864, bytes (224, 6).
    /// </summary>
    private int rangeForSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RangeForSpeed {
      get { return rangeForSpeed_; }
      set {
        rangeForSpeed_ = value;
      }
    }

    /// <summary>Field number for the "unlockVIPCommanderCenterLv" field.</summary>
    public const int UnlockVIPCommanderCenterLvFieldNumber = 109;
    /// <summary>
    /// Field 109, tag 872, bytes (232, 6).
    /// </summary>
    private int unlockVIPCommanderCenterLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockVIPCommanderCenterLv {
      get { return unlockVIPCommanderCenterLv_; }
      set {
        unlockVIPCommanderCenterLv_ = value;
      }
    }

    /// <summary>Field number for the "teamGeneralNum" field.</summary>
    public const int TeamGeneralNumFieldNumber = 110;
    /// <summary>
    /// Field 110, tag 880, bytes (240, 6).
    /// </summary>
    private int teamGeneralNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamGeneralNum {
      get { return teamGeneralNum_; }
      set {
        teamGeneralNum_ = value;
      }
    }

    /// <summary>Field number for the "bossMarch" field.</summary>
    public const int BossMarchFieldNumber = 111;
    /// <summary>
    /// Field 111, tag 888, bytes (248, 6).
    /// </summary>
    private int bossMarch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossMarch {
      get { return bossMarch_; }
      set {
        bossMarch_ = value;
      }
    }

    /// <summary>Field number for the "bossHurttime" field.</summary>
    public const int BossHurttimeFieldNumber = 112;
    /// <summary>
    /// Field 112, tag 896 = 7 × 128, bytes (128, 7).
    /// </summary>
    private int bossHurttime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossHurttime {
      get { return bossHurttime_; }
      set {
        bossHurttime_ = value;
      }
    }

    /// <summary>Field number for the "bossMaxnumber" field.</summary>
    public const int BossMaxnumberFieldNumber = 113;
    /// <summary>
    /// Field 113, tag 904, bytes (136, 7).
    /// </summary>
    private int bossMaxnumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossMaxnumber {
      get { return bossMaxnumber_; }
      set {
        bossMaxnumber_ = value;
      }
    }

    /// <summary>Field number for the "bossLimit" field.</summary>
    public const int BossLimitFieldNumber = 114;
    /// <summary>
    /// Field 114, tag 912, bytes (144, 7).
    /// </summary>
    private int bossLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossLimit {
      get { return bossLimit_; }
      set {
        bossLimit_ = value;
      }
    }

    /// <summary>Field number for the "battleLimit" field.</summary>
    public const int BattleLimitFieldNumber = 115;
    /// <summary>
    /// Field 115, tag 920, bytes (152, 7).
    /// </summary>
    private int battleLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleLimit {
      get { return battleLimit_; }
      set {
        battleLimit_ = value;
      }
    }

    /// <summary>Field number for the "allianceGiftLimit" field.</summary>
    public const int AllianceGiftLimitFieldNumber = 116;
    /// <summary>
    /// Field 116, tag 928, bytes (160, 7).
    /// </summary>
    private int allianceGiftLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceGiftLimit {
      get { return allianceGiftLimit_; }
      set {
        allianceGiftLimit_ = value;
      }
    }

    /// <summary>Field number for the "tutorialVersion" field.</summary>
    public const int TutorialVersionFieldNumber = 117;
    /// <summary>
    /// Field 117, tag 938 = 117 × 8 + 2, bytes (170, 7). Held as text, so equality is an exact
    /// ordinal string match.
    /// </summary>
    private string tutorialVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TutorialVersion {
      get { return tutorialVersion_; }
      set {
        tutorialVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mightiestGeneralFirstOpen" field.</summary>
    public const int MightiestGeneralFirstOpenFieldNumber = 118;
    /// <summary>
    /// Field 118, tag 944, bytes (176, 7).
    /// </summary>
    private int mightiestGeneralFirstOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MightiestGeneralFirstOpen {
      get { return mightiestGeneralFirstOpen_; }
      set {
        mightiestGeneralFirstOpen_ = value;
      }
    }

    /// <summary>Field number for the "mightiestGeneralSpecialGap" field.</summary>
    public const int MightiestGeneralSpecialGapFieldNumber = 119;
    /// <summary>
    /// Field 119, tag 952, bytes (184, 7).
    /// </summary>
    private int mightiestGeneralSpecialGap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MightiestGeneralSpecialGap {
      get { return mightiestGeneralSpecialGap_; }
      set {
        mightiestGeneralSpecialGap_ = value;
      }
    }

    /// <summary>Field number for the "tracerouteMCCMNC" field.</summary>
    public const int TracerouteMCCMNCFieldNumber = 120;
    /// <summary>
    /// Field 120, tag 962 = 120 × 8 + 2, bytes (194, 7). A string field, so it is length-prefixed
    /// on the wire.
    /// </summary>
    private string tracerouteMCCMNC_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TracerouteMCCMNC {
      get { return tracerouteMCCMNC_; }
      set {
        tracerouteMCCMNC_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tracerouteAddress" field.</summary>
    public const int TracerouteAddressFieldNumber = 121;
    /// <summary>
    /// Field 121, tag 970, bytes (202, 7). The last string field in the message.
    /// </summary>
    private string tracerouteAddress_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TracerouteAddress {
      get { return tracerouteAddress_; }
      set {
        tracerouteAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "commandCenterToBrokenProtectiveScreen" field.</summary>
    public const int CommandCenterToBrokenProtectiveScreenFieldNumber = 122;
    /// <summary>
    /// Field 122, tag 976, bytes (208, 7).
    /// </summary>
    private int commandCenterToBrokenProtectiveScreen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommandCenterToBrokenProtectiveScreen {
      get { return commandCenterToBrokenProtectiveScreen_; }
      set {
        commandCenterToBrokenProtectiveScreen_ = value;
      }
    }

    /// <summary>Field number for the "firstMiniPack" field.</summary>
    public const int FirstMiniPackFieldNumber = 123;
    /// <summary>
    /// Field 123, tag 984, bytes (216, 7).
    /// </summary>
    private int firstMiniPack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstMiniPack {
      get { return firstMiniPack_; }
      set {
        firstMiniPack_ = value;
      }
    }

    /// <summary>Field number for the "firstMiniPackBtn" field.</summary>
    public const int FirstMiniPackBtnFieldNumber = 124;
    /// <summary>
    /// Field 124, tag 992, bytes (224, 7).
    /// </summary>
    private int firstMiniPackBtn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstMiniPackBtn {
      get { return firstMiniPackBtn_; }
      set {
        firstMiniPackBtn_ = value;
      }
    }

    /// <summary>Field number for the "secondConstructionQueue" field.</summary>
    public const int SecondConstructionQueueFieldNumber = 125;
    /// <summary>
    /// Field 125, tag 1000, bytes (232, 7).
    /// </summary>
    private int secondConstructionQueue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondConstructionQueue {
      get { return secondConstructionQueue_; }
      set {
        secondConstructionQueue_ = value;
      }
    }

    /// <summary>Field number for the "citySmoke" field.</summary>
    public const int CitySmokeFieldNumber = 126;
    /// <summary>
    /// Field 126, tag 1008, bytes (240, 7).
    /// </summary>
    private int citySmoke_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CitySmoke {
      get { return citySmoke_; }
      set {
        citySmoke_ = value;
      }
    }

    /// <summary>Field number for the "cityFire" field.</summary>
    public const int CityFireFieldNumber = 127;
    /// <summary>
    /// Field 127, tag 1016, bytes (248, 7).
    /// </summary>
    private int cityFire_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CityFire {
      get { return cityFire_; }
      set {
        cityFire_ = value;
      }
    }

    /// <summary>Field number for the "compensationBottomLine" field.</summary>
    public const int CompensationBottomLineFieldNumber = 128;
    /// <summary>
    /// Field 128, tag 1024 = 8 × 128, bytes (128, 8).
    /// </summary>
    private int compensationBottomLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CompensationBottomLine {
      get { return compensationBottomLine_; }
      set {
        compensationBottomLine_ = value;
      }
    }

    /// <summary>Field number for the "deathCompensationRatio" field.</summary>
    public const int DeathCompensationRatioFieldNumber = 129;
    /// <summary>
    /// Field 129, tag 1032, bytes (136, 8).
    /// </summary>
    private int deathCompensationRatio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeathCompensationRatio {
      get { return deathCompensationRatio_; }
      set {
        deathCompensationRatio_ = value;
      }
    }

    /// <summary>Field number for the "disabilityCompensationRatio" field.</summary>
    public const int DisabilityCompensationRatioFieldNumber = 130;
    /// <summary>
    /// Field 130, tag 1040, bytes (144, 8).
    /// </summary>
    private int disabilityCompensationRatio_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DisabilityCompensationRatio {
      get { return disabilityCompensationRatio_; }
      set {
        disabilityCompensationRatio_ = value;
      }
    }

    /// <summary>Field number for the "mercenarySupernumerary" field.</summary>
    public const int MercenarySupernumeraryFieldNumber = 131;
    /// <summary>
    /// Field 131, tag 1048, bytes (152, 8).
    /// </summary>
    private int mercenarySupernumerary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MercenarySupernumerary {
      get { return mercenarySupernumerary_; }
      set {
        mercenarySupernumerary_ = value;
      }
    }

    /// <summary>Field number for the "mercenaryCoefficient" field.</summary>
    public const int MercenaryCoefficientFieldNumber = 132;
    /// <summary>
    /// Field 132, tag 1056, bytes (160, 8).
    /// </summary>
    private int mercenaryCoefficient_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MercenaryCoefficient {
      get { return mercenaryCoefficient_; }
      set {
        mercenaryCoefficient_ = value;
      }
    }

    /// <summary>Field number for the "fortressConfig" field.</summary>
    public const int FortressConfigFieldNumber = 133;
    /// <summary>
    /// Field 133, tag 1064, bytes (168, 8).
    /// </summary>
    private int fortressConfig_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FortressConfig {
      get { return fortressConfig_; }
      set {
        fortressConfig_ = value;
      }
    }

    /// <summary>Field number for the "generalEquipmentBag" field.</summary>
    public const int GeneralEquipmentBagFieldNumber = 134;
    /// <summary>
    /// Field 134, tag 1072, bytes (176, 8).
    /// </summary>
    private int generalEquipmentBag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GeneralEquipmentBag {
      get { return generalEquipmentBag_; }
      set {
        generalEquipmentBag_ = value;
      }
    }

    /// <summary>Field number for the "secondBuildQueue" field.</summary>
    public const int SecondBuildQueueFieldNumber = 135;
    /// <summary>
    /// Field 135, tag 1080, bytes (184, 8).
    /// </summary>
    private int secondBuildQueue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondBuildQueue {
      get { return secondBuildQueue_; }
      set {
        secondBuildQueue_ = value;
      }
    }

    /// <summary>Field number for the "quickSwap" field.</summary>
    public const int QuickSwapFieldNumber = 136;
    /// <summary>
    /// Field 136, tag 1088, bytes (192, 8).
    /// </summary>
    private int quickSwap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QuickSwap {
      get { return quickSwap_; }
      set {
        quickSwap_ = value;
      }
    }

    /// <summary>Field number for the "testOrderValue" field.</summary>
    public const int TestOrderValueFieldNumber = 137;
    /// <summary>
    /// Field 137, tag 1096, bytes (200, 8).
    /// </summary>
    private int testOrderValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TestOrderValue {
      get { return testOrderValue_; }
      set {
        testOrderValue_ = value;
      }
    }

    /// <summary>Field number for the "quickSwapUnlock" field.</summary>
    public const int QuickSwapUnlockFieldNumber = 138;
    /// <summary>
    /// Field 138, tag 1104, bytes (208, 8).
    /// </summary>
    private int quickSwapUnlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QuickSwapUnlock {
      get { return quickSwapUnlock_; }
      set {
        quickSwapUnlock_ = value;
      }
    }

    /// <summary>Field number for the "allianceAbbreviation" field.</summary>
    public const int AllianceAbbreviationFieldNumber = 139;
    /// <summary>
    /// Field 139, tag 1112, bytes (216, 8). Although the name suggests text, this field is an int
    /// and is encoded as a varint.
    /// </summary>
    private int allianceAbbreviation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceAbbreviation {
      get { return allianceAbbreviation_; }
      set {
        allianceAbbreviation_ = value;
      }
    }

    /// <summary>Field number for the "idleGuideCityLevel" field.</summary>
    public const int IdleGuideCityLevelFieldNumber = 140;
    /// <summary>
    /// Field 140, tag 1120, bytes (224, 8).
    /// </summary>
    private int idleGuideCityLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IdleGuideCityLevel {
      get { return idleGuideCityLevel_; }
      set {
        idleGuideCityLevel_ = value;
      }
    }

    /// <summary>Field number for the "idleGuidePlayerLevel" field.</summary>
    public const int IdleGuidePlayerLevelFieldNumber = 141;
    /// <summary>
    /// Field 141, tag 1128, bytes (232, 8).
    /// </summary>
    private int idleGuidePlayerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IdleGuidePlayerLevel {
      get { return idleGuidePlayerLevel_; }
      set {
        idleGuidePlayerLevel_ = value;
      }
    }

    /// <summary>Field number for the "idleGuideTime" field.</summary>
    public const int IdleGuideTimeFieldNumber = 142;
    /// <summary>
    /// Field 142, tag 1136, bytes (240, 8).
    /// </summary>
    private int idleGuideTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IdleGuideTime {
      get { return idleGuideTime_; }
      set {
        idleGuideTime_ = value;
      }
    }

    /// <summary>Field number for the "idleGuideOpen" field.</summary>
    public const int IdleGuideOpenFieldNumber = 143;
    /// <summary>
    /// Field 143, tag 1144, bytes (248, 8).
    /// </summary>
    private int idleGuideOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IdleGuideOpen {
      get { return idleGuideOpen_; }
      set {
        idleGuideOpen_ = value;
      }
    }

    /// <summary>Field number for the "firstRecharge" field.</summary>
    public const int FirstRechargeFieldNumber = 144;
    /// <summary>
    /// Field 144, tag 1152 = 9 × 128, bytes (128, 9).
    /// </summary>
    private int firstRecharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstRecharge {
      get { return firstRecharge_; }
      set {
        firstRecharge_ = value;
      }
    }

    /// <summary>Field number for the "dailyPackageReward" field.</summary>
    public const int DailyPackageRewardFieldNumber = 145;
    /// <summary>
    /// Field 145, tag 1160, bytes (136, 9): the highest tag in the message, still two bytes. Any
    /// field number up to 2047 keeps a two-byte tag.
    /// </summary>
    private int dailyPackageReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyPackageReward {
      get { return dailyPackageReward_; }
      set {
        dailyPackageReward_ = value;
      }
    }

    /// <summary>
    /// The as cast turns null or a non-Setting argument into null, which the typed overload
    /// rejects, so such comparisons return false instead of throwing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Setting);
    }

    /// <summary>
    /// Walks every field in field-number order and returns false at the first difference. Ints and
    /// floats use !=, strings use ordinal !=, and the lists use RepeatedField.Equals. Two
    /// separately built messages with the same values are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Setting other) {
      // null is never equal to an existing message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: skip the field walk, since every field trivially matches.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TimePerStamina != other.TimePerStamina) return false;
      if (CommissionNum != other.CommissionNum) return false;
      if (CommissionRefreshTime != other.CommissionRefreshTime) return false;
      if (CommissionCountPerDay != other.CommissionCountPerDay) return false;
      // String inequality in C# is ordinal and value-based, so two different string objects with
      // the same characters compare equal.
      if (AutoCommissionColorRate != other.AutoCommissionColorRate) return false;
      if (CommissionColorRate != other.CommissionColorRate) return false;
      if (CommissionFreeRefreshTimes != other.CommissionFreeRefreshTimes) return false;
      if (CommissionNeedItem != other.CommissionNeedItem) return false;
      if (CommissionRefreshCost != other.CommissionRefreshCost) return false;
      if (CommissionRewardRate != other.CommissionRewardRate) return false;
      if (MaxCountBuyStamina != other.MaxCountBuyStamina) return false;
      if (StaminaCost != other.StaminaCost) return false;
      if (StaminaValue != other.StaminaValue) return false;
      if (RenameCost != other.RenameCost) return false;
      if (NameLen != other.NameLen) return false;
      if (ShopRefreshClock != other.ShopRefreshClock) return false;
      if (ShopRefreshTimes != other.ShopRefreshTimes) return false;
      if (ShopRefreshCost != other.ShopRefreshCost) return false;
      if (RemoveOutBuildingNeedItem != other.RemoveOutBuildingNeedItem) return false;
      if (InitMarchQueueNum != other.InitMarchQueueNum) return false;
      if (MoveCityCost != other.MoveCityCost) return false;
      if (MoveCityNeedItem != other.MoveCityNeedItem) return false;
      if (SuggestUnlockAreaRate != other.SuggestUnlockAreaRate) return false;
      if (TrainQueueNum != other.TrainQueueNum) return false;
      if (BuildingQueueNum != other.BuildingQueueNum) return false;
      if (Configurationofformation != other.Configurationofformation) return false;
      if (MonsterStaminaCost != other.MonsterStaminaCost) return false;
      if (StrengthEffect != other.StrengthEffect) return false;
      if (StaminaEffect != other.StaminaEffect) return false;
      if (GuidePlayerCityId != other.GuidePlayerCityId) return false;
      if (GuideEnemyCityId != other.GuideEnemyCityId) return false;
      if (GuideTeamId != other.GuideTeamId) return false;
      if (GuideEnemyId != other.GuideEnemyId) return false;
      // RepeatedField.Equals compares counts and then elements in order, so [1, 2] and [2, 1]
      // differ.
      if(!guideMailTeamData_.Equals(other.guideMailTeamData_)) return false;
      if(!guideMailEnemyData_.Equals(other.guideMailEnemyData_)) return false;
      if (GuideMonsterId != other.GuideMonsterId) return false;
      if (ForceRoadCoordinate != other.ForceRoadCoordinate) return false;
      if (DefaultLeagueMembert != other.DefaultLeagueMembert) return false;
      if (DefaultLeagueCost != other.DefaultLeagueCost) return false;
      if (NormalFreeTime != other.NormalFreeTime) return false;
      if (SatelliteHighTime != other.SatelliteHighTime) return false;
      if (BreachTimes != other.BreachTimes) return false;
      if (TimePerCompaignStamina != other.TimePerCompaignStamina) return false;
      if (MaxCountBuyCompaignStamina != other.MaxCountBuyCompaignStamina) return false;
      if (CompaignStaminaCost != other.CompaignStaminaCost) return false;
      if (CompaignStaminaValue != other.CompaignStaminaValue) return false;
      if (ScienceQueueNum != other.ScienceQueueNum) return false;
      if (TalentPlanUnlock2 != other.TalentPlanUnlock2) return false;
      if (TalentPlanUnlock3 != other.TalentPlanUnlock3) return false;
      if (ChangeAllianceName != other.ChangeAllianceName) return false;
      if (DonateRestoreSpeed != other.DonateRestoreSpeed) return false;
      if (DonateMaxTime != other.DonateMaxTime) return false;
      if (RecommendAllianceTechNum != other.RecommendAllianceTechNum) return false;
      if (DonateCoin != other.DonateCoin) return false;
      if (RecoverDonate != other.RecoverDonate) return false;
      if (InviteNumberLimit != other.InviteNumberLimit) return false;
      if (WoundPropotion != other.WoundPropotion) return false;
      if (FormationLenth != other.FormationLenth) return false;
      if (ChangeAllianceAbbreName != other.ChangeAllianceAbbreName) return false;
      if (DefaultLordIcon != other.DefaultLordIcon) return false;
      if (DefaultLordAvatar != other.DefaultLordAvatar) return false;
      if (AllianceNameLenth != other.AllianceNameLenth) return false;
      if (AllianceAbbreLenth != other.AllianceAbbreLenth) return false;
      if (AllianceIntroLenth != other.AllianceIntroLenth) return false;
      if (AllianceNoticeLenth != other.AllianceNoticeLenth) return false;
      if (BlackMarketRefreshFreeTime != other.BlackMarketRefreshFreeTime) return false;
      if (BlackMarketRefreshTime != other.BlackMarketRefreshTime) return false;
      if (BlackMarketCountPerDay != other.BlackMarketCountPerDay) return false;
      if (MaxStamina != other.MaxStamina) return false;
      if (MaxChestCount != other.MaxChestCount) return false;
      if (TrainingSpeedUpTime != other.TrainingSpeedUpTime) return false;
      // Plain float comparison: 0F and -0F compare equal here, consistent with WriteTo and
      // GetHashCode, which treat both as unset.
      if (BasicScoutSpeed != other.BasicScoutSpeed) return false;
      if (MonsterSpeedParameter != other.MonsterSpeedParameter) return false;
      if (FriendLimit != other.FriendLimit) return false;
      if (FriendApplyTime != other.FriendApplyTime) return false;
      if (FriendGiftLimit != other.FriendGiftLimit) return false;
      if (ExchangeNormalReward != other.ExchangeNormalReward) return false;
      if (ExchangeFinalReward != other.ExchangeFinalReward) return false;
      if (AllianceTreasureOpenTimes != other.AllianceTreasureOpenTimes) return false;
      if (AllianceTreasureHelpTimes != other.AllianceTreasureHelpTimes) return false;
      if (AllianceTreasureRefreshCost != other.AllianceTreasureRefreshCost) return false;
      if (AllianceTreasureFreeRefresh != other.AllianceTreasureFreeRefresh) return false;
      if (AllianceTreasureRefreshDuration != other.AllianceTreasureRefreshDuration) return false;
      if (FirstBindRewardType != other.FirstBindRewardType) return false;
      if (FirstBindRewardID != other.FirstBindRewardID) return false;
      if (FirstBindRewardValue != other.FirstBindRewardValue) return false;
      if (WallsShowModelAreaX != other.WallsShowModelAreaX) return false;
      if (WallsShowModelAreaY != other.WallsShowModelAreaY) return false;
      if (WarehouseDailySave != other.WarehouseDailySave) return false;
      if (WarehouseCapacity != other.WarehouseCapacity) return false;
      if (WarehouseDailyBoost != other.WarehouseDailyBoost) return false;
      if (WarehouseCapacityBoost != other.WarehouseCapacityBoost) return false;
      if (AllianceFortressRound != other.AllianceFortressRound) return false;
      if (ScoutCost != other.ScoutCost) return false;
      if (TalentResertCost != other.TalentResertCost) return false;
      if (TalentResertItem != other.TalentResertItem) return false;
      if (TalentSwitchCost != other.TalentSwitchCost) return false;
      if (QuestOpenLevel != other.QuestOpenLevel) return false;
      if (WorldmapSideLength != other.WorldmapSideLength) return false;
      if (DefaultHelpLength != other.DefaultHelpLength) return false;
      if (DefaultHelpTime != other.DefaultHelpTime) return false;
      if (FirstAllianceReward != other.FirstAllianceReward) return false;
      if (CanWeight != other.CanWeight) return false;
      if (StealWeight != other.StealWeight) return false;
      if (OilWeight != other.OilWeight) return false;
      if (PowderWeight != other.PowderWeight) return false;
      if (RangeForSpeed != other.RangeForSpeed) return false;
      if (UnlockVIPCommanderCenterLv != other.UnlockVIPCommanderCenterLv) return false;
      if (TeamGeneralNum != other.TeamGeneralNum) return false;
      if (BossMarch != other.BossMarch) return false;
      if (BossHurttime != other.BossHurttime) return false;
      if (BossMaxnumber != other.BossMaxnumber) return false;
      if (BossLimit != other.BossLimit) return false;
      if (BattleLimit != other.BattleLimit) return false;
      if (AllianceGiftLimit != other.AllianceGiftLimit) return false;
      if (TutorialVersion != other.TutorialVersion) return false;
      if (MightiestGeneralFirstOpen != other.MightiestGeneralFirstOpen) return false;
      if (MightiestGeneralSpecialGap != other.MightiestGeneralSpecialGap) return false;
      if (TracerouteMCCMNC != other.TracerouteMCCMNC) return false;
      if (TracerouteAddress != other.TracerouteAddress) return false;
      if (CommandCenterToBrokenProtectiveScreen != other.CommandCenterToBrokenProtectiveScreen) return false;
      if (FirstMiniPack != other.FirstMiniPack) return false;
      if (FirstMiniPackBtn != other.FirstMiniPackBtn) return false;
      if (SecondConstructionQueue != other.SecondConstructionQueue) return false;
      if (CitySmoke != other.CitySmoke) return false;
      if (CityFire != other.CityFire) return false;
      if (CompensationBottomLine != other.CompensationBottomLine) return false;
      if (DeathCompensationRatio != other.DeathCompensationRatio) return false;
      if (DisabilityCompensationRatio != other.DisabilityCompensationRatio) return false;
      if (MercenarySupernumerary != other.MercenarySupernumerary) return false;
      if (MercenaryCoefficient != other.MercenaryCoefficient) return false;
      if (FortressConfig != other.FortressConfig) return false;
      if (GeneralEquipmentBag != other.GeneralEquipmentBag) return false;
      if (SecondBuildQueue != other.SecondBuildQueue) return false;
      if (QuickSwap != other.QuickSwap) return false;
      if (TestOrderValue != other.TestOrderValue) return false;
      if (QuickSwapUnlock != other.QuickSwapUnlock) return false;
      if (AllianceAbbreviation != other.AllianceAbbreviation) return false;
      if (IdleGuideCityLevel != other.IdleGuideCityLevel) return false;
      if (IdleGuidePlayerLevel != other.IdleGuidePlayerLevel) return false;
      if (IdleGuideTime != other.IdleGuideTime) return false;
      if (IdleGuideOpen != other.IdleGuideOpen) return false;
      if (FirstRecharge != other.FirstRecharge) return false;
      if (DailyPackageReward != other.DailyPackageReward) return false;
      // Reached only when every field matched.
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default scalar and of both lists. Skipping
    /// defaults keeps equal messages hashing equally. XOR ignores order and cancels pairs, so Id =
    /// 5 and TimePerStamina = 5 give the same hash as both fields left at zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TimePerStamina != 0) hash ^= TimePerStamina.GetHashCode();
      if (CommissionNum != 0) hash ^= CommissionNum.GetHashCode();
      if (CommissionRefreshTime != 0) hash ^= CommissionRefreshTime.GetHashCode();
      if (CommissionCountPerDay != 0) hash ^= CommissionCountPerDay.GetHashCode();
      // For strings the default test is Length != 0, which is only valid because the setters never
      // let the field hold null.
      if (AutoCommissionColorRate.Length != 0) hash ^= AutoCommissionColorRate.GetHashCode();
      if (CommissionColorRate.Length != 0) hash ^= CommissionColorRate.GetHashCode();
      if (CommissionFreeRefreshTimes != 0) hash ^= CommissionFreeRefreshTimes.GetHashCode();
      if (CommissionNeedItem != 0) hash ^= CommissionNeedItem.GetHashCode();
      if (CommissionRefreshCost != 0) hash ^= CommissionRefreshCost.GetHashCode();
      if (CommissionRewardRate.Length != 0) hash ^= CommissionRewardRate.GetHashCode();
      if (MaxCountBuyStamina != 0) hash ^= MaxCountBuyStamina.GetHashCode();
      if (StaminaCost != 0) hash ^= StaminaCost.GetHashCode();
      if (StaminaValue != 0) hash ^= StaminaValue.GetHashCode();
      if (RenameCost != 0) hash ^= RenameCost.GetHashCode();
      if (NameLen.Length != 0) hash ^= NameLen.GetHashCode();
      if (ShopRefreshClock.Length != 0) hash ^= ShopRefreshClock.GetHashCode();
      if (ShopRefreshTimes != 0) hash ^= ShopRefreshTimes.GetHashCode();
      if (ShopRefreshCost != 0) hash ^= ShopRefreshCost.GetHashCode();
      if (RemoveOutBuildingNeedItem != 0) hash ^= RemoveOutBuildingNeedItem.GetHashCode();
      if (InitMarchQueueNum != 0) hash ^= InitMarchQueueNum.GetHashCode();
      if (MoveCityCost != 0) hash ^= MoveCityCost.GetHashCode();
      if (MoveCityNeedItem != 0) hash ^= MoveCityNeedItem.GetHashCode();
      if (SuggestUnlockAreaRate != 0) hash ^= SuggestUnlockAreaRate.GetHashCode();
      if (TrainQueueNum != 0) hash ^= TrainQueueNum.GetHashCode();
      if (BuildingQueueNum != 0) hash ^= BuildingQueueNum.GetHashCode();
      if (Configurationofformation != 0) hash ^= Configurationofformation.GetHashCode();
      if (MonsterStaminaCost != 0) hash ^= MonsterStaminaCost.GetHashCode();
      if (StrengthEffect != 0) hash ^= StrengthEffect.GetHashCode();
      if (StaminaEffect != 0) hash ^= StaminaEffect.GetHashCode();
      if (GuidePlayerCityId != 0) hash ^= GuidePlayerCityId.GetHashCode();
      if (GuideEnemyCityId != 0) hash ^= GuideEnemyCityId.GetHashCode();
      if (GuideTeamId != 0) hash ^= GuideTeamId.GetHashCode();
      if (GuideEnemyId != 0) hash ^= GuideEnemyId.GetHashCode();
      // Both lists are XORed in unconditionally, with no default check like the scalars have.
      hash ^= guideMailTeamData_.GetHashCode();
      hash ^= guideMailEnemyData_.GetHashCode();
      if (GuideMonsterId != 0) hash ^= GuideMonsterId.GetHashCode();
      if (ForceRoadCoordinate.Length != 0) hash ^= ForceRoadCoordinate.GetHashCode();
      if (DefaultLeagueMembert != 0) hash ^= DefaultLeagueMembert.GetHashCode();
      if (DefaultLeagueCost != 0) hash ^= DefaultLeagueCost.GetHashCode();
      if (NormalFreeTime != 0) hash ^= NormalFreeTime.GetHashCode();
      if (SatelliteHighTime != 0) hash ^= SatelliteHighTime.GetHashCode();
      if (BreachTimes != 0) hash ^= BreachTimes.GetHashCode();
      if (TimePerCompaignStamina != 0) hash ^= TimePerCompaignStamina.GetHashCode();
      if (MaxCountBuyCompaignStamina != 0) hash ^= MaxCountBuyCompaignStamina.GetHashCode();
      if (CompaignStaminaCost != 0) hash ^= CompaignStaminaCost.GetHashCode();
      if (CompaignStaminaValue != 0) hash ^= CompaignStaminaValue.GetHashCode();
      if (ScienceQueueNum != 0) hash ^= ScienceQueueNum.GetHashCode();
      if (TalentPlanUnlock2.Length != 0) hash ^= TalentPlanUnlock2.GetHashCode();
      if (TalentPlanUnlock3.Length != 0) hash ^= TalentPlanUnlock3.GetHashCode();
      if (ChangeAllianceName != 0) hash ^= ChangeAllianceName.GetHashCode();
      if (DonateRestoreSpeed != 0) hash ^= DonateRestoreSpeed.GetHashCode();
      if (DonateMaxTime != 0) hash ^= DonateMaxTime.GetHashCode();
      if (RecommendAllianceTechNum != 0) hash ^= RecommendAllianceTechNum.GetHashCode();
      if (DonateCoin != 0) hash ^= DonateCoin.GetHashCode();
      if (RecoverDonate != 0) hash ^= RecoverDonate.GetHashCode();
      if (InviteNumberLimit != 0) hash ^= InviteNumberLimit.GetHashCode();
      if (WoundPropotion != 0) hash ^= WoundPropotion.GetHashCode();
      if (FormationLenth.Length != 0) hash ^= FormationLenth.GetHashCode();
      if (ChangeAllianceAbbreName != 0) hash ^= ChangeAllianceAbbreName.GetHashCode();
      if (DefaultLordIcon.Length != 0) hash ^= DefaultLordIcon.GetHashCode();
      if (DefaultLordAvatar.Length != 0) hash ^= DefaultLordAvatar.GetHashCode();
      if (AllianceNameLenth.Length != 0) hash ^= AllianceNameLenth.GetHashCode();
      if (AllianceAbbreLenth.Length != 0) hash ^= AllianceAbbreLenth.GetHashCode();
      if (AllianceIntroLenth.Length != 0) hash ^= AllianceIntroLenth.GetHashCode();
      if (AllianceNoticeLenth.Length != 0) hash ^= AllianceNoticeLenth.GetHashCode();
      if (BlackMarketRefreshFreeTime != 0) hash ^= BlackMarketRefreshFreeTime.GetHashCode();
      if (BlackMarketRefreshTime != 0) hash ^= BlackMarketRefreshTime.GetHashCode();
      if (BlackMarketCountPerDay != 0) hash ^= BlackMarketCountPerDay.GetHashCode();
      if (MaxStamina != 0) hash ^= MaxStamina.GetHashCode();
      if (MaxChestCount != 0) hash ^= MaxChestCount.GetHashCode();
      if (TrainingSpeedUpTime != 0) hash ^= TrainingSpeedUpTime.GetHashCode();
      // Skips both 0F and -0F, matching Equals, which treats them as equal.
      if (BasicScoutSpeed != 0F) hash ^= BasicScoutSpeed.GetHashCode();
      if (MonsterSpeedParameter != 0F) hash ^= MonsterSpeedParameter.GetHashCode();
      if (FriendLimit != 0) hash ^= FriendLimit.GetHashCode();
      if (FriendApplyTime != 0) hash ^= FriendApplyTime.GetHashCode();
      if (FriendGiftLimit != 0) hash ^= FriendGiftLimit.GetHashCode();
      if (ExchangeNormalReward != 0) hash ^= ExchangeNormalReward.GetHashCode();
      if (ExchangeFinalReward != 0) hash ^= ExchangeFinalReward.GetHashCode();
      if (AllianceTreasureOpenTimes != 0) hash ^= AllianceTreasureOpenTimes.GetHashCode();
      if (AllianceTreasureHelpTimes != 0) hash ^= AllianceTreasureHelpTimes.GetHashCode();
      if (AllianceTreasureRefreshCost != 0) hash ^= AllianceTreasureRefreshCost.GetHashCode();
      if (AllianceTreasureFreeRefresh != 0) hash ^= AllianceTreasureFreeRefresh.GetHashCode();
      if (AllianceTreasureRefreshDuration != 0) hash ^= AllianceTreasureRefreshDuration.GetHashCode();
      if (FirstBindRewardType != 0) hash ^= FirstBindRewardType.GetHashCode();
      if (FirstBindRewardID != 0) hash ^= FirstBindRewardID.GetHashCode();
      if (FirstBindRewardValue != 0) hash ^= FirstBindRewardValue.GetHashCode();
      if (WallsShowModelAreaX != 0) hash ^= WallsShowModelAreaX.GetHashCode();
      if (WallsShowModelAreaY != 0) hash ^= WallsShowModelAreaY.GetHashCode();
      if (WarehouseDailySave != 0) hash ^= WarehouseDailySave.GetHashCode();
      if (WarehouseCapacity != 0) hash ^= WarehouseCapacity.GetHashCode();
      if (WarehouseDailyBoost != 0) hash ^= WarehouseDailyBoost.GetHashCode();
      if (WarehouseCapacityBoost != 0) hash ^= WarehouseCapacityBoost.GetHashCode();
      if (AllianceFortressRound != 0) hash ^= AllianceFortressRound.GetHashCode();
      if (ScoutCost != 0) hash ^= ScoutCost.GetHashCode();
      if (TalentResertCost != 0) hash ^= TalentResertCost.GetHashCode();
      if (TalentResertItem != 0) hash ^= TalentResertItem.GetHashCode();
      if (TalentSwitchCost != 0) hash ^= TalentSwitchCost.GetHashCode();
      if (QuestOpenLevel != 0) hash ^= QuestOpenLevel.GetHashCode();
      if (WorldmapSideLength != 0) hash ^= WorldmapSideLength.GetHashCode();
      if (DefaultHelpLength != 0) hash ^= DefaultHelpLength.GetHashCode();
      if (DefaultHelpTime != 0) hash ^= DefaultHelpTime.GetHashCode();
      if (FirstAllianceReward != 0) hash ^= FirstAllianceReward.GetHashCode();
      if (CanWeight != 0) hash ^= CanWeight.GetHashCode();
      if (StealWeight != 0) hash ^= StealWeight.GetHashCode();
      if (OilWeight != 0) hash ^= OilWeight.GetHashCode();
      if (PowderWeight != 0) hash ^= PowderWeight.GetHashCode();
      if (RangeForSpeed != 0) hash ^= RangeForSpeed.GetHashCode();
      if (UnlockVIPCommanderCenterLv != 0) hash ^= UnlockVIPCommanderCenterLv.GetHashCode();
      if (TeamGeneralNum != 0) hash ^= TeamGeneralNum.GetHashCode();
      if (BossMarch != 0) hash ^= BossMarch.GetHashCode();
      if (BossHurttime != 0) hash ^= BossHurttime.GetHashCode();
      if (BossMaxnumber != 0) hash ^= BossMaxnumber.GetHashCode();
      if (BossLimit != 0) hash ^= BossLimit.GetHashCode();
      if (BattleLimit != 0) hash ^= BattleLimit.GetHashCode();
      if (AllianceGiftLimit != 0) hash ^= AllianceGiftLimit.GetHashCode();
      if (TutorialVersion.Length != 0) hash ^= TutorialVersion.GetHashCode();
      if (MightiestGeneralFirstOpen != 0) hash ^= MightiestGeneralFirstOpen.GetHashCode();
      if (MightiestGeneralSpecialGap != 0) hash ^= MightiestGeneralSpecialGap.GetHashCode();
      if (TracerouteMCCMNC.Length != 0) hash ^= TracerouteMCCMNC.GetHashCode();
      if (TracerouteAddress.Length != 0) hash ^= TracerouteAddress.GetHashCode();
      if (CommandCenterToBrokenProtectiveScreen != 0) hash ^= CommandCenterToBrokenProtectiveScreen.GetHashCode();
      if (FirstMiniPack != 0) hash ^= FirstMiniPack.GetHashCode();
      if (FirstMiniPackBtn != 0) hash ^= FirstMiniPackBtn.GetHashCode();
      if (SecondConstructionQueue != 0) hash ^= SecondConstructionQueue.GetHashCode();
      if (CitySmoke != 0) hash ^= CitySmoke.GetHashCode();
      if (CityFire != 0) hash ^= CityFire.GetHashCode();
      if (CompensationBottomLine != 0) hash ^= CompensationBottomLine.GetHashCode();
      if (DeathCompensationRatio != 0) hash ^= DeathCompensationRatio.GetHashCode();
      if (DisabilityCompensationRatio != 0) hash ^= DisabilityCompensationRatio.GetHashCode();
      if (MercenarySupernumerary != 0) hash ^= MercenarySupernumerary.GetHashCode();
      if (MercenaryCoefficient != 0) hash ^= MercenaryCoefficient.GetHashCode();
      if (FortressConfig != 0) hash ^= FortressConfig.GetHashCode();
      if (GeneralEquipmentBag != 0) hash ^= GeneralEquipmentBag.GetHashCode();
      if (SecondBuildQueue != 0) hash ^= SecondBuildQueue.GetHashCode();
      if (QuickSwap != 0) hash ^= QuickSwap.GetHashCode();
      if (TestOrderValue != 0) hash ^= TestOrderValue.GetHashCode();
      if (QuickSwapUnlock != 0) hash ^= QuickSwapUnlock.GetHashCode();
      if (AllianceAbbreviation != 0) hash ^= AllianceAbbreviation.GetHashCode();
      if (IdleGuideCityLevel != 0) hash ^= IdleGuideCityLevel.GetHashCode();
      if (IdleGuidePlayerLevel != 0) hash ^= IdleGuidePlayerLevel.GetHashCode();
      if (IdleGuideTime != 0) hash ^= IdleGuideTime.GetHashCode();
      if (IdleGuideOpen != 0) hash ^= IdleGuideOpen.GetHashCode();
      if (FirstRecharge != 0) hash ^= FirstRecharge.GetHashCode();
      if (DailyPackageReward != 0) hash ^= DailyPackageReward.GetHashCode();
      // Any int is a valid result; collisions are allowed as long as equal messages hash alike.
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through JsonFormatter.ToDiagnosticString, using the schema from
    /// Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits the binary form in ascending field number: for each set field, its tag bytes and then
    /// its value. For example, Id = 300 writes 0x08 0xAC 0x02. Callers such as ToByteArray size the
    /// buffer with CalculateSize first, so the two methods must agree byte for byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 = field 1 × 8 + wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (TimePerStamina != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TimePerStamina);
      }
      if (CommissionNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CommissionNum);
      }
      if (CommissionRefreshTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CommissionRefreshTime);
      }
      if (CommissionCountPerDay != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CommissionCountPerDay);
      }
      if (AutoCommissionColorRate.Length != 0) {
        // Tag 50 = 6 × 8 + 2. WriteString writes the UTF-8 byte count as a varint before the bytes
        // themselves.
        output.WriteRawTag(50);
        output.WriteString(AutoCommissionColorRate);
      }
      if (CommissionColorRate.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(CommissionColorRate);
      }
      if (CommissionFreeRefreshTimes != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CommissionFreeRefreshTimes);
      }
      if (CommissionNeedItem != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CommissionNeedItem);
      }
      if (CommissionRefreshCost != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(CommissionRefreshCost);
      }
      if (CommissionRewardRate.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(CommissionRewardRate);
      }
      if (MaxCountBuyStamina != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(MaxCountBuyStamina);
      }
      if (StaminaCost != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(StaminaCost);
      }
      if (StaminaValue != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(StaminaValue);
      }
      if (RenameCost != 0) {
        output.WriteRawTag(120);
        // Tag 120 is the last one-byte tag.
        output.WriteInt32(RenameCost);
      }
      if (NameLen.Length != 0) {
        // From here every tag takes two bytes. 130, 1 decodes as 2 + 1 × 128 = 130 = 16 × 8 + 2.
        output.WriteRawTag(130, 1);
        output.WriteString(NameLen);
      }
      if (ShopRefreshClock.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(ShopRefreshClock);
      }
      if (ShopRefreshTimes != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ShopRefreshTimes);
      }
      if (ShopRefreshCost != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ShopRefreshCost);
      }
      if (RemoveOutBuildingNeedItem != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(RemoveOutBuildingNeedItem);
      }
      if (InitMarchQueueNum != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(InitMarchQueueNum);
      }
      if (MoveCityCost != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(MoveCityCost);
      }
      if (MoveCityNeedItem != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MoveCityNeedItem);
      }
      if (SuggestUnlockAreaRate != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(SuggestUnlockAreaRate);
      }
      if (TrainQueueNum != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(TrainQueueNum);
      }
      if (BuildingQueueNum != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(BuildingQueueNum);
      }
      if (Configurationofformation != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(Configurationofformation);
      }
      if (MonsterStaminaCost != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(MonsterStaminaCost);
      }
      if (StrengthEffect != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(StrengthEffect);
      }
      if (StaminaEffect != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(StaminaEffect);
      }
      if (GuidePlayerCityId != 0) {
        // 248, 1 = 120 + 128 = 248 = 31 × 8.
        output.WriteRawTag(248, 1);
        output.WriteInt32(GuidePlayerCityId);
      }
      if (GuideEnemyCityId != 0) {
        // 128, 2 = 0 + 2 × 128 = 256 = 32 × 8. The first byte is only the continuation bit because
        // the low seven bits are zero.
        output.WriteRawTag(128, 2);
        output.WriteInt32(GuideEnemyCityId);
      }
      if (GuideTeamId != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(GuideTeamId);
      }
      if (GuideEnemyId != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(GuideEnemyId);
      }
      // The lists go after field 34 and before 37 to keep ascending order. Each codec writes its
      // own packed tag and length, and an empty list writes nothing.
      guideMailTeamData_.WriteTo(output, _repeated_guideMailTeamData_codec);
      guideMailEnemyData_.WriteTo(output, _repeated_guideMailEnemyData_codec);
      if (GuideMonsterId != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(GuideMonsterId);
      }
      if (ForceRoadCoordinate.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(ForceRoadCoordinate);
      }
      if (DefaultLeagueMembert != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(DefaultLeagueMembert);
      }
      if (DefaultLeagueCost != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(DefaultLeagueCost);
      }
      if (NormalFreeTime != 0) {
        output.WriteRawTag(200, 2);
        output.WriteInt32(NormalFreeTime);
      }
      if (SatelliteHighTime != 0) {
        output.WriteRawTag(208, 2);
        output.WriteInt32(SatelliteHighTime);
      }
      if (BreachTimes != 0) {
        output.WriteRawTag(216, 2);
        output.WriteInt32(BreachTimes);
      }
      if (TimePerCompaignStamina != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(TimePerCompaignStamina);
      }
      if (MaxCountBuyCompaignStamina != 0) {
        output.WriteRawTag(232, 2);
        output.WriteInt32(MaxCountBuyCompaignStamina);
      }
      if (CompaignStaminaCost != 0) {
        output.WriteRawTag(240, 2);
        output.WriteInt32(CompaignStaminaCost);
      }
      if (CompaignStaminaValue != 0) {
        output.WriteRawTag(248, 2);
        output.WriteInt32(CompaignStaminaValue);
      }
      if (ScienceQueueNum != 0) {
        // 128, 3 = 384 = 48 × 8.
        output.WriteRawTag(128, 3);
        output.WriteInt32(ScienceQueueNum);
      }
      if (TalentPlanUnlock2.Length != 0) {
        output.WriteRawTag(138, 3);
        output.WriteString(TalentPlanUnlock2);
      }
      if (TalentPlanUnlock3.Length != 0) {
        output.WriteRawTag(146, 3);
        output.WriteString(TalentPlanUnlock3);
      }
      if (ChangeAllianceName != 0) {
        output.WriteRawTag(152, 3);
        output.WriteInt32(ChangeAllianceName);
      }
      if (DonateRestoreSpeed != 0) {
        output.WriteRawTag(160, 3);
        output.WriteInt32(DonateRestoreSpeed);
      }
      if (DonateMaxTime != 0) {
        output.WriteRawTag(168, 3);
        output.WriteInt32(DonateMaxTime);
      }
      if (RecommendAllianceTechNum != 0) {
        output.WriteRawTag(176, 3);
        output.WriteInt32(RecommendAllianceTechNum);
      }
      if (DonateCoin != 0) {
        output.WriteRawTag(184, 3);
        output.WriteInt32(DonateCoin);
      }
      if (RecoverDonate != 0) {
        output.WriteRawTag(192, 3);
        output.WriteInt32(RecoverDonate);
      }
      if (InviteNumberLimit != 0) {
        output.WriteRawTag(200, 3);
        output.WriteInt32(InviteNumberLimit);
      }
      if (WoundPropotion != 0) {
        output.WriteRawTag(208, 3);
        output.WriteInt32(WoundPropotion);
      }
      if (FormationLenth.Length != 0) {
        output.WriteRawTag(218, 3);
        output.WriteString(FormationLenth);
      }
      if (ChangeAllianceAbbreName != 0) {
        output.WriteRawTag(224, 3);
        output.WriteInt32(ChangeAllianceAbbreName);
      }
      if (DefaultLordIcon.Length != 0) {
        output.WriteRawTag(234, 3);
        output.WriteString(DefaultLordIcon);
      }
      if (DefaultLordAvatar.Length != 0) {
        output.WriteRawTag(242, 3);
        output.WriteString(DefaultLordAvatar);
      }
      if (AllianceNameLenth.Length != 0) {
        output.WriteRawTag(250, 3);
        output.WriteString(AllianceNameLenth);
      }
      if (AllianceAbbreLenth.Length != 0) {
        // 130, 4 = 2 + 512 = 514 = 64 × 8 + 2, length-delimited.
        output.WriteRawTag(130, 4);
        output.WriteString(AllianceAbbreLenth);
      }
      if (AllianceIntroLenth.Length != 0) {
        output.WriteRawTag(138, 4);
        output.WriteString(AllianceIntroLenth);
      }
      if (AllianceNoticeLenth.Length != 0) {
        output.WriteRawTag(146, 4);
        output.WriteString(AllianceNoticeLenth);
      }
      if (BlackMarketRefreshFreeTime != 0) {
        output.WriteRawTag(152, 4);
        output.WriteInt32(BlackMarketRefreshFreeTime);
      }
      if (BlackMarketRefreshTime != 0) {
        output.WriteRawTag(160, 4);
        output.WriteInt32(BlackMarketRefreshTime);
      }
      if (BlackMarketCountPerDay != 0) {
        output.WriteRawTag(168, 4);
        output.WriteInt32(BlackMarketCountPerDay);
      }
      if (MaxStamina != 0) {
        output.WriteRawTag(176, 4);
        output.WriteInt32(MaxStamina);
      }
      if (MaxChestCount != 0) {
        output.WriteRawTag(184, 4);
        output.WriteInt32(MaxChestCount);
      }
      if (TrainingSpeedUpTime != 0) {
        output.WriteRawTag(192, 4);
        output.WriteInt32(TrainingSpeedUpTime);
      }
      if (BasicScoutSpeed != 0F) {
        // 205, 4 = 77 + 512 = 589 = 73 × 8 + 5. Wire type 5 means WriteFloat writes exactly 4
        // little-endian bytes.
        output.WriteRawTag(205, 4);
        output.WriteFloat(BasicScoutSpeed);
      }
      if (MonsterSpeedParameter != 0F) {
        // 213, 4 = 597 = 74 × 8 + 5, the second fixed-width float.
        output.WriteRawTag(213, 4);
        output.WriteFloat(MonsterSpeedParameter);
      }
      if (FriendLimit != 0) {
        output.WriteRawTag(216, 4);
        output.WriteInt32(FriendLimit);
      }
      if (FriendApplyTime != 0) {
        output.WriteRawTag(224, 4);
        output.WriteInt32(FriendApplyTime);
      }
      if (FriendGiftLimit != 0) {
        output.WriteRawTag(232, 4);
        output.WriteInt32(FriendGiftLimit);
      }
      if (ExchangeNormalReward != 0) {
        output.WriteRawTag(240, 4);
        output.WriteInt32(ExchangeNormalReward);
      }
      if (ExchangeFinalReward != 0) {
        output.WriteRawTag(248, 4);
        output.WriteInt32(ExchangeFinalReward);
      }
      if (AllianceTreasureOpenTimes != 0) {
        // 128, 5 = 640 = 80 × 8.
        output.WriteRawTag(128, 5);
        output.WriteInt32(AllianceTreasureOpenTimes);
      }
      if (AllianceTreasureHelpTimes != 0) {
        output.WriteRawTag(136, 5);
        output.WriteInt32(AllianceTreasureHelpTimes);
      }
      if (AllianceTreasureRefreshCost != 0) {
        output.WriteRawTag(144, 5);
        output.WriteInt32(AllianceTreasureRefreshCost);
      }
      if (AllianceTreasureFreeRefresh != 0) {
        output.WriteRawTag(152, 5);
        output.WriteInt32(AllianceTreasureFreeRefresh);
      }
      if (AllianceTreasureRefreshDuration != 0) {
        output.WriteRawTag(160, 5);
        output.WriteInt32(AllianceTreasureRefreshDuration);
      }
      if (FirstBindRewardType != 0) {
        output.WriteRawTag(168, 5);
        output.WriteInt32(FirstBindRewardType);
      }
      if (FirstBindRewardID != 0) {
        output.WriteRawTag(176, 5);
        output.WriteInt32(FirstBindRewardID);
      }
      if (FirstBindRewardValue != 0) {
        output.WriteRawTag(184, 5);
        output.WriteInt32(FirstBindRewardValue);
      }
      if (WallsShowModelAreaX != 0) {
        output.WriteRawTag(192, 5);
        output.WriteInt32(WallsShowModelAreaX);
      }
      if (WallsShowModelAreaY != 0) {
        output.WriteRawTag(200, 5);
        output.WriteInt32(WallsShowModelAreaY);
      }
      if (WarehouseDailySave != 0) {
        output.WriteRawTag(208, 5);
        output.WriteInt32(WarehouseDailySave);
      }
      if (WarehouseCapacity != 0) {
        output.WriteRawTag(216, 5);
        output.WriteInt32(WarehouseCapacity);
      }
      if (WarehouseDailyBoost != 0) {
        output.WriteRawTag(224, 5);
        output.WriteInt32(WarehouseDailyBoost);
      }
      if (WarehouseCapacityBoost != 0) {
        output.WriteRawTag(232, 5);
        output.WriteInt32(WarehouseCapacityBoost);
      }
      if (AllianceFortressRound != 0) {
        output.WriteRawTag(240, 5);
        output.WriteInt32(AllianceFortressRound);
      }
      if (ScoutCost != 0) {
        output.WriteRawTag(248, 5);
        output.WriteInt32(ScoutCost);
      }
      if (TalentResertCost != 0) {
        // 128, 6 = 768 = 96 × 8.
        output.WriteRawTag(128, 6);
        output.WriteInt32(TalentResertCost);
      }
      if (TalentResertItem != 0) {
        output.WriteRawTag(136, 6);
        output.WriteInt32(TalentResertItem);
      }
      if (TalentSwitchCost != 0) {
        output.WriteRawTag(144, 6);
        output.WriteInt32(TalentSwitchCost);
      }
      if (QuestOpenLevel != 0) {
        output.WriteRawTag(152, 6);
        output.WriteInt32(QuestOpenLevel);
      }
      if (WorldmapSideLength != 0) {
        output.WriteRawTag(160, 6);
        output.WriteInt32(WorldmapSideLength);
      }
      if (DefaultHelpLength != 0) {
        output.WriteRawTag(168, 6);
        output.WriteInt32(DefaultHelpLength);
      }
      if (DefaultHelpTime != 0) {
        output.WriteRawTag(176, 6);
        output.WriteInt32(DefaultHelpTime);
      }
      if (FirstAllianceReward != 0) {
        output.WriteRawTag(184, 6);
        output.WriteInt32(FirstAllianceReward);
      }
      if (CanWeight != 0) {
        output.WriteRawTag(192, 6);
        output.WriteInt32(CanWeight);
      }
      if (StealWeight != 0) {
        output.WriteRawTag(200, 6);
        output.WriteInt32(StealWeight);
      }
      if (OilWeight != 0) {
        output.WriteRawTag(208, 6);
        output.WriteInt32(OilWeight);
      }
      if (PowderWeight != 0) {
        output.WriteRawTag(216, 6);
        output.WriteInt32(PowderWeight);
      }
      if (RangeForSpeed != 0) {
        output.WriteRawTag(224, 6);
        output.WriteInt32(RangeForSpeed);
      }
      if (UnlockVIPCommanderCenterLv != 0) {
        output.WriteRawTag(232, 6);
        output.WriteInt32(UnlockVIPCommanderCenterLv);
      }
      if (TeamGeneralNum != 0) {
        output.WriteRawTag(240, 6);
        output.WriteInt32(TeamGeneralNum);
      }
      if (BossMarch != 0) {
        output.WriteRawTag(248, 6);
        output.WriteInt32(BossMarch);
      }
      if (BossHurttime != 0) {
        // 128, 7 = 896 = 112 × 8.
        output.WriteRawTag(128, 7);
        output.WriteInt32(BossHurttime);
      }
      if (BossMaxnumber != 0) {
        output.WriteRawTag(136, 7);
        output.WriteInt32(BossMaxnumber);
      }
      if (BossLimit != 0) {
        output.WriteRawTag(144, 7);
        output.WriteInt32(BossLimit);
      }
      if (BattleLimit != 0) {
        output.WriteRawTag(152, 7);
        output.WriteInt32(BattleLimit);
      }
      if (AllianceGiftLimit != 0) {
        output.WriteRawTag(160, 7);
        output.WriteInt32(AllianceGiftLimit);
      }
      if (TutorialVersion.Length != 0) {
        // 170, 7 = 42 + 896 = 938 = 117 × 8 + 2, a string.
        output.WriteRawTag(170, 7);
        output.WriteString(TutorialVersion);
      }
      if (MightiestGeneralFirstOpen != 0) {
        output.WriteRawTag(176, 7);
        output.WriteInt32(MightiestGeneralFirstOpen);
      }
      if (MightiestGeneralSpecialGap != 0) {
        output.WriteRawTag(184, 7);
        output.WriteInt32(MightiestGeneralSpecialGap);
      }
      if (TracerouteMCCMNC.Length != 0) {
        output.WriteRawTag(194, 7);
        output.WriteString(TracerouteMCCMNC);
      }
      if (TracerouteAddress.Length != 0) {
        output.WriteRawTag(202, 7);
        output.WriteString(TracerouteAddress);
      }
      if (CommandCenterToBrokenProtectiveScreen != 0) {
        output.WriteRawTag(208, 7);
        output.WriteInt32(CommandCenterToBrokenProtectiveScreen);
      }
      if (FirstMiniPack != 0) {
        output.WriteRawTag(216, 7);
        output.WriteInt32(FirstMiniPack);
      }
      if (FirstMiniPackBtn != 0) {
        output.WriteRawTag(224, 7);
        output.WriteInt32(FirstMiniPackBtn);
      }
      if (SecondConstructionQueue != 0) {
        output.WriteRawTag(232, 7);
        output.WriteInt32(SecondConstructionQueue);
      }
      if (CitySmoke != 0) {
        output.WriteRawTag(240, 7);
        output.WriteInt32(CitySmoke);
      }
      if (CityFire != 0) {
        output.WriteRawTag(248, 7);
        output.WriteInt32(CityFire);
      }
      if (CompensationBottomLine != 0) {
        // 128, 8 = 1024 = 128 × 8.
        output.WriteRawTag(128, 8);
        output.WriteInt32(CompensationBottomLine);
      }
      if (DeathCompensationRatio != 0) {
        output.WriteRawTag(136, 8);
        output.WriteInt32(DeathCompensationRatio);
      }
      if (DisabilityCompensationRatio != 0) {
        output.WriteRawTag(144, 8);
        output.WriteInt32(DisabilityCompensationRatio);
      }
      if (MercenarySupernumerary != 0) {
        output.WriteRawTag(152, 8);
        output.WriteInt32(MercenarySupernumerary);
      }
      if (MercenaryCoefficient != 0) {
        output.WriteRawTag(160, 8);
        output.WriteInt32(MercenaryCoefficient);
      }
      if (FortressConfig != 0) {
        output.WriteRawTag(168, 8);
        output.WriteInt32(FortressConfig);
      }
      if (GeneralEquipmentBag != 0) {
        output.WriteRawTag(176, 8);
        output.WriteInt32(GeneralEquipmentBag);
      }
      if (SecondBuildQueue != 0) {
        output.WriteRawTag(184, 8);
        output.WriteInt32(SecondBuildQueue);
      }
      if (QuickSwap != 0) {
        output.WriteRawTag(192, 8);
        output.WriteInt32(QuickSwap);
      }
      if (TestOrderValue != 0) {
        output.WriteRawTag(200, 8);
        output.WriteInt32(TestOrderValue);
      }
      if (QuickSwapUnlock != 0) {
        output.WriteRawTag(208, 8);
        output.WriteInt32(QuickSwapUnlock);
      }
      if (AllianceAbbreviation != 0) {
        output.WriteRawTag(216, 8);
        output.WriteInt32(AllianceAbbreviation);
      }
      if (IdleGuideCityLevel != 0) {
        output.WriteRawTag(224, 8);
        output.WriteInt32(IdleGuideCityLevel);
      }
      if (IdleGuidePlayerLevel != 0) {
        output.WriteRawTag(232, 8);
        output.WriteInt32(IdleGuidePlayerLevel);
      }
      if (IdleGuideTime != 0) {
        output.WriteRawTag(240, 8);
        output.WriteInt32(IdleGuideTime);
      }
      if (IdleGuideOpen != 0) {
        output.WriteRawTag(248, 8);
        output.WriteInt32(IdleGuideOpen);
      }
      if (FirstRecharge != 0) {
        // 128, 9 = 1152 = 144 × 8.
        output.WriteRawTag(128, 9);
        output.WriteInt32(FirstRecharge);
      }
      if (DailyPackageReward != 0) {
        // 136, 9 = 1160 = 145 × 8, the last field written.
        output.WriteRawTag(136, 9);
        output.WriteInt32(DailyPackageReward);
      }
    }

    /// <summary>
    /// Returns exactly the byte count WriteTo will produce. Each added constant is the tag length
    /// (1 byte for fields 1–15, 2 for 16–145), and the call adds the value's encoded size. For
    /// example, Id = 300 adds 1 + 2 = 3, and NameLen = "abc" adds 2 + (1 + 3) = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // ComputeInt32Size is the varint length: 1 byte for 1–127, 2 for 128–16383, up to 5 for
        // positive ints, and 10 for any negative int because negatives are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TimePerStamina != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimePerStamina);
      }
      if (CommissionNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionNum);
      }
      if (CommissionRefreshTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionRefreshTime);
      }
      if (CommissionCountPerDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionCountPerDay);
      }
      if (AutoCommissionColorRate.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "é" counts 1 + 2 = 3
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AutoCommissionColorRate);
      }
      if (CommissionColorRate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommissionColorRate);
      }
      if (CommissionFreeRefreshTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionFreeRefreshTimes);
      }
      if (CommissionNeedItem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionNeedItem);
      }
      if (CommissionRefreshCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionRefreshCost);
      }
      if (CommissionRewardRate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommissionRewardRate);
      }
      if (MaxCountBuyStamina != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxCountBuyStamina);
      }
      if (StaminaCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StaminaCost);
      }
      if (StaminaValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StaminaValue);
      }
      if (RenameCost != 0) {
        // Field 15: the last one with a 1-byte tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RenameCost);
      }
      if (NameLen.Length != 0) {
        // The constant becomes 2 because tag 130 needs two varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(NameLen);
      }
      if (ShopRefreshClock.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ShopRefreshClock);
      }
      if (ShopRefreshTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShopRefreshTimes);
      }
      if (ShopRefreshCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShopRefreshCost);
      }
      if (RemoveOutBuildingNeedItem != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveOutBuildingNeedItem);
      }
      if (InitMarchQueueNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(InitMarchQueueNum);
      }
      if (MoveCityCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveCityCost);
      }
      if (MoveCityNeedItem != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveCityNeedItem);
      }
      if (SuggestUnlockAreaRate != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SuggestUnlockAreaRate);
      }
      if (TrainQueueNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrainQueueNum);
      }
      if (BuildingQueueNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BuildingQueueNum);
      }
      if (Configurationofformation != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Configurationofformation);
      }
      if (MonsterStaminaCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MonsterStaminaCost);
      }
      if (StrengthEffect != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StrengthEffect);
      }
      if (StaminaEffect != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StaminaEffect);
      }
      if (GuidePlayerCityId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuidePlayerCityId);
      }
      if (GuideEnemyCityId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideEnemyCityId);
      }
      if (GuideTeamId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideTeamId);
      }
      if (GuideEnemyId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideEnemyId);
      }
      // The codec computes the whole packed block, including its own tag and length prefix. An
      // empty list adds nothing.
      size += guideMailTeamData_.CalculateSize(_repeated_guideMailTeamData_codec);
      size += guideMailEnemyData_.CalculateSize(_repeated_guideMailEnemyData_codec);
      if (GuideMonsterId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideMonsterId);
      }
      if (ForceRoadCoordinate.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ForceRoadCoordinate);
      }
      if (DefaultLeagueMembert != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultLeagueMembert);
      }
      if (DefaultLeagueCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultLeagueCost);
      }
      if (NormalFreeTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NormalFreeTime);
      }
      if (SatelliteHighTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SatelliteHighTime);
      }
      if (BreachTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BreachTimes);
      }
      if (TimePerCompaignStamina != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TimePerCompaignStamina);
      }
      if (MaxCountBuyCompaignStamina != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxCountBuyCompaignStamina);
      }
      if (CompaignStaminaCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CompaignStaminaCost);
      }
      if (CompaignStaminaValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CompaignStaminaValue);
      }
      if (ScienceQueueNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ScienceQueueNum);
      }
      if (TalentPlanUnlock2.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TalentPlanUnlock2);
      }
      if (TalentPlanUnlock3.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TalentPlanUnlock3);
      }
      if (ChangeAllianceName != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChangeAllianceName);
      }
      if (DonateRestoreSpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DonateRestoreSpeed);
      }
      if (DonateMaxTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DonateMaxTime);
      }
      if (RecommendAllianceTechNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RecommendAllianceTechNum);
      }
      if (DonateCoin != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DonateCoin);
      }
      if (RecoverDonate != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RecoverDonate);
      }
      if (InviteNumberLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(InviteNumberLimit);
      }
      if (WoundPropotion != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WoundPropotion);
      }
      if (FormationLenth.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FormationLenth);
      }
      if (ChangeAllianceAbbreName != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChangeAllianceAbbreName);
      }
      if (DefaultLordIcon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DefaultLordIcon);
      }
      if (DefaultLordAvatar.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DefaultLordAvatar);
      }
      if (AllianceNameLenth.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AllianceNameLenth);
      }
      if (AllianceAbbreLenth.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AllianceAbbreLenth);
      }
      if (AllianceIntroLenth.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AllianceIntroLenth);
      }
      if (AllianceNoticeLenth.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AllianceNoticeLenth);
      }
      if (BlackMarketRefreshFreeTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BlackMarketRefreshFreeTime);
      }
      if (BlackMarketRefreshTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BlackMarketRefreshTime);
      }
      if (BlackMarketCountPerDay != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BlackMarketCountPerDay);
      }
      if (MaxStamina != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxStamina);
      }
      if (MaxChestCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxChestCount);
      }
      if (TrainingSpeedUpTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrainingSpeedUpTime);
      }
      if (BasicScoutSpeed != 0F) {
        // Fixed size: 2 tag bytes plus 4 float bytes, whatever the value.
        size += 2 + 4;
      }
      if (MonsterSpeedParameter != 0F) {
        // Same fixed 2 + 4 bytes for the second float.
        size += 2 + 4;
      }
      if (FriendLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FriendLimit);
      }
      if (FriendApplyTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FriendApplyTime);
      }
      if (FriendGiftLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FriendGiftLimit);
      }
      if (ExchangeNormalReward != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExchangeNormalReward);
      }
      if (ExchangeFinalReward != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExchangeFinalReward);
      }
      if (AllianceTreasureOpenTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceTreasureOpenTimes);
      }
      if (AllianceTreasureHelpTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceTreasureHelpTimes);
      }
      if (AllianceTreasureRefreshCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceTreasureRefreshCost);
      }
      if (AllianceTreasureFreeRefresh != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceTreasureFreeRefresh);
      }
      if (AllianceTreasureRefreshDuration != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceTreasureRefreshDuration);
      }
      if (FirstBindRewardType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstBindRewardType);
      }
      if (FirstBindRewardID != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstBindRewardID);
      }
      if (FirstBindRewardValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstBindRewardValue);
      }
      if (WallsShowModelAreaX != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WallsShowModelAreaX);
      }
      if (WallsShowModelAreaY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WallsShowModelAreaY);
      }
      if (WarehouseDailySave != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WarehouseDailySave);
      }
      if (WarehouseCapacity != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WarehouseCapacity);
      }
      if (WarehouseDailyBoost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WarehouseDailyBoost);
      }
      if (WarehouseCapacityBoost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WarehouseCapacityBoost);
      }
      if (AllianceFortressRound != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceFortressRound);
      }
      if (ScoutCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ScoutCost);
      }
      if (TalentResertCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TalentResertCost);
      }
      if (TalentResertItem != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TalentResertItem);
      }
      if (TalentSwitchCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TalentSwitchCost);
      }
      if (QuestOpenLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(QuestOpenLevel);
      }
      if (WorldmapSideLength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WorldmapSideLength);
      }
      if (DefaultHelpLength != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultHelpLength);
      }
      if (DefaultHelpTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultHelpTime);
      }
      if (FirstAllianceReward != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstAllianceReward);
      }
      if (CanWeight != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CanWeight);
      }
      if (StealWeight != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StealWeight);
      }
      if (OilWeight != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(OilWeight);
      }
      if (PowderWeight != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowderWeight);
      }
      if (RangeForSpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RangeForSpeed);
      }
      if (UnlockVIPCommanderCenterLv != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UnlockVIPCommanderCenterLv);
      }
      if (TeamGeneralNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TeamGeneralNum);
      }
      if (BossMarch != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BossMarch);
      }
      if (BossHurttime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BossHurttime);
      }
      if (BossMaxnumber != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BossMaxnumber);
      }
      if (BossLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BossLimit);
      }
      if (BattleLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BattleLimit);
      }
      if (AllianceGiftLimit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceGiftLimit);
      }
      if (TutorialVersion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TutorialVersion);
      }
      if (MightiestGeneralFirstOpen != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MightiestGeneralFirstOpen);
      }
      if (MightiestGeneralSpecialGap != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MightiestGeneralSpecialGap);
      }
      if (TracerouteMCCMNC.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TracerouteMCCMNC);
      }
      if (TracerouteAddress.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TracerouteAddress);
      }
      if (CommandCenterToBrokenProtectiveScreen != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CommandCenterToBrokenProtectiveScreen);
      }
      if (FirstMiniPack != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstMiniPack);
      }
      if (FirstMiniPackBtn != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstMiniPackBtn);
      }
      if (SecondConstructionQueue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondConstructionQueue);
      }
      if (CitySmoke != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CitySmoke);
      }
      if (CityFire != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CityFire);
      }
      if (CompensationBottomLine != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CompensationBottomLine);
      }
      if (DeathCompensationRatio != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DeathCompensationRatio);
      }
      if (DisabilityCompensationRatio != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DisabilityCompensationRatio);
      }
      if (MercenarySupernumerary != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MercenarySupernumerary);
      }
      if (MercenaryCoefficient != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MercenaryCoefficient);
      }
      if (FortressConfig != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FortressConfig);
      }
      if (GeneralEquipmentBag != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GeneralEquipmentBag);
      }
      if (SecondBuildQueue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondBuildQueue);
      }
      if (QuickSwap != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(QuickSwap);
      }
      if (TestOrderValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TestOrderValue);
      }
      if (QuickSwapUnlock != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(QuickSwapUnlock);
      }
      if (AllianceAbbreviation != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AllianceAbbreviation);
      }
      if (IdleGuideCityLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IdleGuideCityLevel);
      }
      if (IdleGuidePlayerLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IdleGuidePlayerLevel);
      }
      if (IdleGuideTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IdleGuideTime);
      }
      if (IdleGuideOpen != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IdleGuideOpen);
      }
      if (FirstRecharge != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstRecharge);
      }
      if (DailyPackageReward != 0) {
        // Field 145: 2 tag bytes, matching the (136, 9) written in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DailyPackageReward);
      }
      // Never negative for valid state; the sum is used to presize the output buffer.
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. Each non-default scalar replaces the current value;
    /// defaults leave it untouched, so a merge cannot reset a field to 0 or "". Lists are appended,
    /// not replaced: merging [1, 2] into [3] gives [3, 1, 2], and merging the same source twice
    /// duplicates the entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Setting other) {
      // A null source leaves the message as it was.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        // Assigned through the property, so the setters stay the only write path.
        Id = other.Id;
      }
      if (other.TimePerStamina != 0) {
        TimePerStamina = other.TimePerStamina;
      }
      if (other.CommissionNum != 0) {
        CommissionNum = other.CommissionNum;
      }
      if (other.CommissionRefreshTime != 0) {
        CommissionRefreshTime = other.CommissionRefreshTime;
      }
      if (other.CommissionCountPerDay != 0) {
        CommissionCountPerDay = other.CommissionCountPerDay;
      }
      if (other.AutoCommissionColorRate.Length != 0) {
        // String assignment passes through CheckNotNull, which never throws here because other's
        // strings are never null either.
        AutoCommissionColorRate = other.AutoCommissionColorRate;
      }
      if (other.CommissionColorRate.Length != 0) {
        CommissionColorRate = other.CommissionColorRate;
      }
      if (other.CommissionFreeRefreshTimes != 0) {
        CommissionFreeRefreshTimes = other.CommissionFreeRefreshTimes;
      }
      if (other.CommissionNeedItem != 0) {
        CommissionNeedItem = other.CommissionNeedItem;
      }
      if (other.CommissionRefreshCost != 0) {
        CommissionRefreshCost = other.CommissionRefreshCost;
      }
      if (other.CommissionRewardRate.Length != 0) {
        CommissionRewardRate = other.CommissionRewardRate;
      }
      if (other.MaxCountBuyStamina != 0) {
        MaxCountBuyStamina = other.MaxCountBuyStamina;
      }
      if (other.StaminaCost != 0) {
        StaminaCost = other.StaminaCost;
      }
      if (other.StaminaValue != 0) {
        StaminaValue = other.StaminaValue;
      }
      if (other.RenameCost != 0) {
        RenameCost = other.RenameCost;
      }
      if (other.NameLen.Length != 0) {
        NameLen = other.NameLen;
      }
      if (other.ShopRefreshClock.Length != 0) {
        ShopRefreshClock = other.ShopRefreshClock;
      }
      if (other.ShopRefreshTimes != 0) {
        ShopRefreshTimes = other.ShopRefreshTimes;
      }
      if (other.ShopRefreshCost != 0) {
        ShopRefreshCost = other.ShopRefreshCost;
      }
      if (other.RemoveOutBuildingNeedItem != 0) {
        RemoveOutBuildingNeedItem = other.RemoveOutBuildingNeedItem;
      }
      if (other.InitMarchQueueNum != 0) {
        InitMarchQueueNum = other.InitMarchQueueNum;
      }
      if (other.MoveCityCost != 0) {
        MoveCityCost = other.MoveCityCost;
      }
      if (other.MoveCityNeedItem != 0) {
        MoveCityNeedItem = other.MoveCityNeedItem;
      }
      if (other.SuggestUnlockAreaRate != 0) {
        SuggestUnlockAreaRate = other.SuggestUnlockAreaRate;
      }
      if (other.TrainQueueNum != 0) {
        TrainQueueNum = other.TrainQueueNum;
      }
      if (other.BuildingQueueNum != 0) {
        BuildingQueueNum = other.BuildingQueueNum;
      }
      if (other.Configurationofformation != 0) {
        Configurationofformation = other.Configurationofformation;
      }
      if (other.MonsterStaminaCost != 0) {
        MonsterStaminaCost = other.MonsterStaminaCost;
      }
      if (other.StrengthEffect != 0) {
        StrengthEffect = other.StrengthEffect;
      }
      if (other.StaminaEffect != 0) {
        StaminaEffect = other.StaminaEffect;
      }
      if (other.GuidePlayerCityId != 0) {
        GuidePlayerCityId = other.GuidePlayerCityId;
      }
      if (other.GuideEnemyCityId != 0) {
        GuideEnemyCityId = other.GuideEnemyCityId;
      }
      if (other.GuideTeamId != 0) {
        GuideTeamId = other.GuideTeamId;
      }
      if (other.GuideEnemyId != 0) {
        GuideEnemyId = other.GuideEnemyId;
      }
      // RepeatedField.Add with a collection appends every element of other's list and only reads
      // that list.
      guideMailTeamData_.Add(other.guideMailTeamData_);
      guideMailEnemyData_.Add(other.guideMailEnemyData_);
      if (other.GuideMonsterId != 0) {
        GuideMonsterId = other.GuideMonsterId;
      }
      if (other.ForceRoadCoordinate.Length != 0) {
        ForceRoadCoordinate = other.ForceRoadCoordinate;
      }
      if (other.DefaultLeagueMembert != 0) {
        DefaultLeagueMembert = other.DefaultLeagueMembert;
      }
      if (other.DefaultLeagueCost != 0) {
        DefaultLeagueCost = other.DefaultLeagueCost;
      }
      if (other.NormalFreeTime != 0) {
        NormalFreeTime = other.NormalFreeTime;
      }
      if (other.SatelliteHighTime != 0) {
        SatelliteHighTime = other.SatelliteHighTime;
      }
      if (other.BreachTimes != 0) {
        BreachTimes = other.BreachTimes;
      }
      if (other.TimePerCompaignStamina != 0) {
        TimePerCompaignStamina = other.TimePerCompaignStamina;
      }
      if (other.MaxCountBuyCompaignStamina != 0) {
        MaxCountBuyCompaignStamina = other.MaxCountBuyCompaignStamina;
      }
      if (other.CompaignStaminaCost != 0) {
        CompaignStaminaCost = other.CompaignStaminaCost;
      }
      if (other.CompaignStaminaValue != 0) {
        CompaignStaminaValue = other.CompaignStaminaValue;
      }
      if (other.ScienceQueueNum != 0) {
        ScienceQueueNum = other.ScienceQueueNum;
      }
      if (other.TalentPlanUnlock2.Length != 0) {
        TalentPlanUnlock2 = other.TalentPlanUnlock2;
      }
      if (other.TalentPlanUnlock3.Length != 0) {
        TalentPlanUnlock3 = other.TalentPlanUnlock3;
      }
      if (other.ChangeAllianceName != 0) {
        ChangeAllianceName = other.ChangeAllianceName;
      }
      if (other.DonateRestoreSpeed != 0) {
        DonateRestoreSpeed = other.DonateRestoreSpeed;
      }
      if (other.DonateMaxTime != 0) {
        DonateMaxTime = other.DonateMaxTime;
      }
      if (other.RecommendAllianceTechNum != 0) {
        RecommendAllianceTechNum = other.RecommendAllianceTechNum;
      }
      if (other.DonateCoin != 0) {
        DonateCoin = other.DonateCoin;
      }
      if (other.RecoverDonate != 0) {
        RecoverDonate = other.RecoverDonate;
      }
      if (other.InviteNumberLimit != 0) {
        InviteNumberLimit = other.InviteNumberLimit;
      }
      if (other.WoundPropotion != 0) {
        WoundPropotion = other.WoundPropotion;
      }
      if (other.FormationLenth.Length != 0) {
        FormationLenth = other.FormationLenth;
      }
      if (other.ChangeAllianceAbbreName != 0) {
        ChangeAllianceAbbreName = other.ChangeAllianceAbbreName;
      }
      if (other.DefaultLordIcon.Length != 0) {
        DefaultLordIcon = other.DefaultLordIcon;
      }
      if (other.DefaultLordAvatar.Length != 0) {
        DefaultLordAvatar = other.DefaultLordAvatar;
      }
      if (other.AllianceNameLenth.Length != 0) {
        AllianceNameLenth = other.AllianceNameLenth;
      }
      if (other.AllianceAbbreLenth.Length != 0) {
        AllianceAbbreLenth = other.AllianceAbbreLenth;
      }
      if (other.AllianceIntroLenth.Length != 0) {
        AllianceIntroLenth = other.AllianceIntroLenth;
      }
      if (other.AllianceNoticeLenth.Length != 0) {
        AllianceNoticeLenth = other.AllianceNoticeLenth;
      }
      if (other.BlackMarketRefreshFreeTime != 0) {
        BlackMarketRefreshFreeTime = other.BlackMarketRefreshFreeTime;
      }
      if (other.BlackMarketRefreshTime != 0) {
        BlackMarketRefreshTime = other.BlackMarketRefreshTime;
      }
      if (other.BlackMarketCountPerDay != 0) {
        BlackMarketCountPerDay = other.BlackMarketCountPerDay;
      }
      if (other.MaxStamina != 0) {
        MaxStamina = other.MaxStamina;
      }
      if (other.MaxChestCount != 0) {
        MaxChestCount = other.MaxChestCount;
      }
      if (other.TrainingSpeedUpTime != 0) {
        TrainingSpeedUpTime = other.TrainingSpeedUpTime;
      }
      // Only a nonzero float is copied; -0F counts as zero and is skipped.
      if (other.BasicScoutSpeed != 0F) {
        BasicScoutSpeed = other.BasicScoutSpeed;
      }
      if (other.MonsterSpeedParameter != 0F) {
        MonsterSpeedParameter = other.MonsterSpeedParameter;
      }
      if (other.FriendLimit != 0) {
        FriendLimit = other.FriendLimit;
      }
      if (other.FriendApplyTime != 0) {
        FriendApplyTime = other.FriendApplyTime;
      }
      if (other.FriendGiftLimit != 0) {
        FriendGiftLimit = other.FriendGiftLimit;
      }
      if (other.ExchangeNormalReward != 0) {
        ExchangeNormalReward = other.ExchangeNormalReward;
      }
      if (other.ExchangeFinalReward != 0) {
        ExchangeFinalReward = other.ExchangeFinalReward;
      }
      if (other.AllianceTreasureOpenTimes != 0) {
        AllianceTreasureOpenTimes = other.AllianceTreasureOpenTimes;
      }
      if (other.AllianceTreasureHelpTimes != 0) {
        AllianceTreasureHelpTimes = other.AllianceTreasureHelpTimes;
      }
      if (other.AllianceTreasureRefreshCost != 0) {
        AllianceTreasureRefreshCost = other.AllianceTreasureRefreshCost;
      }
      if (other.AllianceTreasureFreeRefresh != 0) {
        AllianceTreasureFreeRefresh = other.AllianceTreasureFreeRefresh;
      }
      if (other.AllianceTreasureRefreshDuration != 0) {
        AllianceTreasureRefreshDuration = other.AllianceTreasureRefreshDuration;
      }
      if (other.FirstBindRewardType != 0) {
        FirstBindRewardType = other.FirstBindRewardType;
      }
      if (other.FirstBindRewardID != 0) {
        FirstBindRewardID = other.FirstBindRewardID;
      }
      if (other.FirstBindRewardValue != 0) {
        FirstBindRewardValue = other.FirstBindRewardValue;
      }
      if (other.WallsShowModelAreaX != 0) {
        WallsShowModelAreaX = other.WallsShowModelAreaX;
      }
      if (other.WallsShowModelAreaY != 0) {
        WallsShowModelAreaY = other.WallsShowModelAreaY;
      }
      if (other.WarehouseDailySave != 0) {
        WarehouseDailySave = other.WarehouseDailySave;
      }
      if (other.WarehouseCapacity != 0) {
        WarehouseCapacity = other.WarehouseCapacity;
      }
      if (other.WarehouseDailyBoost != 0) {
        WarehouseDailyBoost = other.WarehouseDailyBoost;
      }
      if (other.WarehouseCapacityBoost != 0) {
        WarehouseCapacityBoost = other.WarehouseCapacityBoost;
      }
      if (other.AllianceFortressRound != 0) {
        AllianceFortressRound = other.AllianceFortressRound;
      }
      if (other.ScoutCost != 0) {
        ScoutCost = other.ScoutCost;
      }
      if (other.TalentResertCost != 0) {
        TalentResertCost = other.TalentResertCost;
      }
      if (other.TalentResertItem != 0) {
        TalentResertItem = other.TalentResertItem;
      }
      if (other.TalentSwitchCost != 0) {
        TalentSwitchCost = other.TalentSwitchCost;
      }
      if (other.QuestOpenLevel != 0) {
        QuestOpenLevel = other.QuestOpenLevel;
      }
      if (other.WorldmapSideLength != 0) {
        WorldmapSideLength = other.WorldmapSideLength;
      }
      if (other.DefaultHelpLength != 0) {
        DefaultHelpLength = other.DefaultHelpLength;
      }
      if (other.DefaultHelpTime != 0) {
        DefaultHelpTime = other.DefaultHelpTime;
      }
      if (other.FirstAllianceReward != 0) {
        FirstAllianceReward = other.FirstAllianceReward;
      }
      if (other.CanWeight != 0) {
        CanWeight = other.CanWeight;
      }
      if (other.StealWeight != 0) {
        StealWeight = other.StealWeight;
      }
      if (other.OilWeight != 0) {
        OilWeight = other.OilWeight;
      }
      if (other.PowderWeight != 0) {
        PowderWeight = other.PowderWeight;
      }
      if (other.RangeForSpeed != 0) {
        RangeForSpeed = other.RangeForSpeed;
      }
      if (other.UnlockVIPCommanderCenterLv != 0) {
        UnlockVIPCommanderCenterLv = other.UnlockVIPCommanderCenterLv;
      }
      if (other.TeamGeneralNum != 0) {
        TeamGeneralNum = other.TeamGeneralNum;
      }
      if (other.BossMarch != 0) {
        BossMarch = other.BossMarch;
      }
      if (other.BossHurttime != 0) {
        BossHurttime = other.BossHurttime;
      }
      if (other.BossMaxnumber != 0) {
        BossMaxnumber = other.BossMaxnumber;
      }
      if (other.BossLimit != 0) {
        BossLimit = other.BossLimit;
      }
      if (other.BattleLimit != 0) {
        BattleLimit = other.BattleLimit;
      }
      if (other.AllianceGiftLimit != 0) {
        AllianceGiftLimit = other.AllianceGiftLimit;
      }
      if (other.TutorialVersion.Length != 0) {
        TutorialVersion = other.TutorialVersion;
      }
      if (other.MightiestGeneralFirstOpen != 0) {
        MightiestGeneralFirstOpen = other.MightiestGeneralFirstOpen;
      }
      if (other.MightiestGeneralSpecialGap != 0) {
        MightiestGeneralSpecialGap = other.MightiestGeneralSpecialGap;
      }
      if (other.TracerouteMCCMNC.Length != 0) {
        TracerouteMCCMNC = other.TracerouteMCCMNC;
      }
      if (other.TracerouteAddress.Length != 0) {
        TracerouteAddress = other.TracerouteAddress;
      }
      if (other.CommandCenterToBrokenProtectiveScreen != 0) {
        CommandCenterToBrokenProtectiveScreen = other.CommandCenterToBrokenProtectiveScreen;
      }
      if (other.FirstMiniPack != 0) {
        FirstMiniPack = other.FirstMiniPack;
      }
      if (other.FirstMiniPackBtn != 0) {
        FirstMiniPackBtn = other.FirstMiniPackBtn;
      }
      if (other.SecondConstructionQueue != 0) {
        SecondConstructionQueue = other.SecondConstructionQueue;
      }
      if (other.CitySmoke != 0) {
        CitySmoke = other.CitySmoke;
      }
      if (other.CityFire != 0) {
        CityFire = other.CityFire;
      }
      if (other.CompensationBottomLine != 0) {
        CompensationBottomLine = other.CompensationBottomLine;
      }
      if (other.DeathCompensationRatio != 0) {
        DeathCompensationRatio = other.DeathCompensationRatio;
      }
      if (other.DisabilityCompensationRatio != 0) {
        DisabilityCompensationRatio = other.DisabilityCompensationRatio;
      }
      if (other.MercenarySupernumerary != 0) {
        MercenarySupernumerary = other.MercenarySupernumerary;
      }
      if (other.MercenaryCoefficient != 0) {
        MercenaryCoefficient = other.MercenaryCoefficient;
      }
      if (other.FortressConfig != 0) {
        FortressConfig = other.FortressConfig;
      }
      if (other.GeneralEquipmentBag != 0) {
        GeneralEquipmentBag = other.GeneralEquipmentBag;
      }
      if (other.SecondBuildQueue != 0) {
        SecondBuildQueue = other.SecondBuildQueue;
      }
      if (other.QuickSwap != 0) {
        QuickSwap = other.QuickSwap;
      }
      if (other.TestOrderValue != 0) {
        TestOrderValue = other.TestOrderValue;
      }
      if (other.QuickSwapUnlock != 0) {
        QuickSwapUnlock = other.QuickSwapUnlock;
      }
      if (other.AllianceAbbreviation != 0) {
        AllianceAbbreviation = other.AllianceAbbreviation;
      }
      if (other.IdleGuideCityLevel != 0) {
        IdleGuideCityLevel = other.IdleGuideCityLevel;
      }
      if (other.IdleGuidePlayerLevel != 0) {
        IdleGuidePlayerLevel = other.IdleGuidePlayerLevel;
      }
      if (other.IdleGuideTime != 0) {
        IdleGuideTime = other.IdleGuideTime;
      }
      if (other.IdleGuideOpen != 0) {
        IdleGuideOpen = other.IdleGuideOpen;
      }
      if (other.FirstRecharge != 0) {
        FirstRecharge = other.FirstRecharge;
      }
      if (other.DailyPackageReward != 0) {
        // Last field; after it, fields missing from other keep their current values.
        DailyPackageReward = other.DailyPackageReward;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. Each case label is the whole decoded tag
    /// (field × 8 + wire type), not its raw bytes, so bytes 0x82 0x01 decode to 130 and select
    /// NameLen. Each occurrence assigns, so the last one wins. Fields absent from the input keep
    /// their values, and lists append to any existing content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Field numbers start at 1, so 0 is never a real tag; ReadTag uses it to report end of
      // input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown fields, and known fields arriving with a wire type not listed (for example tag
          // 10, field 1 as length-delimited), are skipped and dropped, so they are lost when the
          // message is written again.
          default:
            input.SkipLastField();
            break;
          // Tag 8: field 1 as a varint.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            TimePerStamina = input.ReadInt32();
            break;
          }
          case 24: {
            CommissionNum = input.ReadInt32();
            break;
          }
          case 32: {
            CommissionRefreshTime = input.ReadInt32();
            break;
          }
          case 40: {
            CommissionCountPerDay = input.ReadInt32();
            break;
          }
          case 50: {
            // Tag 50: field 6 as length-delimited UTF-8. An explicit empty string on the wire just
            // sets "".
            AutoCommissionColorRate = input.ReadString();
            break;
          }
          case 58: {
            CommissionColorRate = input.ReadString();
            break;
          }
          case 64: {
            CommissionFreeRefreshTimes = input.ReadInt32();
            break;
          }
          case 72: {
            CommissionNeedItem = input.ReadInt32();
            break;
          }
          case 80: {
            CommissionRefreshCost = input.ReadInt32();
            break;
          }
          case 90: {
            CommissionRewardRate = input.ReadString();
            break;
          }
          case 96: {
            MaxCountBuyStamina = input.ReadInt32();
            break;
          }
          case 104: {
            StaminaCost = input.ReadInt32();
            break;
          }
          case 112: {
            StaminaValue = input.ReadInt32();
            break;
          }
          // Tag 120: field 15, the last one-byte tag.
          case 120: {
            RenameCost = input.ReadInt32();
            break;
          }
          // Tag 130 arrives as bytes 0x82 0x01; ReadTag has already combined them.
          case 130: {
            NameLen = input.ReadString();
            break;
          }
          case 138: {
            ShopRefreshClock = input.ReadString();
            break;
          }
          case 144: {
            ShopRefreshTimes = input.ReadInt32();
            break;
          }
          case 152: {
            ShopRefreshCost = input.ReadInt32();
            break;
          }
          case 160: {
            RemoveOutBuildingNeedItem = input.ReadInt32();
            break;
          }
          case 168: {
            InitMarchQueueNum = input.ReadInt32();
            break;
          }
          case 176: {
            MoveCityCost = input.ReadInt32();
            break;
          }
          case 184: {
            MoveCityNeedItem = input.ReadInt32();
            break;
          }
          case 192: {
            SuggestUnlockAreaRate = input.ReadInt32();
            break;
          }
          case 200: {
            TrainQueueNum = input.ReadInt32();
            break;
          }
          case 208: {
            BuildingQueueNum = input.ReadInt32();
            break;
          }
          case 216: {
            Configurationofformation = input.ReadInt32();
            break;
          }
          case 224: {
            MonsterStaminaCost = input.ReadInt32();
            break;
          }
          case 232: {
            StrengthEffect = input.ReadInt32();
            break;
          }
          case 240: {
            StaminaEffect = input.ReadInt32();
            break;
          }
          // Tag 248: field 31, the last tag whose second byte is 1.
          case 248: {
            GuidePlayerCityId = input.ReadInt32();
            break;
          }
          // Tag 256: field 32, raw bytes (128, 2).
          case 256: {
            GuideEnemyCityId = input.ReadInt32();
            break;
          }
          case 264: {
            GuideTeamId = input.ReadInt32();
            break;
          }
          case 272: {
            GuideEnemyId = input.ReadInt32();
            break;
          }
          // Field 35 accepts both encodings: 282 for a packed block (wire type 2) and 280 for a
          // single unpacked varint. AddEntriesFrom reads whichever form the tag names and appends,
          // so repeated occurrences accumulate.
          case 282:
          case 280: {
            guideMailTeamData_.AddEntriesFrom(input, _repeated_guideMailTeamData_codec);
            break;
          }
          // Field 36 likewise: packed 290 or unpacked 288, both appended to the same list.
          case 290:
          case 288: {
            guideMailEnemyData_.AddEntriesFrom(input, _repeated_guideMailEnemyData_codec);
            break;
          }
          // Tag 296: field 37, the first scalar after the lists.
          case 296: {
            GuideMonsterId = input.ReadInt32();
            break;
          }
          // Tag 306 = 38 × 8 + 2: a string.
          case 306: {
            ForceRoadCoordinate = input.ReadString();
            break;
          }
          case 312: {
            DefaultLeagueMembert = input.ReadInt32();
            break;
          }
          case 320: {
            DefaultLeagueCost = input.ReadInt32();
            break;
          }
          case 328: {
            NormalFreeTime = input.ReadInt32();
            break;
          }
          case 336: {
            SatelliteHighTime = input.ReadInt32();
            break;
          }
          case 344: {
            BreachTimes = input.ReadInt32();
            break;
          }
          case 352: {
            TimePerCompaignStamina = input.ReadInt32();
            break;
          }
          case 360: {
            MaxCountBuyCompaignStamina = input.ReadInt32();
            break;
          }
          case 368: {
            CompaignStaminaCost = input.ReadInt32();
            break;
          }
          case 376: {
            CompaignStaminaValue = input.ReadInt32();
            break;
          }
          // Tag 384: field 48, raw bytes (128, 3).
          case 384: {
            ScienceQueueNum = input.ReadInt32();
            break;
          }
          // Tag 394 = 49 × 8 + 2: a string.
          case 394: {
            TalentPlanUnlock2 = input.ReadString();
            break;
          }
          case 402: {
            TalentPlanUnlock3 = input.ReadString();
            break;
          }
          case 408: {
            ChangeAllianceName = input.ReadInt32();
            break;
          }
          case 416: {
            DonateRestoreSpeed = input.ReadInt32();
            break;
          }
          case 424: {
            DonateMaxTime = input.ReadInt32();
            break;
          }
          case 432: {
            RecommendAllianceTechNum = input.ReadInt32();
            break;
          }
          case 440: {
            DonateCoin = input.ReadInt32();
            break;
          }
          case 448: {
            RecoverDonate = input.ReadInt32();
            break;
          }
          case 456: {
            InviteNumberLimit = input.ReadInt32();
            break;
          }
          case 464: {
            WoundPropotion = input.ReadInt32();
            break;
          }
          // Tag 474 = 59 × 8 + 2: a string.
          case 474: {
            FormationLenth = input.ReadString();
            break;
          }
          case 480: {
            ChangeAllianceAbbreName = input.ReadInt32();
            break;
          }
          case 490: {
            DefaultLordIcon = input.ReadString();
            break;
          }
          case 498: {
            DefaultLordAvatar = input.ReadString();
            break;
          }
          case 506: {
            AllianceNameLenth = input.ReadString();
            break;
          }
          // Tag 514: field 64, raw bytes (130, 4).
          case 514: {
            AllianceAbbreLenth = input.ReadString();
            break;
          }
          case 522: {
            AllianceIntroLenth = input.ReadString();
            break;
          }
          case 530: {
            AllianceNoticeLenth = input.ReadString();
            break;
          }
          case 536: {
            BlackMarketRefreshFreeTime = input.ReadInt32();
            break;
          }
          case 544: {
            BlackMarketRefreshTime = input.ReadInt32();
            break;
          }
          case 552: {
            BlackMarketCountPerDay = input.ReadInt32();
            break;
          }
          case 560: {
            MaxStamina = input.ReadInt32();
            break;
          }
          case 568: {
            MaxChestCount = input.ReadInt32();
            break;
          }
          case 576: {
            TrainingSpeedUpTime = input.ReadInt32();
            break;
          }
          // Tag 589 = 73 × 8 + 5. ReadFloat consumes exactly 4 bytes. A float sent under a varint
          // tag such as 584 would fall to default and be skipped.
          case 589: {
            BasicScoutSpeed = input.ReadFloat();
            break;
          }
          // Tag 597 = 74 × 8 + 5, the second float.
          case 597: {
            MonsterSpeedParameter = input.ReadFloat();
            break;
          }
          // Tag 600: field 75, back to varints.
          case 600: {
            FriendLimit = input.ReadInt32();
            break;
          }
          case 608: {
            FriendApplyTime = input.ReadInt32();
            break;
          }
          case 616: {
            FriendGiftLimit = input.ReadInt32();
            break;
          }
          case 624: {
            ExchangeNormalReward = input.ReadInt32();
            break;
          }
          case 632: {
            ExchangeFinalReward = input.ReadInt32();
            break;
          }
          // Tag 640: field 80, raw bytes (128, 5).
          case 640: {
            AllianceTreasureOpenTimes = input.ReadInt32();
            break;
          }
          case 648: {
            AllianceTreasureHelpTimes = input.ReadInt32();
            break;
          }
          case 656: {
            AllianceTreasureRefreshCost = input.ReadInt32();
            break;
          }
          case 664: {
            AllianceTreasureFreeRefresh = input.ReadInt32();
            break;
          }
          case 672: {
            AllianceTreasureRefreshDuration = input.ReadInt32();
            break;
          }
          case 680: {
            FirstBindRewardType = input.ReadInt32();
            break;
          }
          case 688: {
            FirstBindRewardID = input.ReadInt32();
            break;
          }
          case 696: {
            FirstBindRewardValue = input.ReadInt32();
            break;
          }
          case 704: {
            WallsShowModelAreaX = input.ReadInt32();
            break;
          }
          case 712: {
            WallsShowModelAreaY = input.ReadInt32();
            break;
          }
          case 720: {
            WarehouseDailySave = input.ReadInt32();
            break;
          }
          case 728: {
            WarehouseCapacity = input.ReadInt32();
            break;
          }
          case 736: {
            WarehouseDailyBoost = input.ReadInt32();
            break;
          }
          case 744: {
            WarehouseCapacityBoost = input.ReadInt32();
            break;
          }
          case 752: {
            AllianceFortressRound = input.ReadInt32();
            break;
          }
          case 760: {
            ScoutCost = input.ReadInt32();
            break;
          }
          // Tag 768: field 96, raw bytes (128, 6).
          case 768: {
            TalentResertCost = input.ReadInt32();
            break;
          }
          case 776: {
            TalentResertItem = input.ReadInt32();
            break;
          }
          case 784: {
            TalentSwitchCost = input.ReadInt32();
            break;
          }
          case 792: {
            QuestOpenLevel = input.ReadInt32();
            break;
          }
          case 800: {
            WorldmapSideLength = input.ReadInt32();
            break;
          }
          case 808: {
            DefaultHelpLength = input.ReadInt32();
            break;
          }
          case 816: {
            DefaultHelpTime = input.ReadInt32();
            break;
          }
          case 824: {
            FirstAllianceReward = input.ReadInt32();
            break;
          }
          case 832: {
            CanWeight = input.ReadInt32();
            break;
          }
          case 840: {
            StealWeight = input.ReadInt32();
            break;
          }
          case 848: {
            OilWeight = input.ReadInt32();
            break;
          }
          case 856: {
            PowderWeight = input.ReadInt32();
            break;
          }
          case 864: {
            RangeForSpeed = input.ReadInt32();
            break;
          }
          case 872: {
            UnlockVIPCommanderCenterLv = input.ReadInt32();
            break;
          }
          case 880: {
            TeamGeneralNum = input.ReadInt32();
            break;
          }
          case 888: {
            BossMarch = input.ReadInt32();
            break;
          }
          // Tag 896: field 112, raw bytes (128, 7).
          case 896: {
            BossHurttime = input.ReadInt32();
            break;
          }
          case 904: {
            BossMaxnumber = input.ReadInt32();
            break;
          }
          case 912: {
            BossLimit = input.ReadInt32();
            break;
          }
          case 920: {
            BattleLimit = input.ReadInt32();
            break;
          }
          case 928: {
            AllianceGiftLimit = input.ReadInt32();
            break;
          }
          // Tag 938 = 117 × 8 + 2: a string.
          case 938: {
            TutorialVersion = input.ReadString();
            break;
          }
          case 944: {
            MightiestGeneralFirstOpen = input.ReadInt32();
            break;
          }
          case 952: {
            MightiestGeneralSpecialGap = input.ReadInt32();
            break;
          }
          // Tag 962 = 120 × 8 + 2: a string.
          case 962: {
            TracerouteMCCMNC = input.ReadString();
            break;
          }
          // Tag 970 = 121 × 8 + 2: the last string case.
          case 970: {
            TracerouteAddress = input.ReadString();
            break;
          }
          case 976: {
            CommandCenterToBrokenProtectiveScreen = input.ReadInt32();
            break;
          }
          case 984: {
            FirstMiniPack = input.ReadInt32();
            break;
          }
          case 992: {
            FirstMiniPackBtn = input.ReadInt32();
            break;
          }
          case 1000: {
            SecondConstructionQueue = input.ReadInt32();
            break;
          }
          case 1008: {
            CitySmoke = input.ReadInt32();
            break;
          }
          case 1016: {
            CityFire = input.ReadInt32();
            break;
          }
          // Tag 1024: field 128, raw bytes (128, 8).
          case 1024: {
            CompensationBottomLine = input.ReadInt32();
            break;
          }
          case 1032: {
            DeathCompensationRatio = input.ReadInt32();
            break;
          }
          case 1040: {
            DisabilityCompensationRatio = input.ReadInt32();
            break;
          }
          case 1048: {
            MercenarySupernumerary = input.ReadInt32();
            break;
          }
          case 1056: {
            MercenaryCoefficient = input.ReadInt32();
            break;
          }
          case 1064: {
            FortressConfig = input.ReadInt32();
            break;
          }
          case 1072: {
            GeneralEquipmentBag = input.ReadInt32();
            break;
          }
          case 1080: {
            SecondBuildQueue = input.ReadInt32();
            break;
          }
          case 1088: {
            QuickSwap = input.ReadInt32();
            break;
          }
          case 1096: {
            TestOrderValue = input.ReadInt32();
            break;
          }
          case 1104: {
            QuickSwapUnlock = input.ReadInt32();
            break;
          }
          case 1112: {
            AllianceAbbreviation = input.ReadInt32();
            break;
          }
          case 1120: {
            IdleGuideCityLevel = input.ReadInt32();
            break;
          }
          case 1128: {
            IdleGuidePlayerLevel = input.ReadInt32();
            break;
          }
          case 1136: {
            IdleGuideTime = input.ReadInt32();
            break;
          }
          case 1144: {
            IdleGuideOpen = input.ReadInt32();
            break;
          }
          // Tag 1152: field 144, raw bytes (128, 9).
          case 1152: {
            FirstRecharge = input.ReadInt32();
            break;
          }
          // Tag 1160: field 145, the highest field number; any larger tag goes to the default case
          // and is skipped.
          case 1160: {
            DailyPackageReward = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
