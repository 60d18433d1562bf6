namespace Assets.CustomAssets.Scripts.Model
{
    /// <summary>
    /// One flat enum of audio names, grouped by prefix (City, World, PVP, Campaign, Loading,
    /// Tutorial, Ui or UI, Ambient). No member has an explicit value, so each member's number is
    /// its position counting from 0. Inserting or removing a member shifts the number of every
    /// later member, so any value stored or sent as an int would then name a different sound. The
    /// prefix groups are not contiguous, so a prefix cannot be matched by a single numeric range.
    /// </summary>
    public enum AudioNameEnum
    {
        /// <summary>
        /// The six background music entries take 0 through 5.
        /// </summary>
        City_Default_Backgroundmusic = 0,
        World_Default_Backgroundmusic,
        PVP_Default_Backgroundmusic,
        Campaign_Default_Backgroundmusic,
        Loading_Default_Backgroundmusic,
        Tutorial_Default_Backgroundmusic,
        /// <summary>
        /// Ui_Default_NormalSound is 6.
        /// </summary>
        Ui_Default_NormalSound,
        Ui_Default_ErrorSound,
        Ui_Default_HeroLevelUp,
        Ui_Default_TapToggle,
        Ui_Default_VerticalTapToggle,
        Ui_Default_ActivityCollectingRewards,
        Ui_Default_ConstructionBuild,
        Ui_Default_CommanderLanding,
        Ui_Default_DoneTreasure,
        Ui_Default_LoadingStart,
        Ui_Default_PopupVictory,
        Ui_Default_PopupDefeat,
        Ui_Default_UndoneTreasure,
        Ui_Default_OpenAChest,
        /// <summary>
        /// The prefix changes case from Ui_ to UI_ here, which leaves the numbering unaffected:
        /// UI_Default_EmbattleSave is 20.
        /// </summary>
        UI_Default_EmbattleSave,
        UI_Default_Heal,
        UI_Default_FreeQueue,
        UI_Default_Assault,
        UI_Default_Usecoin,
        UI_Default_Purchase,
        UI_Default_Train,
        UI_Default_TrainImmediately,
        UI_Default_EquipGun,
        UI_Default_CanunlockArea,
        UI_Default_CannotunlockArea,
        UI_Default_BlankGround,
        UI_Default_WeaponDecompose,
        UI_Default_ClickMetal,
        UI_Default_SplitRoad,
        UI_Default_PaveRoad,
        UI_Default_ProtectionCover,
        UI_Default_DeleteAllMail,
        UI_Default_WearMetal,
        UI_Default_AllianceReplenishment,
        UI_Default_DonateFood,
        UI_Default_DonateSteel,
        UI_Default_DonateOil,
        UI_Default_DonateRareEarth,
        UI_Default_EnterAlliance,
        UI_Default_CompositeCommander,
        UI_Default_PlayerUpdatelevel,
        UI_Default_ClickRoyalWorldCity,
        UI_Default_ClickWorldCity,
        UI_Default_RecruitOneTime,
        UI_Default_RecruitFiveTimes,
        UI_Default_MoveCity,
        /// <summary>
        /// Ui_BackSound is 52, after the UI_ run.
        /// </summary>
        Ui_BackSound,
        /// <summary>
        /// City_Default_CollectingRewards is 53, so the City sounds sit far from City background
        /// music at 0.
        /// </summary>
        City_Default_CollectingRewards,
        City_Default_BuildImediately,
        City_Default_BuildEstablished,
        City_Default_PlacingBuilding,
        City_Default_PickUpBuilding,
        City_Default_TapUnlockArea,
        City_Default_EnterWorldOrCity,
        City_Default_CollectingFood,
        City_Default_CollectingOil,
        City_Default_CollectingSteel,
        City_Default_CollectingRareEarth,
        /// <summary>
        /// PVP_Default_BattleVictory is 64.
        /// </summary>
        PVP_Default_BattleVictory,
        PVP_Default_BattleDefeat,
        PVP_Default_ShootingOfInfantry,
        PVP_Default_MovementOfInfantry,
        PVP_Default_DeathOfInfantry,
        PVP_Default_ShootingOfMech,
        PVP_Default_MovementOfMech,
        PVP_Default_DeathOfMech,
        PVP_Default_ShootingOfAirforce,
        PVP_Default_MovementOfAirforce,
        PVP_Default_DeathOfAirforce,
        PVP_Default_ShootingOfTank,
        PVP_Default_MovementOfTank,
        PVP_Default_DeathOfTank,
        PVP_Default_BombOfTank,
        /// <summary>
        /// World_Default_MarchArmyFire is 79.
        /// </summary>
        World_Default_MarchArmyFire,
        World_Default_LowLvBase,
        World_Default_NormalLvBase,
        World_Default_HighLvBase,
        World_Default_ProgressTroop,
        World_Default_RecallTroop,
        World_Default_SpeedupTroop,
        World_Default_DepartTroop,
        World_Default_ArriveTroop,
        World_Default_AttackTroop,
        World_Default_NormalBuildingLvup,
        /// <summary>
        /// Ambient_Default_CommonUpLevel is 90.
        /// </summary>
        Ambient_Default_CommonUpLevel,
        Ambient_Default_OpenInterface,
        Ambient_Default_UnderConstructtion,
        Ambient_Default_UnderConstructtionSpeedup,
        Ambient_Default_WeaponComplete,
        Ambient_Default_CampaignCenter,
        Ambient_Default_CollectMisslelauncher,
        Ambient_Default_CollectAircraft,
        Ambient_Default_CollectSoldier,
        Ambient_Default_CollectTank,
        /// <summary>
        /// UI_ entries resume here at 100, after the Ambient run.
        /// </summary>
        UI_Default_ObtainAchievement,
        UI_Default_ObtainMedal,
        UI_Default_AppearBlackMarket,
        UI_Default_ClickBackpack,
        UI_Default_ClickTalent,
        UI_Default_ClickSitrep,
        UI_Default_ClickAchievement,
        UI_Default_TechnologyClassify,
        UI_Default_LearnTechnology,
        UI_Default_CreatedAlliance,
        /// <summary>
        /// Ambient_CommanderCenter_Upgrade is 110, separated from the other Ambient members at 90
        /// to 99.
        /// </summary>
        Ambient_CommanderCenter_Upgrade,
        UI_Default_ClickMission,
        /// <summary>
        /// World_Thumb_BackgroundMusic is 112, apart from World_Default_Backgroundmusic at 1.
        /// </summary>
        World_Thumb_BackgroundMusic,
        UI_Default_ResertTalent,
        UI_Default_ActiveTalent,
        UI_Default_SwitchSoldier,
        UI_Default_SwitchTank,
        UI_Default_SwitchMissleLauncher,
        UI_Default_SwitchHelocopter,
        /// <summary>
        /// PVP_Default_DeathofMissleLauncher is 119, away from the other PVP members at 64 to 78.
        /// </summary>
        PVP_Default_DeathofMissleLauncher,
        UI_Default_SwitchChapter,
        UI_Default_SwitchCheckpoint,
        UI_Default_CommanderExpUp,
        UI_Default_EnterCommander,
        UI_Default_EnterResourceInterface,
        UI_Default_EnterGeneralInterface,
        UI_Default_EnterRoadlInterface,
        /// <summary>
        /// Last member at 127, so the enum has 128 values.
        /// </summary>
        UI_Default_EnterBuildlInterface
    }
}
