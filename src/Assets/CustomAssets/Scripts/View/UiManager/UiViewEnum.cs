namespace Assets.CustomAssets.Scripts.View.UiManager
{
	/// <summary>
	/// Members from PvpHudView on take implicit values from 0, so inserting or reordering any entry
	/// renumbers every entry after it.
	/// </summary>
	public enum UiViewEnum
    {
        /// <summary>
        /// PvpHudView is 0, the value an unset UiViewEnum holds.
        /// </summary>
        PvpHudView,                   // Pvp界面Ui
        PVEHudView,                   // PVE巡逻界面UI
        BattleReportView,             // 战报
        TaskView,                     // 任务界面
        ChapterTaskGuideRewardsView,// 任务详细界面
        PrivacyAgreementView,
        ChapterTaskView,              // 任务界面ChapterTaskWindow
        PvpStartTipsView,             // 战斗开始提示
        PvpShowcaseView,              // 战前阵型内容展示
        PvpEndResultView,             // Pvp战斗结算界面
        PvpFormationView,             // 战前阵型选择
        ArmyRestraintView,            // 派兵窗体(弓坦步)
        MarchAssistInfoView,          // 行军援助分配界面
        PvpFinalSelectView,	          // 出战战前选择
        FormationChangeSatelliteView,  // 卫星车更换入口
        FormationTeamRenameView,
        /// <summary>
        /// CampaignFormationCheckHeroView is 16, the last of the first seventeen entries.
        /// </summary>
        CampaignFormationCheckHeroView, //战役编队编制检查英雄界面

        /// <summary>
        /// 内城界面
        /// </summary>
        BuildingMenu,                 // 建筑栏
        /// <summary>
        /// BuildingMenu above is 17, so GaChaView is 18; its summary documents that member alone,
        /// not the group.
        /// </summary>
        GaChaView,                    // 募兵界面
        GaChaShowResultView,          // 募兵列表界面
        GaChaShowInfoView,            // 招募武官信息详情上部界面
        GachaCheckHeroInfoView,       // 武官详细信息界面
        FirstGetHeroView, //第一个5星英雄
        MonsterInfo,					// 野怪信息
        SoldierProductionView,        // 生产、升级兵种界面
        SoldierInfoView,		      // 供生产、升级兵种对比之用界面
        SoldierListView,              // 兵种列表界面
        SoldierLevelInfoView,         // 兵种等级升级界面
        DestroySoldierView,           // 解散兵种界面
        SoldierPromotionView, //晋升兵种界面
        TrapInfoView,                 // 炮塔详情界面
        ArmyPvpSkillTipView,   // 兵种战技力详细显示
        SoldierInfoPopupView,         // 兵种界面士兵详情
        TrapView,                     // 炮塔生产升级界面详情
        DestroyTrapView,              // 解散炮台提示界面
        ShopAndBackView,              // 商店与背包界面
        GetRewardsView,               // 获得奖励界面
        ResourceView,
        ResourceUseView,              // 资源消耗与收获界面
        ItemSpeedUpView,              // 使用物品加速界面
        UseSpeedItemView,             // 使用物品资源加速界面
        UseResourceItemView,          // 使用物品资源界面
        UseItemWithTargetView, // 使用物品需要选择目标界面
        SelectItemView, // 选择物品界面
        HospitalNewView, // 医院界面
        /// <summary>
        /// 设置模块
        /// </summary>
        SettingView,                  // 设置菜单界面
        /// <summary>
        /// SettingView above is 45, so UserLANGUAGE is 46.
        /// </summary>
        UserLANGUAGE,                 // 语言设置界面
        UserOPTIONS,                  // 选项设置界面
        UserNotificationSetView,      // 消息推送设置
        AccountLinkView, // 账号绑定界面
	    AccountLinkBindView, // 账号绑定界面(New)
        AccountLinkSwitchLoginView, //账号绑定中的更换登录界面
        AccountUnoRegistedView, // UNO 账号绑定
        AccountUnoLoginView, // UNO账号登录
        PveSweepRewardView,                  // 扫荡界面

        /// <summary>
        /// 派遣任务
        /// </summary>
        CommisionTaskView,                // 派遣任务界面
        /// <summary>
        /// CommisionTaskView above is 55, so CommanderTaskView is 56.
        /// </summary>
        CommanderTaskView,              // 指挥官任务
        CommisionTaskHeroSelectView,      // 派遣任务武官选择界面
        CommanderTaskRefreshView,        //指挥官任务刷新界面
        CommanderTaskHeroSelectView,     //指挥官任务武官选择界面

        /// <summary>
        /// 服务器界面
        /// </summary>
        ServerInterfaceView,           // 服务器界面

        /// <summary>
        /// 排行榜界面
        /// </summary>
        RankingView,//排行榜界面
        /// <summary>
        /// ServerInterfaceView is 60 and RankingView 61, so RankingMenuView is 62.
        /// </summary>
        RankingMenuView, //排行榜菜单
        NormalDescriptionView,
        NormalLevelUpTextView, // 主城浮动文字组件

        /// <summary>
        /// 活动界面
        /// </summary>
        ActivityCenterView, // 活动界面 UIMissionCenter -> UIActivityCenter -> Menu_activity
        /// <summary>
        /// ActivityCenterView above is 65.
        /// </summary>
        ActivityAwardView, // 活动奖励界面
        ActivityGiftMoneyView, // 活动礼金界面
        ExchangeRewardActivityView, // 交换奖励活动界面
        BootCampActivityView, // 新兵训练活动界面
        CirculationActivityView, // 流通活动界面
        CirculationActivityPointsView, // 流通活动积分界面
        LoginCalendarView,    //每日登录界面
        ThanksGivingView,       //感恩节界面
        BoxItemDetailView,      //感恩节 道具详情界面
        StrongestLordActivityView, // 战力比拼活动主界面
        StrongestLordActivityRankView, // 战力比拼活动排行界面
        StrongestLordActivityRewardView, // 战力比拼活动奖励界面
        ActivityFirstChargeView, // 活动首冲界面
        RenameView, // 改名界面
        EnergyChargeView,	// 燃料回复界面
        ActivityDailyLoginView,	// 每日登录活动界面

        /// <summary>
        /// 支付相关界面
        /// </summary>
        PaymentView,                  // 充值、礼包界面

        /// <summary>
        /// 钻石界面
        /// </summary>
        DiamondShopView,              // 钻石商店界面
        /// <summary>
        /// PaymentView is 82 and DiamondShopView 83, so DiamondExchangeView is 84.
        /// </summary>
        DiamondExchangeView,        // 钻石兑换界面
        WebViewView,                  // 应用内web界面
        DiamondGiftPackageDetailsView, // 钻石礼包界面
        PlayerPanelView, // 玩家面板界面
        CommanderView, //指挥官master界面
        CommanderUpgradeView, // 指挥官技能升级界面
        ChangeCharacterViewNew, //更换主角界面
        CommanderSelectHeaderView, //指挥官选择头像界面
        GeneralTalentUpgradeView, //武官天赋技能升级界面
        GeneralTalentView, //武官天赋界面
        GeneralTalentDetailView,     //武官天赋技能总览界面
        GeneralTalentMainView,	//武官天赋界面
        GeneralTalentNewView, 	// 武官天赋(New)
        ResetItemNotEnoughBoard,  //洗髓卡不足
        /// <summary>
        /// 建造相关界面
        /// </summary>
        BuildingListView,                 // 建造建筑物界面
        /// <summary>
        /// BuildingListView above is 98.
        /// </summary>
        BuildingDetailView,               // 建筑物详情界面
        BuildSecondQueueTipView,           // 第二队列开放提示窗
        ShopBuyView,                       // 商店购买界面
        CollectionMarkView,               // 收藏图标
        CollectionListView,               // 收藏列表
        CoordFindView,                    // 坐标查找界面
        PveHomeNewView,                    // 新建城主界面
        SubBuildingListView,		  // 建造子建筑列表界面
        WorldSearchView,                  // 世界搜索界面
        MoveCityView,                     // 搬迁城市界面
        SmallMapView,                     // 小地图界面
        MarchSpeedupView,                 // 行军加速界面
        AncillaryHandbookView,            // 舶来指南界面
        AncillaryMakeView, // 舶来制作界面
        DetectView,                       // 侦测详情界面
        MailListView,                     // 邮件界面Header

        ScoutedReportView,			// 被侦查到的报告界面
        ScoutReportView,				// 侦查报告界面
        CollectionReportView,			// 采集返回报告界面
        MonsterReportView,            // 野怪报告界面
        MailAllianceInviteView,		// 联盟邀请的邮件界面
        BattleWorldBossReportView,	// 世界Boss的战斗报告
        InnerCityUnlockInfoView,	// 内城解锁信息界面
        NormalRemindPopView,			// 引导界面
        TaskItemInfoView,              // 任务入口界面
        ForceGuideView,               //强制指向界面 
        ToWorldAniView,               // 返回大地图的动画层
        BuyResourcesView,                 // 兑换资源界面
        GetRewardsItemView,             // 获得奖励提示界面
        HeroSelectView,              // 英雄选择界面
        HeroNewView,
        HeroDetailView, // 英雄详情界面
        HeroDetailNewView, // 英雄详情界面（New）
        HeroRisingRankView,   // 英雄升阶界面
        HeroUseExpItemView,     // 英雄使用经验道具界面
        HeroLevelUpView, // 英雄升级界面
        HeroStudyPopupView, // 英雄研究对话界面
        HeroTalentView, // 英雄天赋界面
        EnemyAttackView,                     // 抵御进攻提示界面
        WeaponChangeView, // 武器更换界面
        WeaponSelectView,                // 武器选择界面
        WeaponBuildView,                  // 建造改装界面
        PartSynthesisView, // 零件合成详情界面
        PopulationSettingView,        // 人口结构设置界面
        CityPowerView,                    // 供电信息界面
        ProsperityView,                   // 繁荣度查看界面 
        RadarView,                            // 侦测雷达建筑界面
        MarchDetailsView, // 行军详情界面
        SatelliteView,                   // 卫星车界面
        SatelliteNewView, // 卫星车界面(New)
        SatelliteInfoView, // 卫星车商店购买界面
        BlackMarketView, // 黑市界面
        BlackMarketBuyItemView, // 购买黑市物品界面
        CityToneUpView,               //城市提升界面
        GuideFingerTipView,           // 强制引导指针
		NormalLineTextView,		//浮动文字提示
        ServerNoticeView,           //服务器公告界面
        ChatView,                            // 聊天界面
        CityDefenseView,                // 城市防御详情界面
        ChooseFlagView, // 选择旗帜界面
        /// <summary>
        /// 联盟相关界面
        /// </summary>
        AllianceResourcesTipsView,      // 联盟资源贡献值提示页面
	    /// <summary>
	    /// AllianceResourcesTipsView above is 159.
	    /// </summary>
	    AllianceFirstRewardView, // 联盟创建首次奖励
        AllianceCreateView,                // 联盟建立页面
        AllianceRecommendList,             // 联盟推荐列表
        AllianceView,                      // 联盟最外层界面
        AllianceBattleStateView,          // 联盟战争状态界面
        AllianceCheckInfoView,          // 查看他人联盟信息界面
        AllianceIconSelectView, // 联盟图标选择界面
        AllianceMemberListView, // 联盟成员列表界面
        AllianceCheckMemberListView,    // 查看其他联盟成员
        AllianceMemberApplyView,           // 联盟成员申请列表界面
        AllianceSetLimitView,              // 联盟审核等级设置界面
        AllianceMemberOperateView,         // 联盟成员操作选项界面
        AllianceAttrChangeView,         // 官职调整界面
        AllianceLogView,                // 联盟成记录的界面
        AllianceShopView,               // 联盟商店界面
        AllianceStockView,              // 联盟库存界面
        AllianceShopSelectNumView,      // 联盟商店购买选择数量界面
        AllianceDonateRankView,         // 联盟贡献排名界面
        AllianceCheckAuthorityView,     // 联盟查看权限界面
        AllianceShopReplenishmentView,  // 联盟商店补给界面
        AllianceTechnologyView,         // 联盟科技界面
        AllianceTechnologyDonateView,   // 联盟献金科技界面
        AllianceRankView,               // 联盟排名界面
        AllianceRenameTitleView,        // 联盟重命名头衔界面
        AllianceHelpView, // 联盟援助
        AllianceAggregationTimeView, // 联盟集结时间界面
        AllianceBuildingListView,     // 联盟建造界面
        AllianceTreasureView, // 联盟宝藏借阅界面
        AllianceRecordView, // 联盟事件记录界面
        AllianceBuildingDetailView, // 联盟建筑详情界面
        AllianceCounterattackView, // 联盟反击界面
        AllianceCounterattackRewardsView, // 联盟反击奖励界面
        AllianceAggregationView, // 联盟集结
        AllianceGiftView, // 联盟礼物界面
        AllianceGiftInfoPopUpView, // 联盟礼物界面详情
        /// <summary>
        /// 挑战指挥官模块
        /// </summary>
        CampaignView,                   // 指挥官挑战页面
        /// <summary>
        /// CampaignView above is 195.
        /// </summary>
        CampaignCheckPointView,		//指挥官挑战总关卡
        SweepView,                      // 扫荡界面
        CommonRewardView,               // 通用奖励界面
        CampaignCheckBoxView,           //指挥官选择箱子界面
        CampaignEndResultView,          // 指挥官战斗结算弹窗
        CampaignGetHeroView,             //攻关获得武官界面
        Notification, //通知信息

        MailTipPopupView,	//邮件详情浮动界面
        BattleSettingView,   // 战斗设置
        
        TaskScreenView,	// 任务筛选界面
        PveResultView,	// PVE战报界面
        PvpEndReportView,	//PVP战报结算界面

        MailRewardView, // 邮件奖励界面

        InnerCityLockBoard, //锁定指示牌
        BuildConfirmView,//建筑建造确认界面
        /// <summary>
        /// 科研界面
        /// </summary>
        ScienceView,//科研主界面
        /// <summary>
        /// ScienceView above is 211.
        /// </summary>
        ScienceSubView,//科研子界面

        ScienceResearchView,//科研升级界面
        
        /// <summary>
        /// 任命
        /// </summary>
        AppointHeroView,
        AppointSelectHeroView,
        AppointCompleteView,

        CityHallDetail,
        CityHallBonusDetail, // 城市繁荣度奖励界面

        RoadBuildView,          // 道路编辑界面

        ChestUiView,            //宝箱
        
        HarbourUiView,          //舶来界面
        /// <summary>
        /// 雇佣军相关界面
        /// </summary>
        HeroAcademyView,          // 雇佣军界面
        HeroAcademySelectView, // 雇佣军选择界面
        StoreBuyItemView, // 商店物品购买界面
        StoreGetItemView, // 商店奖励获得界面

        /// <summary>
        /// Vip
        /// </summary>
        VipView,          // vip
        VipDayLoginView, // vip每日登录页

        /// <summary>
        /// 神秘科技相关界面
        /// </summary>
        MysteryTechnologyView,   // 密码技术研究院
        MachineDetailsView,        // 零件详情
        MachineComponentView,       //零件组件

        /// <summary>
        /// 友情相关界面
        /// </summary>
        FriendSearchView, // 友情界面
        FriendView,

        WorldTileDetailView,		//地图块详情界面
        
        /// <summary>
        /// 世界boss
        /// </summary>
        WorldBossView,		//世界Boss界面
        WorldBossIntroductionView,//世界Boss引导界面
        //城墙
        CityWallView,
        
        /// <summary>
        /// 迁城界面
        /// </summary>
        ResetCityPositionPopView, // 迁城界面
        CityWallInfoPopView, //进入城墙界面
        CityWallAssignCommanderView, //城墙分配指挥官
        SelectAssignCommanderView,

        /// <summary>
        /// 成就界面
        /// </summary>
        AchievementView,//成就界面
        /// <summary>
        /// AchievementView above is 241; the new and old achievement views are separate values.
        /// </summary>
        AchievementNewView,//成就界面(新版)
        AchievementInfoView,//小成就界面
        AchievementMedalLevelView,//勋章等级界面
        AchievementChooseMedalView,//勋章选择界面
        AchievementDailyRewardView, //成就每日奖励界面
        /// <summary>
        /// 立刻及时系统公告
        /// </summary>
        PopupNoticeView,//通知界面
        
        GiveHeroView,

        /// <summary>
        /// 通用表单界面
        /// </summary>
        NormalFromView,//通用表单界面
        
        PushPopupView,//推送界面

        ItemCommonTipView, //物品信息详情界面

        StoreReviewView, // 新手版商店评价界面

        ResourceLoadingView, // 加载新资源界面。

        CompensationView,                   // 补偿界面

        /// <summary>
        /// 装备相关
        /// </summary>
        EquipmentBagView, //装备界面
        EquipmentBagFilterView,
        EquipDressView, //装备界面
        EquipmentMenuView, //装备界面
        EquipDetailView, //装备界面
        EquipCompoundDisplayView,
        EquipSuitDisplayView,
        EquipCompoundView,
        MaterialCompoundView,
        EquipmentSwapPlanView,
        /// <summary>
        /// EquipmentPlanEditView is 265, the last implicit value, far below the 10000 block.
        /// </summary>
        EquipmentPlanEditView,

        #region -----------------NonUIView
        /// <summary>
        /// Explicit values keep these views fixed however many UI views are added above; implicit
        /// numbering would collide with them only on reaching 10000. The region only folds code in
        /// the editor.
        /// </summary>
        BattleUiView = 10000,                            // 战场界面
        PveShootingUi = 10001,              // PVE巡逻界面
        AssaultBattleUiView = 10002,        // 攻坚战场界面
        #endregion
    }
}
