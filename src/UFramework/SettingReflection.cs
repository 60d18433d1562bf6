/*
 * Builds the Protocol Buffers file descriptor for the Setting and Setting_ARRAY message types and
 * exposes it so the protobuf runtime can reflect over those types. A static constructor decodes an
 * embedded base64 payload into bytes. It passes them to FileDescriptor.FromGeneratedCode together
 * with a table that binds each described message to its CLR type, its parser and its property
 * names. The resulting descriptor is kept in a private static field and read through the
 * Descriptor property. Because all of the setup happens in the static constructor, the first touch
 * of any static member runs it, and the runtime makes sure it runs at most once.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from Setting.proto</summary>
  public static class SettingReflection {
    #region Descriptor
    /// <summary>File descriptor for Setting.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter executes, so callers see the
      // finished descriptor rather than null. If that constructor threw, this access and every
      // later one fails with TypeInitializationException instead of returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, by the static constructor, and read only through Descriptor. Nothing else
    /// in this class assigns it, so its value is fixed for the lifetime of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// C# defers this constructor until the first access to a static member of the class, and the
    /// runtime serializes it across threads. Any failure here, whether from bad base64 or a
    /// descriptor that cannot be built, leaves the class unusable for the rest of the process.
    /// </summary>
    static SettingReflection() {
      // string.Concat joins the literals in the order they are written, and the result must be
      // valid base64 as a whole. If a chunk is reordered, dropped or edited, the decoded bytes
      // change. Convert.FromBase64String throws FormatException when the joined length or padding
      // is invalid. Otherwise the corrupted bytes reach FromGeneratedCode, which then fails to
      // parse them or builds a different descriptor. The bytes form a serialized file descriptor,
      // so any edit must replace the whole payload consistently.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL1NldHRpbmcucHJvdG8SCnVGcmFtZXdvcmsi8x4KB1Nl",
            "dHRpbmcSCgoCSWQYASABKAUSFgoOVGltZVBlclN0YW1pbmEYAiABKAUSFQoN",
            "Q29tbWlzc2lvbk51bRgDIAEoBRIdChVDb21taXNzaW9uUmVmcmVzaFRpbWUY",
            "BCABKAUSHQoVQ29tbWlzc2lvbkNvdW50UGVyRGF5GAUgASgFEh8KF0F1dG9D",
            "b21taXNzaW9uQ29sb3JSYXRlGAYgASgJEhsKE0NvbW1pc3Npb25Db2xvclJh",
            "dGUYByABKAkSIgoaQ29tbWlzc2lvbkZyZWVSZWZyZXNoVGltZXMYCCABKAUS",
            "GgoSQ29tbWlzc2lvbk5lZWRJdGVtGAkgASgFEh0KFUNvbW1pc3Npb25SZWZy",
            "ZXNoQ29zdBgKIAEoBRIcChRDb21taXNzaW9uUmV3YXJkUmF0ZRgLIAEoCRIa",
            "ChJNYXhDb3VudEJ1eVN0YW1pbmEYDCABKAUSEwoLU3RhbWluYUNvc3QYDSAB",
            "KAUSFAoMU3RhbWluYVZhbHVlGA4gASgFEhIKClJlbmFtZUNvc3QYDyABKAUS",
            "DwoHTmFtZUxlbhgQIAEoCRIYChBTaG9wUmVmcmVzaENsb2NrGBEgASgJEhgK",
            "EFNob3BSZWZyZXNoVGltZXMYEiABKAUSFwoPU2hvcFJlZnJlc2hDb3N0GBMg",
            "ASgFEiEKGVJlbW92ZU91dEJ1aWxkaW5nTmVlZEl0ZW0YFCABKAUSGQoRSW5p",
            "dE1hcmNoUXVldWVOdW0YFSABKAUSFAoMTW92ZUNpdHlDb3N0GBYgASgFEhgK",
            "EE1vdmVDaXR5TmVlZEl0ZW0YFyABKAUSHQoVU3VnZ2VzdFVubG9ja0FyZWFS",
            "YXRlGBggASgFEhUKDVRyYWluUXVldWVOdW0YGSABKAUSGAoQQnVpbGRpbmdR",
            "dWV1ZU51bRgaIAEoBRIgChhDb25maWd1cmF0aW9ub2Zmb3JtYXRpb24YGyAB",
            "KAUSGgoSTW9uc3RlclN0YW1pbmFDb3N0GBwgASgFEhYKDlN0cmVuZ3RoRWZm",
            "ZWN0GB0gASgFEhUKDVN0YW1pbmFFZmZlY3QYHiABKAUSGQoRR3VpZGVQbGF5",
            "ZXJDaXR5SWQYHyABKAUSGAoQR3VpZGVFbmVteUNpdHlJZBggIAEoBRITCgtH",
            "dWlkZVRlYW1JZBghIAEoBRIUCgxHdWlkZUVuZW15SWQYIiABKAUSGQoRR3Vp",
            "ZGVNYWlsVGVhbURhdGEYIyADKAUSGgoSR3VpZGVNYWlsRW5lbXlEYXRhGCQg",
            "AygFEhYKDkd1aWRlTW9uc3RlcklkGCUgASgFEhsKE0ZvcmNlUm9hZENvb3Jk",
            "aW5hdGUYJiABKAkSHAoURGVmYXVsdExlYWd1ZU1lbWJlcnQYJyABKAUSGQoR",
            "RGVmYXVsdExlYWd1ZUNvc3QYKCABKAUSFgoOTm9ybWFsRnJlZVRpbWUYKSAB",
            "KAUSGQoRU2F0ZWxsaXRlSGlnaFRpbWUYKiABKAUSEwoLQnJlYWNoVGltZXMY",
            "KyABKAUSHgoWVGltZVBlckNvbXBhaWduU3RhbWluYRgsIAEoBRIiChpNYXhD",
            "b3VudEJ1eUNvbXBhaWduU3RhbWluYRgtIAEoBRIbChNDb21wYWlnblN0YW1p",
            "bmFDb3N0GC4gASgFEhwKFENvbXBhaWduU3RhbWluYVZhbHVlGC8gASgFEhcK",
            "D1NjaWVuY2VRdWV1ZU51bRgwIAEoBRIZChFUYWxlbnRQbGFuVW5sb2NrMhgx",
            "IAEoCRIZChFUYWxlbnRQbGFuVW5sb2NrMxgyIAEoCRIaChJDaGFuZ2VBbGxp",
            "YW5jZU5hbWUYMyABKAUSGgoSRG9uYXRlUmVzdG9yZVNwZWVkGDQgASgFEhUK",
            "DURvbmF0ZU1heFRpbWUYNSABKAUSIAoYUmVjb21tZW5kQWxsaWFuY2VUZWNo",
            "TnVtGDYgASgFEhIKCkRvbmF0ZUNvaW4YNyABKAUSFQoNUmVjb3ZlckRvbmF0",
            "ZRg4IAEoBRIZChFJbnZpdGVOdW1iZXJMaW1pdBg5IAEoBRIWCg5Xb3VuZFBy",
            "b3BvdGlvbhg6IAEoBRIWCg5Gb3JtYXRpb25MZW50aBg7IAEoCRIfChdDaGFu",
            "Z2VBbGxpYW5jZUFiYnJlTmFtZRg8IAEoBRIXCg9EZWZhdWx0TG9yZEljb24Y",
            "PSABKAkSGQoRRGVmYXVsdExvcmRBdmF0YXIYPiABKAkSGQoRQWxsaWFuY2VO",
            "YW1lTGVudGgYPyABKAkSGgoSQWxsaWFuY2VBYmJyZUxlbnRoGEAgASgJEhoK",
            "EkFsbGlhbmNlSW50cm9MZW50aBhBIAEoCRIbChNBbGxpYW5jZU5vdGljZUxl",
            "bnRoGEIgASgJEiIKGkJsYWNrTWFya2V0UmVmcmVzaEZyZWVUaW1lGEMgASgF",
            "Eh4KFkJsYWNrTWFya2V0UmVmcmVzaFRpbWUYRCABKAUSHgoWQmxhY2tNYXJr",
            "ZXRDb3VudFBlckRheRhFIAEoBRISCgpNYXhTdGFtaW5hGEYgASgFEhUKDU1h",
            "eENoZXN0Q291bnQYRyABKAUSGwoTVHJhaW5pbmdTcGVlZFVwVGltZRhIIAEo",
            "BRIXCg9CYXNpY1Njb3V0U3BlZWQYSSABKAISHQoVTW9uc3RlclNwZWVkUGFy",
            "YW1ldGVyGEogASgCEhMKC0ZyaWVuZExpbWl0GEsgASgFEhcKD0ZyaWVuZEFw",
            "cGx5VGltZRhMIAEoBRIXCg9GcmllbmRHaWZ0TGltaXQYTSABKAUSHAoURXhj",
            "aGFuZ2VOb3JtYWxSZXdhcmQYTiABKAUSGwoTRXhjaGFuZ2VGaW5hbFJld2Fy",
            "ZBhPIAEoBRIhChlBbGxpYW5jZVRyZWFzdXJlT3BlblRpbWVzGFAgASgFEiEK",
            "GUFsbGlhbmNlVHJlYXN1cmVIZWxwVGltZXMYUSABKAUSIwobQWxsaWFuY2VU",
            "cmVhc3VyZVJlZnJlc2hDb3N0GFIgASgFEiMKG0FsbGlhbmNlVHJlYXN1cmVG",
            "cmVlUmVmcmVzaBhTIAEoBRInCh9BbGxpYW5jZVRyZWFzdXJlUmVmcmVzaER1",
            "cmF0aW9uGFQgASgFEhsKE0ZpcnN0QmluZFJld2FyZFR5cGUYVSABKAUSGQoR",
            "Rmlyc3RCaW5kUmV3YXJkSUQYViABKAUSHAoURmlyc3RCaW5kUmV3YXJkVmFs",
            "dWUYVyABKAUSGwoTV2FsbHNTaG93TW9kZWxBcmVhWBhYIAEoBRIbChNXYWxs",
            "c1Nob3dNb2RlbEFyZWFZGFkgASgFEhoKEldhcmVob3VzZURhaWx5U2F2ZRha",
            "IAEoBRIZChFXYXJlaG91c2VDYXBhY2l0eRhbIAEoBRIbChNXYXJlaG91c2VE",
            "YWlseUJvb3N0GFwgASgFEh4KFldhcmVob3VzZUNhcGFjaXR5Qm9vc3QYXSAB",
            "KAUSHQoVQWxsaWFuY2VGb3J0cmVzc1JvdW5kGF4gASgFEhEKCVNjb3V0Q29z",
            "dBhfIAEoBRIYChBUYWxlbnRSZXNlcnRDb3N0GGAgASgFEhgKEFRhbGVudFJl",
            "c2VydEl0ZW0YYSABKAUSGAoQVGFsZW50U3dpdGNoQ29zdBhiIAEoBRIWCg5R",
            "dWVzdE9wZW5MZXZlbBhjIAEoBRIaChJXb3JsZG1hcFNpZGVMZW5ndGgYZCAB",
            "KAUSGQoRRGVmYXVsdEhlbHBMZW5ndGgYZSABKAUSFwoPRGVmYXVsdEhlbHBU",
            "aW1lGGYgASgFEhsKE0ZpcnN0QWxsaWFuY2VSZXdhcmQYZyABKAUSEQoJQ2Fu",
            "V2VpZ2h0GGggASgFEhMKC1N0ZWFsV2VpZ2h0GGkgASgFEhEKCU9pbFdlaWdo",
            "dBhqIAEoBRIUCgxQb3dkZXJXZWlnaHQYayABKAUSFQoNUmFuZ2VGb3JTcGVl",
            "ZBhsIAEoBRIiChpVbmxvY2tWSVBDb21tYW5kZXJDZW50ZXJMdhhtIAEoBRIW",
            "Cg5UZWFtR2VuZXJhbE51bRhuIAEoBRIRCglCb3NzTWFyY2gYbyABKAUSFAoM",
            "Qm9zc0h1cnR0aW1lGHAgASgFEhUKDUJvc3NNYXhudW1iZXIYcSABKAUSEQoJ",
            "Qm9zc0xpbWl0GHIgASgFEhMKC0JhdHRsZUxpbWl0GHMgASgFEhkKEUFsbGlh",
            "bmNlR2lmdExpbWl0GHQgASgFEhcKD1R1dG9yaWFsVmVyc2lvbhh1IAEoCRIh",
            "ChlNaWdodGllc3RHZW5lcmFsRmlyc3RPcGVuGHYgASgFEiIKGk1pZ2h0aWVz",
            "dEdlbmVyYWxTcGVjaWFsR2FwGHcgASgFEhgKEFRyYWNlcm91dGVNQ0NNTkMY",
            "eCABKAkSGQoRVHJhY2Vyb3V0ZUFkZHJlc3MYeSABKAkSLQolQ29tbWFuZENl",
            "bnRlclRvQnJva2VuUHJvdGVjdGl2ZVNjcmVlbhh6IAEoBRIVCg1GaXJzdE1p",
            "bmlQYWNrGHsgASgFEhgKEEZpcnN0TWluaVBhY2tCdG4YfCABKAUSHwoXU2Vj",
            "b25kQ29uc3RydWN0aW9uUXVldWUYfSABKAUSEQoJQ2l0eVNtb2tlGH4gASgF",
            "EhAKCENpdHlGaXJlGH8gASgFEh8KFkNvbXBlbnNhdGlvbkJvdHRvbUxpbmUY",
            "gAEgASgFEh8KFkRlYXRoQ29tcGVuc2F0aW9uUmF0aW8YgQEgASgFEiQKG0Rp",
            "c2FiaWxpdHlDb21wZW5zYXRpb25SYXRpbxiCASABKAUSHwoWTWVyY2VuYXJ5",
            "U3VwZXJudW1lcmFyeRiDASABKAUSHQoUTWVyY2VuYXJ5Q29lZmZpY2llbnQY",
            "hAEgASgFEhcKDkZvcnRyZXNzQ29uZmlnGIUBIAEoBRIcChNHZW5lcmFsRXF1",
            "aXBtZW50QmFnGIYBIAEoBRIZChBTZWNvbmRCdWlsZFF1ZXVlGIcBIAEoBRIS",
            "CglRdWlja1N3YXAYiAEgASgFEhcKDlRlc3RPcmRlclZhbHVlGIkBIAEoBRIY",
            "Cg9RdWlja1N3YXBVbmxvY2sYigEgASgFEh0KFEFsbGlhbmNlQWJicmV2aWF0",
            "aW9uGIsBIAEoBRIbChJJZGxlR3VpZGVDaXR5TGV2ZWwYjAEgASgFEh0KFElk",
            "bGVHdWlkZVBsYXllckxldmVsGI0BIAEoBRIWCg1JZGxlR3VpZGVUaW1lGI4B",
            "IAEoBRIWCg1JZGxlR3VpZGVPcGVuGI8BIAEoBRIWCg1GaXJzdFJlY2hhcmdl",
            "GJABIAEoBRIbChJEYWlseVBhY2thZ2VSZXdhcmQYkQEgASgFIjMKDVNldHRp",
            "bmdfQVJSQVkSIgoFaXRlbXMYASADKAsyEy51RnJhbWV3b3JrLlNldHRpbmdi",
            "BnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Setting), global::UFramework.Setting.Parser, new[]{ "Id", "TimePerStamina", "CommissionNum", "CommissionRefreshTime", "CommissionCountPerDay", "AutoCommissionColorRate", "CommissionColorRate", "CommissionFreeRefreshTimes", "CommissionNeedItem", "CommissionRefreshCost", "CommissionRewardRate", "MaxCountBuyStamina", "StaminaCost", "StaminaValue", "RenameCost", "NameLen", "ShopRefreshClock", "ShopRefreshTimes", "ShopRefreshCost", "RemoveOutBuildingNeedItem", "InitMarchQueueNum", "MoveCityCost", "MoveCityNeedItem", "SuggestUnlockAreaRate", "TrainQueueNum", "BuildingQueueNum", "Configurationofformation", "MonsterStaminaCost", "StrengthEffect", "StaminaEffect", "GuidePlayerCityId", "GuideEnemyCityId", "GuideTeamId", "GuideEnemyId", "GuideMailTeamData", "GuideMailEnemyData", "GuideMonsterId", "ForceRoadCoordinate", "DefaultLeagueMembert", "DefaultLeagueCost", "NormalFreeTime", "SatelliteHighTime", "BreachTimes", "TimePerCompaignStamina", "MaxCountBuyCompaignStamina", "CompaignStaminaCost", "CompaignStaminaValue", "ScienceQueueNum", "TalentPlanUnlock2", "TalentPlanUnlock3", "ChangeAllianceName", "DonateRestoreSpeed", "DonateMaxTime", "RecommendAllianceTechNum", "DonateCoin", "RecoverDonate", "InviteNumberLimit", "WoundPropotion", "FormationLenth", "ChangeAllianceAbbreName", "DefaultLordIcon", "DefaultLordAvatar", "AllianceNameLenth", "AllianceAbbreLenth", "AllianceIntroLenth", "AllianceNoticeLenth", "BlackMarketRefreshFreeTime", "BlackMarketRefreshTime", "BlackMarketCountPerDay", "MaxStamina", "MaxChestCount", "TrainingSpeedUpTime", "BasicScoutSpeed", "MonsterSpeedParameter", "FriendLimit", "FriendApplyTime", "FriendGiftLimit", "ExchangeNormalReward", "ExchangeFinalReward", "AllianceTreasureOpenTimes", "AllianceTreasureHelpTimes", "AllianceTreasureRefreshCost", "AllianceTreasureFreeRefresh", "AllianceTreasureRefreshDuration", "FirstBindRewardType", "FirstBindRewardID", "FirstBindRewardValue", "WallsShowModelAreaX", "WallsShowModelAreaY", "WarehouseDailySave", "WarehouseCapacity", "WarehouseDailyBoost", "WarehouseCapacityBoost", "AllianceFortressRound", "ScoutCost", "TalentResertCost", "TalentResertItem", "TalentSwitchCost", "QuestOpenLevel", "WorldmapSideLength", "DefaultHelpLength", "DefaultHelpTime", "FirstAllianceReward", "CanWeight", "StealWeight", "OilWeight", "PowderWeight", "RangeForSpeed", "UnlockVIPCommanderCenterLv", "TeamGeneralNum", "BossMarch", "BossHurttime", "BossMaxnumber", "BossLimit", "BattleLimit", "AllianceGiftLimit", "TutorialVersion", "MightiestGeneralFirstOpen", "MightiestGeneralSpecialGap", "TracerouteMCCMNC", "TracerouteAddress", "CommandCenterToBrokenProtectiveScreen", "FirstMiniPack", "FirstMiniPackBtn", "SecondConstructionQueue", "CitySmoke", "CityFire", "CompensationBottomLine", "DeathCompensationRatio", "DisabilityCompensationRatio", "MercenarySupernumerary", "MercenaryCoefficient", "FortressConfig", "GeneralEquipmentBag", "SecondBuildQueue", "QuickSwap", "TestOrderValue", "QuickSwapUnlock", "AllianceAbbreviation", "IdleGuideCityLevel", "IdleGuidePlayerLevel", "IdleGuideTime", "IdleGuideOpen", "FirstRecharge", "DailyPackageReward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Setting_ARRAY), global::UFramework.Setting_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}
