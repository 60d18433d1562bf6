/// <summary>
/// 建筑详情界面,建筑升级
/// </summary>
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UI = Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
	/// <summary>
	/// Upgrade section of the building detail panel. SetData must run before Update can draw
	/// anything; until then _building is null and the per-frame refresh does nothing.
	/// </summary>
	public class BuildingDetailUpgradeBox : MonoBehaviour
	{
		#region 编辑器参数

		/// <summary>
		/// 跳转到该建筑
		/// </summary>
		public static Action<BuildingBaseModelView> JumpAction;

		/// <summary>
		/// 建造条件
		/// </summary>
		[SerializeField] protected GameObject ConditionBox;

		/// <summary>
		/// 建造资源条件有序挂节点
		/// </summary>
		[SerializeField] protected Transform ResourceConditionParent;

		/// <summary>
		/// 建造条件的奖励
		/// </summary>
		[SerializeField] protected ScrollRect RewardScroll;

		/// <summary>
		/// 资源条件item预制
		/// </summary>
		[SerializeField] protected UpgradeBoxResourceRect ResourceRect;

		/// <summary>
		/// 升级奖励item预制
		/// </summary>
		[SerializeField] protected UpgradeBoxRewardRect RewardRect;

		/// <summary>
		/// 物品条件item预制
		/// </summary>
		[SerializeField] protected UpgradeBoxItemRect ItemRect;

		/// <summary>
		/// 开始升级
		/// </summary>
		[SerializeField] protected Button BuildBtn;

		/// <summary>
		/// 建造时间
		/// </summary>
		[SerializeField] protected Text BuildTimeTxt;

		/// <summary>
		/// 立即完成
		/// </summary>
		[SerializeField] protected Button BuildNowBtn;

		/// <summary>
		/// 立即完成花费codpoint
		/// </summary>
		[SerializeField] protected Text BuildNowGoldTxt;

		/// <summary>
		/// 升级前置建筑
		/// </summary>
		[SerializeField] protected Transform FrontBuildingParent;

		/// <summary>
		/// 升级前置建筑预制
		/// </summary>
		[SerializeField] protected BuildingUpgradeFrontBuildingItemModelView BuildingUpgradeFrontBuildingItemPrefab;

		/// <summary>
		/// 升级前置生产力
		/// </summary>
		[SerializeField] protected Transform FrontProserityParent;

		/// <summary>
		/// 升级前置生产力预制
		/// </summary>
		[SerializeField] protected ProsperityItem Prosperity;

		/// <summary>
		/// BuildingContiditionRoot and BuildingLevelUpRoot are shown as opposites: the condition
		/// root while the building is idle, the level-up root while an upgrade is running. SetData
		/// sets them once, and SetBuildingLevelUpRoot sets them again every frame.
		/// </summary>
		[SerializeField] protected GameObject                                    BuildingContiditionRoot;
		[SerializeField] protected GameObject                                    BuildingLevelUpRoot;
		[SerializeField] protected Text                                          CurrentLevelText;
		[SerializeField] protected Text                                          NextLevelText;
		/// <summary>
		/// The value is the fraction of the upgrade already elapsed, from 0 to 1.
		/// SetBuildingLevelUpRoot recomputes it each frame from the building's start, end and
		/// server time.
		/// </summary>
		[SerializeField] protected Slider                                        BuildingLevelUpTimeSlider;
		[SerializeField] protected Text                                          LevelUpNumText;
		[SerializeField] protected GameObject                                    BuildingSpeedUpRoot;
		[SerializeField] protected GameObject                                    BuildingUpgradeGoldRoot;
		[SerializeField] protected Text                                          BuildingUpgradeGoldNumText;
		[SerializeField] protected Button                                        BuildingUpgradeGoldButton;
		[SerializeField] protected Button                                        BuildingSpeedUpButton;
		/// <summary>
		/// RefreshQueueFullBuildings places one instance of this prefab under
		/// BuildingQueueFullParent for each building that is upgrading. It does this only when the
		/// build queue check fails.
		/// </summary>
		[SerializeField] protected BuildingQueueFullItemModelView                BuildingQueueFullItemPrefab;
		[SerializeField] protected Transform                                     BuildingQueueFullParent;

		/// <summary>
		/// 不可升级时存在资源不足条件的提示
		/// </summary>
		[SerializeField] protected GameObject UnableTipsObj;

		/// <summary>
		/// Shown by UpdateConditions(null) when the building is at its max level, in place of the
		/// condition box.
		/// </summary>
		[SerializeField] protected Text MaxLevelText;

		#endregion

		/// <summary>
		/// Assigned by SetData and null until then. The two per-frame refresh methods return early
		/// while it is null. The click and event handlers read it directly, so they rely on SetData
		/// having run first.
		/// </summary>
		private BuildingBaseModelView                               _building;
		/// <summary>
		/// These lists own the rows instantiated under the condition and reward parents. Each
		/// Refresh method destroys every listed row and clears the list before it rebuilds.
		/// _conditionlist is also read by ResourceUpdate and OnResourceBtnAddClick to find the rows
		/// for a resource type.
		/// </summary>
		private readonly List<UpgradeBoxResourceRect>               _conditionlist                        = new List<UpgradeBoxResourceRect>();
		private readonly List<UpgradeBoxItemRect>                   _itemConditionlist                    = new List<UpgradeBoxItemRect>();
		private readonly List<UpgradeBoxRewardRect>                 _rewardlist                           = new List<UpgradeBoxRewardRect>();
		private readonly List<BuildingUpgradeFrontBuildingItemModelView> _buildingUpgradeFrontBuildingItemList = new List<BuildingUpgradeFrontBuildingItemModelView>();

		/// <summary>
		/// Unlike the other lists, this one is updated in place rather than rebuilt. A row is
		/// removed only when its building stops upgrading, and a row is added only for an upgrading
		/// building whose Id is not already listed.
		/// </summary>
		private readonly List<BuildingQueueFullItemModelView> _buildingQueueFullItemModelViewList = new List<BuildingQueueFullItemModelView>();

		/// <summary>
		/// OnBuildClick assigns this from the queue check and reads it immediately afterwards.
		/// UpBtns can only lower it to false.
		/// </summary>
		private bool queueEnough = true;

		/// <summary>
		/// Fills the box for one building. UpBtns runs first because it needs _building. The roots
		/// and buttons are then toggled by IsUpgrading. Finally the max-level branch runs, or the
		/// box loads the config for the next level.
		/// </summary>
		public void SetData(BuildingBaseModelView building)
		{
			_building = building;
			UpBtns();

			BuildingContiditionRoot.SetActive(!_building.IsUpgrading);
			BuildingLevelUpRoot.SetActive(_building.IsUpgrading);
			BuildingSpeedUpRoot.SetActive(_building.IsUpgrading);
			BuildingUpgradeGoldRoot.SetActive(_building.IsUpgrading);

			BuildBtn.gameObject.SetActive(!_building.IsUpgrading);
			BuildNowBtn.gameObject.SetActive(!_building.IsUpgrading);

			// At or above MaxLevel there is no next level to show. The conditions are hidden, the
			// two texts get zero placeholders, and the method returns before any Level + 1 config
			// lookup.
			if (_building.Level >= _building.GdsBuildingBasic.MaxLevel)
			{
				UpdateConditions(null);
				BuildTimeTxt.text = "00:00";
				BuildNowGoldTxt.text = "0";
				return;
			}

			// The config row is looked up by building type id and target level. For example, a
			// building at Level 3 reads the row for level 4. Both the condition lists and the
			// build time come from this row.
			BuildingLevel curLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(_building.GdsBuildingBasic.TypeId, _building.Level + 1);
			UpdateConditions(curLevel);

			// The row's base BuildTime and level are passed with the player data to
			// BuildingManager.GetBuildTime. The seconds it returns are what BuildTimeTxt shows.
			int buildTime = BuildingManager.GetBuildTime(PlayerModel.PlayerData, curLevel.BuildTime, curLevel.Level);
			BuildTimeTxt.text = Utility.FormatTimeFromSeconds(buildTime);

			SetBuildNowGoldTxt();
		}

		/// <summary>
		/// Each subscription here is removed in OnDisable. A hidden panel therefore receives no
		/// events, and re-enabling it does not stack duplicate listeners. OnResourceBtnAddClick is
		/// a static event on UpgradeBoxResourceRect, so while this box is enabled it hears the add
		/// button of any such row.
		/// </summary>
		protected void OnEnable()
		{
			EventHelper.ResourceUpdate += ResourceUpdate;
			EventHelper.ItemUpdate += ItemUpdate;
			BuildBtn.onClick.AddListener(TestingBaseLevelBeforeBuild);
			BuildNowBtn.onClick.AddListener(TestingBaseLevelBeforeBuildNow);
			BuildingUpgradeGoldButton.onClick.AddListener(OnBuildingUpgradeGoldButton);
			BuildingSpeedUpButton.onClick.AddListener(OnBuildingSpeedUpButton);

			UpgradeBoxResourceRect.OnResourceBtnAddClick += OnResourceBtnAddClick;
		}

		protected void OnDisable()
		{
			EventHelper.ResourceUpdate -= ResourceUpdate;
			EventHelper.ItemUpdate -= ItemUpdate;
			BuildBtn.onClick.RemoveListener(TestingBaseLevelBeforeBuild);
			BuildNowBtn.onClick.RemoveListener(TestingBaseLevelBeforeBuildNow);
			BuildingUpgradeGoldButton.onClick.RemoveListener(OnBuildingUpgradeGoldButton);
			BuildingSpeedUpButton.onClick.RemoveListener(OnBuildingSpeedUpButton);

			UpgradeBoxResourceRect.OnResourceBtnAddClick -= OnResourceBtnAddClick;
		}

		/// <summary>
		/// BuyResouceSuccessAction is static and OnBuildClick may have added OnUpgradeClick to it.
		/// Removing the handler here stops the static delegate from keeping a reference to this
		/// destroyed component.
		/// </summary>
		protected void OnDestroy()
		{
			Ui.MessageBox.BuyResourceBoxView.BuyResouceSuccessAction -= OnUpgradeClick;
		}

		/// <summary>
		/// Runs every frame to redraw the running-upgrade countdown, the progress slider and the
		/// instant-finish price. Both methods do nothing before SetData and while no upgrade is
		/// running.
		/// </summary>
		protected void Update()
		{
			SetBuildingLevelUpRoot();
			RefreshBuildingUpgradeGoldNumText();
		}

		/// <summary>
		/// 资源更新时
		/// </summary>
		/// <param name="obj"></param>
		private void ResourceUpdate(PushResourceType obj)
		{
			// The pushed resource type is ignored; every resource row is refreshed with the
			// player's total for its own type, cast to int. The instant-finish price is then
			// recomputed because it includes a resource part.
			foreach (UpgradeBoxResourceRect upgradeBoxResourceRect in _conditionlist)
			{
                upgradeBoxResourceRect.SetResourceCurrent((int)PlayerModel.PlayerData.GetAllResourceByResourceType(upgradeBoxResourceRect.ResType));
			}
			SetBuildNowGoldTxt();
		}

		/// <summary>
		/// 物品数量变化时
		/// </summary>
		private void ItemUpdate()
		{
			// Every item row is refreshed with the player's count for its item id. The price is
			// recomputed because it includes an item part.
			foreach (UpgradeBoxItemRect upgradeBoxItemRect in _itemConditionlist)
			{
				upgradeBoxItemRect.SetValueCurrent(PlayerModel.PlayerData.GetItemNumByCgfId(upgradeBoxItemRect.ItemId));
			}
			SetBuildNowGoldTxt();
		}

		/// <summary>
		/// 设置立即完成花费的点券
		/// </summary>
		private void SetBuildNowGoldTxt()
		{
			// The instant-finish price for the next level is the sum of three BuildingManager
			// parts: resources, time and items.
			long needCod = BuildingManager.GetResourceNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
			needCod += BuildingManager.GetTimeNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
			needCod += BuildingManager.GetItemNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);

			// A sum of zero or less shows the UI_Button_Free label. Otherwise "n0" formats the
			// number with group separators and no decimals, so 12345 becomes 12,345 under an en-US
			// culture.
			if (needCod <= 0)
			{
				BuildNowGoldTxt.text = LangUtil.GetString("UI_Button_Free");
			}
			else
			{
				BuildNowGoldTxt.text = needCod.ToString("n0");
			}
		}

		/// <summary>
		/// 立刻升级点击
		/// </summary>
		private void OnBuildNowClick()
		{
			// The price is summed again at click time rather than read from the label, so it
			// reflects current resources and items. A free result skips every prompt.
			long needCod = BuildingManager.GetResourceNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
			needCod += BuildingManager.GetTimeNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
			needCod += BuildingManager.GetItemNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
			if (needCod <= 0)
			{
				//免费升级
				BuildNowSure();
				return;
			}
			// The PlayerPrefs key is the player id followed by "_UseGoldTip", and the default is
			// 0. When the stored value is above 0 it is read as a time. If its calendar day equals
			// the server's current day, the confirm popup is skipped. A value stored earlier the
			// same day goes straight to BuildNowSure; one from the day before shows the popup
			// again.
			float isNotRemind = PlayerPrefs.GetFloat(PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", 0);
			if (isNotRemind > 0)
			{
				DateTime time = Utility.ConvertIntDateTime(Utility.GetServerTime());
				DateTime time1 = time.Date;
				DateTime time2 = Utility.ConvertIntDateTime(isNotRemind).Date;
				if (time1.Equals(time2))
				{
					BuildNowSure();
					return;
				}
			}
			// The popup shows the needed amount in Gold, and confirming it calls BuildNowSure.
			Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView.NormalRemindPopModelView.NormalRemindPopParam
				param = new Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView.NormalRemindPopModelView.NormalRemindPopParam();
			param.ConfirmAction = BuildNowSure;
			param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
			param.ContentText = LangUtil.GetString("UI_Message_Text_Upgrade_Use_Gold");
			param.Gold = needCod;
			CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, param, UI.WindowLayer.Popup, UI.WindowAni.DefaultOpen, true);
		}

		/// <summary>
		/// 确认使用立刻升级
		/// </summary>
		private void BuildNowSure()
		{
			// The upgrade request is sent only if BuildingManager.CheckGoldEnough passes for the
			// next level. The second argument true marks it as instant. The detail view closes
			// only when NotifyBuildingUpgrade returns true; a false result leaves everything as it
			// was.
			if (BuildingManager.CheckGoldEnough(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1))
			{
				if (PlayerNetManager.NotifyBuildingUpgrade(_building.Id, true))
				{
					FunUtil.SafePostEvent(EventHelper.StopForbidButtonAction, "InstantBuildFinish");
					Foundation.Sound.Audio.AudioUtil.PlayAmbientEffect(Model.AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
					CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingDetailView);
				}
			}
			else
			{
				// When gold is short, a message box asks the player to open the diamond shop on
				// its IapItemBuyDiamond page. Cancel only hides the box.
				MessageBoxInfo info = new MessageBoxInfo();
				info.Title = string.Empty;
				info.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
				info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				info.CancelText = LangUtil.GetString("UI_Common_Cancel");
				info.ConfirnAction = () =>
				{
					DiamondShopData data = new DiamondShopData();
					data.Type = IapType.IapItemBuyDiamond;
					CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, UI.WindowLayer.Window, UI.WindowAni.DefaultOpen, true);
				};
				info.CancelAction = MessageBoxManager.BoxHide;
				Singleton<MessageBoxManager>.Instance.Show(info);
			}
		}

		/// <summary>
		/// 点击升级前的检测
		/// </summary>
		private void TestingBaseLevelBeforeBuild()
		{
			// For the CommandCenter at exactly level 5, a confirm box with the IDS_Novice_Protect
			// text comes before OnBuildClick. Cancel just hides the box, so no upgrade starts. Any
			// other building or level goes straight to OnBuildClick.
			if (_building.BuildingTypeId == (int)BuildingType.CommandCenter && _building.Level == 5)
			{
				MessageBoxInfo info = new MessageBoxInfo();
				info.Contents = LangUtil.GetString("IDS_Novice_Protect");
				info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				info.CancelText = LangUtil.GetString("UI_Common_Cancel");
				info.ConfirnAction = OnBuildClick;
				info.CancelAction = MessageBoxManager.BoxHide;
				Singleton<MessageBoxManager>.Instance.Show(info);
			}
			else
			{
				OnBuildClick();
			}
		}

		/// <summary>
		/// 点击立即升级前的检测
		/// </summary>
		private void TestingBaseLevelBeforeBuildNow()
		{
			// This is the same level-5 CommandCenter gate as above, but confirming continues to
			// OnBuildNowClick.
			if (_building.BuildingTypeId == (int)BuildingType.CommandCenter && _building.Level == 5)
			{
				MessageBoxInfo info = new MessageBoxInfo();
				info.Contents = LangUtil.GetString("IDS_Novice_Protect");
				info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				info.CancelText = LangUtil.GetString("UI_Common_Cancel");
				info.ConfirnAction = OnBuildNowClick;
				info.CancelAction = MessageBoxManager.BoxHide;
				Singleton<MessageBoxManager>.Instance.Show(info);
			}
			else
			{
				OnBuildNowClick();
			}
		}

		/// <summary>
		/// 开始升级点击
		/// </summary>
		private void OnBuildClick()
		{
			// A free build queue slot is checked first. With a free slot and a resource price
			// above zero, BuyResourcesView opens with the list from GetNotEnoughResources. The
			// upgrade then starts only from that view's success callback.
			if(!BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData))
				queueEnough = false;
			else
				queueEnough = true;
			if (queueEnough)
			{
				long needCod = BuildingManager.GetResourceNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
				if (needCod > 0)
				{
					// Removing before adding keeps exactly one subscription, even if the button is
					// clicked several times before a purchase.
					Ui.MessageBox.BuyResourceBoxView.BuyResouceSuccessAction -= OnUpgradeClick;
					Ui.MessageBox.BuyResourceBoxView.BuyResouceSuccessAction += OnUpgradeClick;
					CODWindowManager.Instance.Open(
						UiViewEnum.BuyResourcesView,
						BuildingManager.GetNotEnoughResources(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1),
						UI.WindowLayer.Popup, UI.WindowAni.DefaultOpen, true
					);
				}
				else
				{
					// No resource part to pay means the upgrade request is sent at once.
					OnUpgradeClick();
				}
			}
			else
			{
				// The queue is full. With a second queue unlocked, the player is offered an
				// instant finish priced at the resource and time parts, with the item part left
				// out, and paid through BuildNowSure. Without one, BuildSecondQueueTipView opens
				// with the argument 1.
				if (PlayerModel.PlayerData.CheckHasSecondBuildQueue())
				{
					MessageBoxInfo info = new MessageBoxInfo();
					info.Title = LangUtil.GetString("UI_Message_Title_Attention");
					info.Contents = LangUtil.GetString("UI_Message_Text_Building_Queue_Full_Upgrade_Now", _building.BuildingName, (_building.Level + 1).ToString());
					info.CostBtnText = LangUtil.GetString("UI_Common_Confirm");
					info.CancelText = LangUtil.GetString("UI_Common_Cancel");

					long needCod = BuildingManager.GetResourceNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);
					needCod += BuildingManager.GetTimeNeedCodPoint(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1);

					info.CostValue = needCod;
					info.CostAciton = BuildNowSure;
					info.CancelAction = MessageBoxManager.BoxHide;
					Singleton<MessageBoxManager>.Instance.Show(info);
				}
				else
				{
					CODWindowManager.Instance.Open(UiViewEnum.BuildSecondQueueTipView, 1, UI.WindowLayer.Popup, UI.WindowAni.DefaultOpen, true);
				}
				
			}
		}

		/// <summary>
		/// 升级点击
		/// </summary>
		private void OnUpgradeClick()
		{
			// The unsubscribe comes first so that a later purchase success cannot start this
			// upgrade again. The request is sent as non-instant (false). On success the detail
			// view closes and CityView.FocusBuilding receives this building.
			Ui.MessageBox.BuyResourceBoxView.BuyResouceSuccessAction -= OnUpgradeClick;
			if (PlayerNetManager.NotifyBuildingUpgrade(_building.Id, false))
			{
				CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingDetailView);
				CityView.FocusBuilding(_building);
			}
		}

		/// <summary>
		/// 更新按钮
		/// </summary>
		private void UpBtns()
		{
			// Upgrading is blocked while an upgrade runs, at max level, or when the front-building
			// check fails for the next level. The checks run in that order, and the first that
			// applies decides.
			bool canUpgrad = true;
			if (_building.IsUpgrading)
			{
				canUpgrad = false;
			}
			else if (_building.Level >= _building.GdsBuildingBasic.MaxLevel)
			{
				canUpgrad = false;
			}
			else if (!BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1))
			{
				canUpgrad = false;
			}

			// This can only lower the flag. OnBuildClick assigns it fresh from the same check
			// before using it.
			if (!BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData))
				queueEnough = false;

			// BuildBtn also needs CheckItemEnough, but BuildNowBtn does not, because its price
			// already includes the item part. Missing resources disable neither button; the click
			// handlers deal with them.
			BuildBtn.interactable = BuildingManager.CheckItemEnough(PlayerModel.PlayerData, _building.BuildingTypeId, _building.Level + 1) ? canUpgrad : false;
			BuildNowBtn.interactable = canUpgrad;

			// UnableTipsObj is optional and checked for null. It is shown when upgrading is
			// blocked, except at max level, where the next check hides it again.
			if (UnableTipsObj)
			{
				UnableTipsObj.SetActive(!canUpgrad);
			}

			if (_building.Level >= _building.GdsBuildingBasic.MaxLevel && UnableTipsObj)
			{
				UnableTipsObj.SetActive(false);
			}
		}

		/// <summary>
		/// 更新列表
		/// </summary>
		private void UpdateConditions(BuildingLevel buildingLevel)
		{
			// A null level means max level. MaxLevelText is shown, the condition box is hidden,
			// and so are the speed-up button's parent and the gold button's grandparent. Otherwise
			// the queue, resource, item and front-building lists are rebuilt in that order.
			if (buildingLevel == null)
			{
				MaxLevelText.gameObject.SetActive(true);
				ConditionBox.SetActive(false);
				BuildingSpeedUpButton.transform.parent.gameObject.SetActive(false);
				BuildingUpgradeGoldButton.transform.parent.parent.gameObject.SetActive(false);
				return;
			}

			MaxLevelText.gameObject.SetActive(false);
			ConditionBox.SetActive(true);
			RefreshQueueFullBuildings();
			RefreshResourceConditions(buildingLevel);
			RefreshItemConditions(buildingLevel);
			RefreshFrontBuildings(buildingLevel);
		}

		/// <summary>
		/// The loop walks backwards so that RemoveAt does not shift entries that have not been
		/// visited yet.
		/// </summary>
		private void RefreshQueueFullBuildings()
		{
			// 移除已经完成升级的建筑
			for (int i = _buildingQueueFullItemModelViewList.Count - 1; i >= 0; i--)
			{
				BuildingQueueFullItemModelView queueFullItemModelView = _buildingQueueFullItemModelViewList[i];
				if (!queueFullItemModelView.BuildingBaseModelView.IsUpgrading)
				{
					_buildingQueueFullItemModelViewList.RemoveAt(i);
					GameObject.Destroy(queueFullItemModelView.gameObject);
				}
			}

			// When a queue slot is free the container is hidden, but any remaining rows are kept
			// for the next time it is shown.
			if (!BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData))
			{
				//遍历队列中的建筑
				BuildingQueueFullParent.gameObject.SetActive(true);
				// BuildingDic keys are building ids, and they are matched against each row's
				// building Id to avoid duplicate rows. A building with no model view from
				// CityModelView gets no row.
				foreach (var building in PlayerModel.PlayerData.BuildingDic)
				{
					if (building.Value.IsUpgrade)
					{
						bool hasCreated = false;
						foreach (var itemModelView in _buildingQueueFullItemModelViewList)
						{
							if (itemModelView.BuildingBaseModelView.Id == building.Key)
							{
								hasCreated = true;
								break;
							}
						}

						if (hasCreated)
						{
							continue;
						}
						
						BuildingBaseModelView baseModelView = CityModelView.GetBuildingBaseModelViewByUId(building.Key);
						if (baseModelView != null)
						{
							BuildingQueueFullItemModelView item = Utility.AddChildAsLastSibling(BuildingQueueFullItemPrefab, BuildingQueueFullParent);
							item.SetData(baseModelView);
							_buildingQueueFullItemModelViewList.Add(item);
						}
					}
				}
			}
			else
			{
				BuildingQueueFullParent.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// 更新前置建筑
		/// </summary>
		private void RefreshFrontBuildings(BuildingLevel buildingLevel)
		{
			foreach (BuildingUpgradeFrontBuildingItemModelView item in _buildingUpgradeFrontBuildingItemList)
			{
				GameObject.Destroy(item.gameObject);
			}

			_buildingUpgradeFrontBuildingItemList.Clear();

			// FrontBuildingIds holds entries separated by '|', each written as "typeId;level". For
			// example, "1001;3|1002;5" yields two rows. int.Parse throws on a non-numeric field,
			// and an entry without ';' fails when arr[1] is read.
			if (string.IsNullOrEmpty(buildingLevel.FrontBuildingIds))
			{
				return;
			}

			var arrCondition = buildingLevel.FrontBuildingIds.Split('|');
			foreach (var condition in arrCondition)
			{
				var arr = condition.Split(';');
				var typeId = int.Parse(arr[0]);
				var level = int.Parse(arr[1]);

				BuildingUpgradeFrontBuildingItemModelView item = Utility.AddChildAsLastSibling(BuildingUpgradeFrontBuildingItemPrefab, FrontBuildingParent);
				item.SetData(_building, typeId, level);
				_buildingUpgradeFrontBuildingItemList.Add(item);
			}
		}

		/// <summary>
		/// 更新资源需求列表
		/// </summary>
		private void RefreshResourceConditions(BuildingLevel buildingLevel)
		{
			foreach (UpgradeBoxResourceRect upgradeBoxResourceRect in _conditionlist)
			{
				GameObject.Destroy(upgradeBoxResourceRect.gameObject);
			}

			_conditionlist.Clear();

			// ResourceCost uses the same format, "resourceType;amount". An entry with amount 0 is
			// skipped, so "1;500|2;0" yields one row.
			if (string.IsNullOrEmpty(buildingLevel.ResourceCost))
			{
				return;
			}

			var arrCondition = buildingLevel.ResourceCost.Split('|');
			foreach (string condition in arrCondition)
			{
				var arr = condition.Split(';');
				ResourceType type = (ResourceType)int.Parse(arr[0]);
				var value = int.Parse(arr[1]);
				if (value == 0)
				{
					continue;
				}

				// Each row gets the required amount and the player's current total. ResourceUpdate
				// later refreshes only the current total.
				UpgradeBoxResourceRect controller = Instantiate(ResourceRect, ResourceConditionParent);
				controller.SetResourceType(type);
				controller.SetResourceValue(value);
				controller.SetResourceCurrent((int)PlayerModel.PlayerData.GetAllResourceByResourceType(type));

				_conditionlist.Add(controller);
			}
		}

		/// <summary>
		/// 更新物品需求列表
		/// </summary>
		private void RefreshItemConditions(BuildingLevel buildingLevel)
		{
			// ItemCost entries are written as "itemId;count". An entry is skipped when the count
			// is 0 or the id is not in the item table. Item rows share ResourceConditionParent
			// with the resource rows.
			foreach (UpgradeBoxItemRect upgradeBoxConditionRect in _itemConditionlist)
			{
				GameObject.Destroy(upgradeBoxConditionRect.gameObject);
			}

			_itemConditionlist.Clear();

			if (string.IsNullOrEmpty(buildingLevel.ItemCost))
			{
				return;
			}

			var arrCondition = buildingLevel.ItemCost.Split('|');
			foreach (var condition in arrCondition)
			{
				var arr = condition.Split(';');
				var value = int.Parse(arr[1]);
				var id = int.Parse(arr[0]);

				Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(id);
				if (value == 0 || item == null)
				{
					continue;
				}

				UpgradeBoxItemRect controller = Instantiate(ItemRect, ResourceConditionParent);
				controller.SetItem(item);
				controller.SetValue(value);
				controller.SetValueCurrent(PlayerModel.PlayerData.GetItemNumByCgfId(item.Id));

				_itemConditionlist.Add(controller);
			}
		}

		/// <summary>
		/// Rebuilds the reward scroll as a single lord-experience row, showing the level's
		/// RewardExp next to the player's current experience. A null level leaves the scroll empty.
		/// </summary>
		private void UpRewards(BuildingLevel bl)
		{
			foreach (UpgradeBoxRewardRect rewardRect in _rewardlist)
			{
				GameObject.Destroy(rewardRect.gameObject);
			}
			_rewardlist.Clear();

			if (bl == null)
			{
				return;
			}

			UpgradeBoxRewardRect c = Instantiate(RewardRect, RewardScroll.content);
			c.SetName(LangUtil.GetString("UI_Common_Lordexp"));
			c.SetNum(bl.RewardExp);
			c.SetCurrentNum(PlayerModel.PlayerData.CurrentExp);
			c.SetIcon("icon_hero_exp");
			_rewardlist.Add(c);
		}

		/// <summary>
		/// No-op that serves as ConfirnAction where confirming needs no further step.
		/// </summary>
		private void Empty()
		{
		}
		
		/// <summary>
		/// Times are in milliseconds, and leftTime is rounded up to whole seconds, so 1500 ms left
		/// shows as 2. The slider is 1 minus the remaining seconds over the total seconds: 15 left
		/// of 60 gives 0.75. Once the time reaches zero the condition root is shown again, even
		/// while IsUpgrading is still true.
		/// </summary>
		private void SetBuildingLevelUpRoot()
		{
			if (_building == null)
				return;
			if (!_building.IsUpgrading)
			{
				BuildingContiditionRoot.SetActive(true);
				BuildingLevelUpRoot.SetActive(false);
				return;
			}
			
			BuildingContiditionRoot.SetActive(false);
			BuildingLevelUpRoot.SetActive(true);
			CurrentLevelText.text = "Lv." + _building.Level;
			NextLevelText.text = "Lv." + (_building.Level + 1);

			var leftTime = Mathf.CeilToInt((_building.EndTime - Utility.GetServerTime()) / 1000f);
			int freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
			if (leftTime <= 0)
			{
				BuildingContiditionRoot.SetActive(true);
				BuildingLevelUpRoot.SetActive(false);
			}
			else
			{
				LevelUpNumText.text = Utility.FormatTimeFromSeconds(leftTime);
				BuildingLevelUpTimeSlider.value = 1 - (float)leftTime / ((_building.EndTime - _building.StartTime) / 1000);
			}
		}

		/// <summary>
		/// /立即升级点击
		/// </summary>
		private void OnBuildingUpgradeGoldButton()
		{
			// The remaining whole seconds are compared with BuildBaseFreeTime. Within that window
			// a free speed-up is sent. Otherwise only the seconds beyond the window are priced:
			// 600 left with 300 free prices 300 seconds. When CODPoint is below that price, the
			// NetMsgErrorCode_1820 message is shown instead of sending anything.
			int leftTime = (int)(_building.EndTime - Utility.GetServerTime()) / 1000;
			if (leftTime <= PlayerModel.PlayerData.BuildBaseFreeTime)
			{
				PlayerNetManager.NotifyBuildingSpeedUp(_building.Id, NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree, 0, 0);
			}
			else
			{
				int gold = PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeBuildTime,
						leftTime - PlayerModel.PlayerData.BuildBaseFreeTime);
				if (PlayerModel.PlayerData.CODPoint < gold)
				{
					MessageBoxInfo info = new MessageBoxInfo();
					info.Contents = LangUtil.GetString("NetMsgErrorCode_1820");
					info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
					info.ConfirnAction = Empty;
					Singleton<MessageBoxManager>.Instance.Show(info);
				}
				else
				{
					PlayerNetManager.NotifyBuildingSpeedUp(_building.Id, NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency, 0, 0);
				}
			}
		}

		/// <summary>
		/// 加速
		/// </summary>
		private void OnBuildingSpeedUpButton()
		{
			// This uses a strict < on whole-second values, while the gold button uses <=. Inside
			// the free window a free speed-up is sent. Otherwise SelectItemView opens with speed
			// items, and the building's times are passed converted from milliseconds to seconds.
			if ((int)(_building.EndTime / 1000) - (int)(Utility.GetServerTime() / 1000) < PlayerModel.PlayerData.BuildBaseFreeTime)
			{
				NotifyBuildingSpeedup.Types.SpeedupCostType type = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
				PlayerNetManager.NotifyBuildingSpeedUp(_building.Id, type, 0, 0);
			}
			else
			{
				ItemSpeedOpen open = new ItemSpeedOpen();
				open.Id = _building.Id;
				open.Sender = SpeedUpSender.Building;
				open.SpeedItemType = SpeedItemType.Building;
				open.ExchangeType = ExchangeType.ExchangeBuildTime;
				open.EndTime = (int)(_building.EndTime / 1000);
				open.StartTime = (int)(_building.StartTime / 1000);
				open.TotalTime = (int)(_building.TotalTime / 1000);
				SelectItemParam param = new SelectItemParam
				{
					SelectItemType = SelectItemType.SpeedItem,
					CurrentSpeedData = open
				};

				CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, UI.WindowLayer.Window, UI.WindowAni.DefaultOpen, true);
			}
		}

		/// <summary>
		/// 刷新立即完成按钮
		/// </summary>
		private void RefreshBuildingUpgradeGoldNumText()
		{
			// Runs every frame only while an upgrade is running. BuildTimeTxt gets the remaining
			// time rounded up. BuildNowGoldTxt uses the same truncated seconds and free-window
			// rule as OnBuildingUpgradeGoldButton, so the price shown matches the one that click
			// checks.
			if (_building == null)
				return;
			if (!_building.IsUpgrading)
				return;
			int leftTime = (int)(_building.EndTime - Utility.GetServerTime()) / 1000;
			var timeLeft = Mathf.CeilToInt((_building.EndTime - Utility.GetServerTime()) / 1000f);
			BuildTimeTxt.text = Utility.FormatTimeFromSeconds(timeLeft);

			if (leftTime <= PlayerModel.PlayerData.BuildBaseFreeTime)
			{
				BuildNowGoldTxt.text = LangUtil.GetString("UI_Button_Free");
				return;
			}

			BuildNowGoldTxt.text = PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeBuildTime, leftTime - PlayerModel.PlayerData.BuildBaseFreeTime).ToString("n0");
		}

		/// <summary>
		/// 资源兑换点击
		/// </summary>
		/// <param name="obj"></param>
		private void OnResourceBtnAddClick(ResourceType obj)
		{
			// Opens the resource item picker for the clicked resource type. NeedResourceNum is
			// taken from the first condition row of that type. If no row matches, it keeps the
			// default of a new SelectItemParam.
			SelectItemParam param = new SelectItemParam();
			param.SelectItemType = SelectItemType.ResourceItem;
			param.ResourceType = obj;
			for (int i = 0; i < _conditionlist.Count; i++)
			{
				if (obj == _conditionlist[i].ResType)
				{
					param.NeedResourceNum = _conditionlist[i].GetResourceValue();
					break;
				}
			}
			CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, UI.WindowLayer.Window, UI.WindowAni.DefaultOpen, true);
		}
	}
}
