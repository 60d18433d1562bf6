/*
 * Shows a window listing items the player can use toward a goal set by SelectItemParam: plain
 * items, resource items for a needed amount, point-type resources, or speed-ups for a running
 * timer. Refresh reads the parameter from the model view, caches it in _selectParam and builds one
 * ResourceRect cell per list entry under ItemContent. Update then reads that cached parameter
 * every frame to redraw the need counter or the countdown. Clicks inside cells reach this window
 * through static ResourceRect events, subscribed in OnEnable and removed in OnDisable. Using a
 * speed item sends a request chosen by the timer's sender, then moves the local end time earlier
 * before the server answers.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.Tip;
using COD.AssetBundles;
using UFramework;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using System.Linq;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Mail;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// Window bound to SelectItemModelView; all content is rebuilt in Refresh, which overrides the
    /// base window hook and is also called after a buy-and-use.
    /// </summary>
    public class SelectItemView : Window<SelectItemModelView>
    {
        [SerializeField] 
        protected Text TitleText;
        [SerializeField] 
        protected Text SubTitleText;
        [SerializeField] 
        protected Button BackBtn;
        [SerializeField] 
        protected Button CloseBtn;
        [SerializeField] 
        protected Transform ItemContent;
        /// <summary>
        /// Template cell cloned once per list entry by Refresh through AddChildAsLastSibling; each
        /// clone gets its entry and the shared parameter.
        /// </summary>
        [SerializeField] 
        protected ResourceRect ItemCell;
        /// <summary>
        /// Shown only when Refresh ends up with an empty or null list.
        /// </summary>
        [SerializeField] 
        protected Text RemindTxt;
        /// <summary>
        ///  资源类型
        /// </summary>
        [SerializeField] 
        protected GameObject TopRightContent;
        /// <summary>
        /// Holds the owned/needed text written by UpdateNeedResource; blanked when the need is
        /// zero.
        /// </summary>
        [SerializeField] 
        protected Text NeedNumText;
        /// <summary>
        /// Icon for the selected resource type; Refresh tints it only for Point and CampaignPoint.
        /// </summary>
        [SerializeField] 
        protected Image ItemIcon;
        
        /// <summary>
        /// 速度类型
        /// </summary>
        [SerializeField] 
        protected Text FreeSpeedUpText;
        /// <summary>
        /// Countdown panel; Refresh activates it only for speed items, and Update's speed branch
        /// does nothing while it is hidden.
        /// </summary>
        [SerializeField] 
        protected GameObject TopContent;
        /// <summary>
        /// Its maxValue is the timer's TotalTime, set in Refresh; Update moves the value toward the
        /// elapsed time.
        /// </summary>
        [SerializeField] 
        protected Slider TimeBar;
        [SerializeField] 
        protected Text SpeedNameText;
        [SerializeField] 
        protected Text TimeTxt;
        
        
        /// <summary>
        /// Copy of the model view's parameter taken in Refresh; it stays null until the first
        /// Refresh, which keeps Update idle.
        /// </summary>
        private SelectItemParam _selectParam;
        public SelectItemView()
        {
        }

        private void Start()
        {
            // Refresh later overwrites only the subtitle, so this title stays fixed.
            TitleText.text = LangUtil.GetString("UI_Res_Title_Use");
        }

        public void OnEnable()
        {
            // Both buttons close the window the same way, with no close animation.
            BackBtn.onClick.AddListener(OnBackBtnClick);
            CloseBtn.onClick.AddListener(OnBackBtnClick);
            // The ResourceRect events are static, so every enabled window receives clicks from any
            // cell; pairing these with the removals in OnDisable keeps a hidden window from acting
            // on clicks and avoids doubled handlers after it is enabled again.
            ResourceRect.OnResourceUseClick += UseResourceItem;
            ResourceRect.OnSpeedUseClick += UseSpeedItem;
            ResourceRect.AfterBuyAndUse += AfterBuyAndUse;
        }

        public void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            CloseBtn.onClick.RemoveListener(OnBackBtnClick);
            ResourceRect.OnResourceUseClick -= UseResourceItem;
            ResourceRect.OnSpeedUseClick -= UseSpeedItem;
            ResourceRect.AfterBuyAndUse -= AfterBuyAndUse;
        }
        
        /// <summary>
        /// Runs every frame: for speed items it redraws the countdown and the free-time hint and
        /// closes once time runs out; for both resource kinds it recomputes the owned/needed
        /// counter so it follows resource changes while open.
        /// </summary>
        private void Update()
        {
            if (_selectParam==null)
            {
                return;
            }
            switch (_selectParam.SelectItemType)
            {
                case SelectItemType.SpeedItem:
                    if (TopContent.activeSelf)
                    {
                        // Seconds left: server time is in milliseconds, so it is divided by 1000
                        // before being subtracted from EndTime.
                        var totalTime = _selectParam.CurrentSpeedData.EndTime - (int) (Utility.GetServerTime() / 1000);
                        // The bar shows elapsed time; with maxValue 1000 and 250 seconds left the
                        // target is 750, tweened linearly over one second.
                        var value = TimeBar.maxValue - totalTime;
                        TimeBar.DOValue(value, 1).SetEase(Ease.Linear);	
                        TimeTxt.text = Utility.FormatTimeFromSeconds(totalTime);
                        int freeTime = 0;
                        string freeTimeStr = null;
                        // Only building and science timers have a free window; for other senders
                        // freeTimeStr stays null and the hint is hidden.
                        switch (_selectParam.CurrentSpeedData.Sender)
                        {
                            case SpeedUpSender.Building:
                                freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
                                freeTimeStr = Utility.FormatTimeFromSeconds(totalTime - freeTime);
                                break;
                                case SpeedUpSender.Science:
                                    freeTime = PlayerModel.PlayerData.FreeResearchTime;
                                    freeTimeStr = Utility.FormatTimeFromSeconds(totalTime - freeTime);
                                break;
                            default:
                                break;
                        }

                        if (freeTimeStr!=null)
                        {
                            FreeSpeedUpText.gameObject.SetActive(true);
                            // Example: 400 seconds left and a free time of 300 shows that the
                            // timer becomes free in 100 seconds; at 300 or less the text says it
                            // can be finished free now.
                            if (totalTime>freeTime)
                            {
                                FreeSpeedUpText.text = LangUtil.GetString("IDS_QuickUse_Tips_TimeWillFree", freeTimeStr);
                            }
                            else
                            {
                                FreeSpeedUpText.text = LangUtil.GetString("IDS_QuickUse_Tips_TimeCanFree");
                            }
                        }
                        else
                        {
                            FreeSpeedUpText.gameObject.SetActive(false);
                        }
                        
                        // Negative time left means the timer has ended, so the window closes
                        // itself.
                        if (totalTime < 0)
                        {
                            Close(WindowAni.CloseAniNone);
                        }
                    }
                    break;
                case SelectItemType.ResourceItem:
                    UpdateNeedResource();
                    break;
                case SelectItemType.OtherResourceItem:
                    UpdateNeedResource();
                    break;
                default:
                break;
            }
            
        }

        /// <summary>
        /// Writes owned/needed for the current resource, turning the owned part red when it is
        /// short of the need.
        /// </summary>
        private void UpdateNeedResource()
        {
            // A need of zero means there is no target amount, so the counter is blanked; after
            // Refresh this is the same object as _selectParam.
            if (this.ModelView.SelectItemParam.NeedResourceNum == 0)
            {
                NeedNumText.text = string.Empty;
                return;
            }
            if (_selectParam.SelectItemType == SelectItemType.ResourceItem)
            {
                // Owned amount is the stock of ResourceType plus the stock of the type five above
                // it; for a type with value 1 that is types 1 and 6.
                var resNum = PlayerModel.PlayerData.GetResourceByResourceType(_selectParam.ResourceType);
                resNum = resNum + PlayerModel.PlayerData.GetResourceByResourceType(_selectParam.ResourceType + 5);
                var resNumStr = CommonUtils.Num_K(resNum);
                // Red only when strictly short; an equal amount stays plain.
                if (_selectParam.NeedResourceNum > resNum)
                {
                    resNumStr = "<color=#ff0000>" + resNumStr + "</color>";
                }
                NeedNumText.text = resNumStr + "/" + CommonUtils.Num_K(_selectParam.NeedResourceNum);
            }
            else if(_selectParam.SelectItemType == SelectItemType.OtherResourceItem)
            {
                // Point-type needs compare against PlayerData.Point and are printed as raw
                // numbers, without Num_K.
                var resNum = PlayerModel.PlayerData.Point;
                var needNum = _selectParam.NeedResourceNum;
                var resNumStr = resNum.ToString();
                if (resNum<needNum)
                {
                    resNumStr = "<color=#ff0000>" + resNumStr + "</color>";
                }
                NeedNumText.text =resNumStr + "/" + needNum;
            }
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Handles a use click on an owned item; each click uses one unit.
        /// </summary>
        private void UseResourceItem(ProtoItem protoItem)
        {
            // Unknown config ids are ignored without feedback.
            var itemInfo = GdsManager.Instance.GetGds<GdsItem>().GetItemById(protoItem.ItemId);
            if (itemInfo == null)
            {
                return;
            }

            // Items with MachineComponentExpItem behavior upgrade the component named by Param4
            // instead of going through UseItem.
            if (itemInfo.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
            {
                var maxLevel = NoObjSingleton<MysteryTechnologyManager>.Instance.GetComponentMaxLevelByConfig(itemInfo.Param4);
                var machineComponentInfo = PlayerModel.PlayerData.GetMachineComponentByConfigId(itemInfo.Param4);
                // A component not yet owned (null) still gets the upgrade request; one already at
                // its configured max level only gets a float tip.
                if (machineComponentInfo!=null && machineComponentInfo.Level==maxLevel)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip("UI_MysteryTechnology_UpgradeLimit");
                }
                else
                {
                    // The upgrade request is keyed by the config item id, while UseItem below
                    // takes the instance Id.
                    RequestNetManager.NotifyUpgradeMachineComponent(protoItem.ItemId, 1);
                }
            }
            else
            {
                // The success tip appears only when UseItem returns true, showing the item's
                // localized name.
                if (RequestNetManager.UseItem(protoItem.Id, 1))
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(protoItem.ItemId).Name)));
                }
            }
        }

        /// <summary>
        /// Handles a speed-up click: sends a request chosen by the timer's Sender, then updates the
        /// end time locally. ItemId 13 is the entry GetSpeedItemList puts first, and each sender
        /// below sends it as a currency or gold cost rather than as an item.
        /// </summary>
        private void UseSpeedItem(ProtoItem obj)
        {
            var cueSpeedData = _selectParam.CurrentSpeedData;
            // Each click spends one unit.
            int num = 1;
            // Senders not listed send nothing but still run the local end-time update below.
            switch (cueSpeedData.Sender)
            {
                case SpeedUpSender.Commision:
                    // Commission timers hand the request to the speed data itself, choosing
                    // Currency for ItemId 13 and Gold otherwise.
                    cueSpeedData.CommisionSendMsg(obj.ItemId == 13? ResourceType.Currency:ResourceType.Gold, obj.Id, num);
                    break;
                case SpeedUpSender.Building:
                    NotifyBuildingSpeedup.Types.SpeedupCostType costType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem;
                    if (obj.ItemId == 13)
                    {
                        costType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency;
                    }
                    PlayerNetManager.NotifyBuildingSpeedUp(cueSpeedData.Id,costType,obj.Id,num);
                    break;
                case SpeedUpSender.LockRect:
                    NotifyUnlockAreaSpeedup.Types.CostType LockCostType = NotifyUnlockAreaSpeedup.Types.CostType.TypeItem;
                    if (obj.ItemId == 13)
                    {
                        LockCostType = NotifyUnlockAreaSpeedup.Types.CostType.TypeGold;
                    }
                    PlayerNetManager.NotifyUnlockingAreaSpeedUp((int)cueSpeedData.Id,LockCostType,obj.Id,num);
                    break;
                case SpeedUpSender.SoldierProduction:
                     // The queue requests take a 0/1 flag for paying with currency instead of a
                     // cost enum.
                     int SoldierUseMoney = 0;
                    if (obj.ItemId == 13)
                    {
                        SoldierUseMoney = 1;
                    }
                    RequestNetManager.SpeedQueue(cueSpeedData.Id, QueueType.ArmsBuild, obj.Id, num,SoldierUseMoney);
                    break;
                case SpeedUpSender.TrapProduction:
                    int TrapUseMoney = 0;
                    if (obj.ItemId == 13)
                    {
                        TrapUseMoney = 1;
                    }
                    PlayerNetManager.NotifyTrapQueueSpeedUp(cueSpeedData.Id, obj.Id, num, TrapUseMoney);
                    break;
                case SpeedUpSender.WoundedSoldier:
                    int UseMoney = 0;
                    if (obj.ItemId == 13)
                    {
                        UseMoney = 1;
                    }
                    RequestNetManager.SpeedQueue(cueSpeedData.Id, QueueType.CureSolider, obj.Id,num,UseMoney);
                    break;
                case SpeedUpSender.WeaponProduction:
                    // Weapon production sends either a resource cost with only its type set, or an
                    // item cost carrying instance id, config id and count.
                    SpeedInfo speedInfo = new SpeedInfo();
                    if (obj.ItemId == 13)
                    {
                        speedInfo.CostType = SpeedCostType.SpeedTypeResource;
                        speedInfo.Resource = new ResourceMsg();
                        speedInfo.Resource.Type = ResourceType.Currency;
                    }
                    else
                    {
                        speedInfo.CostType = SpeedCostType.SpeedTypeItem;
                        speedInfo.Item = new ProtoItem();
                        speedInfo.Item.Id = obj.Id;
                        speedInfo.Item.ItemId = obj.ItemId;
                        speedInfo.Item.Count = num;
                    }
                    PlayerNetManager.ReqWeaponCreateSpeed(cueSpeedData.Id, speedInfo);
                    break;
                case SpeedUpSender.Science:
                    // Science sends the config ItemId and a bool, while most other senders pass
                    // the instance Id.
                    bool useMoney = obj.ItemId == 13; //是否消耗货币
                    PlayerNetManager.ReqSpeedScienceQueue(cueSpeedData.Id, obj.ItemId, num, useMoney);
                    break;
                case SpeedUpSender.CommonQueue:
                    // Common queues send a request object; IsFree is always 0 here and
                    // IsUseCurrency is 1 only for ItemId 13.
                    ReqCommonQueueSpeedUp req = new ReqCommonQueueSpeedUp();
                    req.IsFree = 0;
                    req.IsUseCurrency = obj.ItemId == 13 ? 1 : 0;
                    req.ItemId = obj.ItemId;
                    req.Num = num;
                    req.QueueId = cueSpeedData.Id;
                    PlayerNetManager.ReqCommonQueueSpeedUp(req);
                    break;
                default:
                    break;
            }
            //货币加速直接关闭界面并加速
            if (obj.ItemId == 13)
            {
                Close(WindowAni.CloseAniNone);
                return;
            }

            // The speed item's config supplies the amount in Param3 and, through Param2, whether
            // that amount is a percentage.
            var speedItemInfo = GdsManager.Instance.GetGds<GdsItem>().GetItemById(obj.ItemId);

            //使用加速道具直接根据加速时间降低，目前这里做个假刷新，服务器在刷新后是以服务器为准的
            int speedValue = speedItemInfo.Param3;
            // Seconds left, computed as in Update.
            int leftValue = cueSpeedData.EndTime - (int) (Utility.GetServerTime() / 1000);
            if (speedItemInfo.Param2 == 2)
            {
                //需要乘以百分比
                //使用加速道具直接根据加速时间降低，目前这里做个假刷新，服务器在刷新后是以服务器为准的
                int speedL = (cueSpeedData.EndTime - (int) (Utility.GetServerTime() / 1000)) * speedValue / 100;
                cueSpeedData.EndTime -= speedL;
            }
            else
            {
                // Flat cut: with 300 seconds left and a 600-second item the window closes because
                // the item covers the rest; with 900 left, EndTime moves 600 seconds earlier.
                if (leftValue < speedValue)
                {
                    Close(WindowAni.CloseAniNone);
                }
                else
                {
                    //使用加速道具直接根据加速时间降低，目前这里做个假刷新，服务器在刷新后是以服务器为准的
                    cueSpeedData.EndTime -= speedValue;
                }
            }
        }

        /// <summary>
        /// Called after a cell buys and uses items; only speed windows react. It closes when the
        /// seconds left are below a single item's Param3; otherwise it moves EndTime earlier by
        /// Param3 for each unit and rebuilds the list through Refresh so counts update.
        /// </summary>
        private void AfterBuyAndUse(Item itemInfo, int Count)
        {
            if (_selectParam.SelectItemType == SelectItemType.SpeedItem)
            {
                var cueSpeedData = this.ModelView.SelectItemParam.CurrentSpeedData;
                int leftValue = cueSpeedData.EndTime - (int) (Utility.GetServerTime() / 1000);
                if (leftValue < itemInfo.Param3)
                {
                    Close(WindowAni.CloseAniNone);
                }
                else
                {
                    cueSpeedData.EndTime -= (itemInfo.Param3 * Count);
                    Refresh();
                }
            }
        }

        private string GetTargetName()
        {
            return _selectParam.TargetName;
        }

        /// <summary>
        /// Rebuilds the whole window from the model view's parameter; a null parameter leaves the
        /// current content as it is.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _selectParam = this.ModelView.SelectItemParam;
            if (_selectParam != null)
            {
                // Store offers come from StoreItemInfoDic, so an empty dictionary triggers a
                // store-info request; the lists built in this pass still see no store entries.
                if (PlayerModel.PlayerData.StoreItemInfoDic.Values.Count == 0)
                {
                    PlayerNetManager.ReqStoreInfo();
                }
                // All optional panels are hidden first, then each case turns on only what it
                // needs.
                RemindTxt.gameObject.SetActive(false);
                TopRightContent.gameObject.SetActive(false);
                TopContent.gameObject.SetActive(false);
                FreeSpeedUpText.gameObject.SetActive(false);
                List<ProtoItem> listItems = new List<ProtoItem>();
                switch (_selectParam.SelectItemType)
                {
                    case SelectItemType.CommonItem:
                        SubTitleText.text = LangUtil.GetString("UI_Res_Title_Use");
                        // Common items are copied from the caller's list in the given order,
                        // without sorting.
                        listItems = new List<ProtoItem>(_selectParam.itemList);
                        break;
                    case SelectItemType.ResourceItem:
                        SubTitleText.text = CODUtil.GetResourceNameByType(_selectParam.ResourceType);
                        TopRightContent.gameObject.SetActive(true);
                        UpdateNeedResource();
                        ItemIcon.sprite = CODAssetManager.Load<Sprite>(CODUtil.GetResIconByType(_selectParam.ResourceType));
                        listItems = GetResourceItemList();
                        break;
                    case SelectItemType.SpeedItem:
                        SubTitleText.text = LangUtil.GetString("UI_Speed_Title_Speed");
                        TopContent.gameObject.SetActive(true);
                        SpeedNameText.text = GetTargetName();
                        listItems = GetSpeedItemList();
                        // The bar range is the timer's full duration, matching the elapsed value
                        // Update computes.
                        TimeBar.maxValue = _selectParam.CurrentSpeedData.TotalTime;
                        break;
                    case SelectItemType.OtherResourceItem:
                        SubTitleText.text = CODUtil.GetResourceNameByType(_selectParam.ResourceType);
                        TopRightContent.gameObject.SetActive(true);
                        ItemIcon.sprite = CODAssetManager.Load<Sprite>(CODUtil.GetResIconByType(_selectParam.ResourceType));
                        UpdateNeedResource();
                        listItems = GetOtherResourceItemList();
                        // Only Point and CampaignPoint get a tint; other types keep the icon's
                        // current color.
                        switch (_selectParam.ResourceType)
                        {
                            case ResourceType.Point:
                                ItemIcon.color = CODUtil.HexToColor("#FFF200");
                                break;
                            case ResourceType.CampaignPoint:
                                ItemIcon.color = CODUtil.HexToColor("#15E71D");
                                break;
                        }
                        break;
                }

                // Old cells are removed before new ones are cloned, so repeated refreshes don't
                // stack cells.
                CODUtil.ClearAllChild(ItemContent.gameObject);
                if (listItems!=null && listItems.Count>0)
                {
                    foreach (var protoItem in listItems)
                    {
                        var cell = ItemCell.AddChildAsLastSibling<ResourceRect>(ItemContent);
                        cell.SetData(protoItem,_selectParam);
                    }
                }
                else
                {
                    // An empty or null list shows the reminder text instead of cells.
                    RemindTxt.gameObject.SetActive(true);
                }


            }
        }

        /// <summary>
        /// Builds the point-type list: owned items of the type, sorted, followed by store items
        /// with ResourceItem behavior whose Param1 matches the type and of which the player holds
        /// none, each offered with count 1.
        /// </summary>
        private List<ProtoItem> GetOtherResourceItemList()
        {
            List<ProtoItem> list = new List<ProtoItem>();
            var resList = PlayerModel.PlayerData.GetItemByResourceType(_selectParam.ResourceType);
            resList.Sort(ShowOrder);
            list.AddRange(resList);
            List<ProtoItem> storeList = new List<ProtoItem>();
            foreach (StoreItemInfo node in PlayerModel.PlayerData.StoreItemInfoDic.Values)
            {
                var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(node.ItemId);
                if (item != null)
                {
                    if (item.Behavior == ItemBehavior.ResourceItem.ToString())
                    {
                        // Skipping items the player owns keeps an entry from showing both as owned
                        // and as a store offer.
                        if (PlayerModel.PlayerData.GetItemNumByCgfId(item.Id) <= 0)
                        {
                            if ((ResourceType) item.Param1 == _selectParam.ResourceType)
                            {
                                storeList.Add(new ProtoItem()
                                {
                                    ItemId = item.Id,
                                    Count = 1
                                    
                                });
                            }
                        }
                    }
                }
            }
            storeList.Sort(ShowOrder);
            list.AddRange(storeList);
            return list;
        }
        
        /// <summary>
        /// Speed list order: the ItemId 13 entry, owned items of the timer's speed type, owned
        /// All-type items, store items of the timer's type, then store All-type items. Each group
        /// is sorted on its own, so ShowOrder ranks only within a group. March timers get neither
        /// the ItemId 13 entry nor any All-type items.
        /// </summary>
        private List<ProtoItem> GetSpeedItemList()
        {
            List<ProtoItem> list = new List<ProtoItem>();
            if (_selectParam.CurrentSpeedData.SpeedItemType!=SpeedItemType.March)
            {
                var chipExp = new  ProtoItem();
                chipExp.ItemId = 13;
                chipExp.Count = 1;
                list.Add(chipExp);
            }
            
            var items = PlayerModel.PlayerData.GetItemBySpeedType(_selectParam.CurrentSpeedData.SpeedItemType);
            items.Sort(ShowOrder);
            list.AddRange(items);
            if (_selectParam.CurrentSpeedData.SpeedItemType != SpeedItemType.March)
            {
                items = PlayerModel.PlayerData.GetItemBySpeedType(SpeedItemType.All);
                items.Sort(ShowOrder);
                list.AddRange(items); 
            }
            
            
            //可获得物品
            List<ProtoItem> storeSpeedList = new List<ProtoItem>();
            List<ProtoItem> storeSpeedAllList = new List<ProtoItem>();
            foreach (StoreItemInfo node in PlayerModel.PlayerData.StoreItemInfoDic.Values)
            {
                var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(node.ItemId);
                if (item != null)
                {
                    if (item.Behavior == ItemBehavior.SpeedItem.ToString())
                    {
                        // Store offers only include items the player has none of, each with count
                        // 1.
                        if (PlayerModel.PlayerData.GetItemNumByCgfId(item.Id) <= 0)
                        {
                            if (item.Param1 == (int)_selectParam.CurrentSpeedData.SpeedItemType)
                            {
                                storeSpeedList.Add(new ProtoItem()
                                {
                                    ItemId = item.Id,
                                    Count = 1
                                    
                                });
                            }
                            else if (item.Param1 == (int)SpeedItemType.All && _selectParam.CurrentSpeedData.SpeedItemType != SpeedItemType.March)
                            {
                                storeSpeedAllList.Add(new ProtoItem()
                                {
                                    ItemId = item.Id,
                                    Count = 1
                                    
                                });
                            }
                        }
                    }
                }
            }
            
            storeSpeedList.Sort(ShowOrder);
            storeSpeedAllList.Sort(ShowOrder);
            list.AddRange(storeSpeedList);
            list.AddRange(storeSpeedAllList);

            return list;
        }
        
        /// <summary>
        /// Builds the regular resource list from two owned lists, one for ResourceType and one for
        /// the type five above it, merges matching entries, then appends store offers for either
        /// type.
        /// </summary>
        private List<ProtoItem> GetResourceItemList()
        {
            List<ProtoItem> list = new List<ProtoItem>();
            var itemList = PlayerModel.PlayerData.GetItemByResourceType(_selectParam.ResourceType);
            var itemList1 = PlayerModel.PlayerData.GetItemByResourceType((ResourceType)((int)_selectParam.ResourceType + 5));

            var newItemList = new List<ProtoItem>();
            //处理道具使用重复
            var removeList = new List<int>();
            // Each second-list item absorbs the counts of first-list items whose Param1 equals
            // GetResourceByType of its own Param1, and the absorbed ids go into removeList.
            // Example: a second-list item with count 2 matching a first-list item with count 3
            // gives one entry with count 5, and the first-list entry is dropped.
            foreach (var item1 in itemList1)
            {
                var info = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item1.ItemId);
                bool isExit = false;
                // Counts are added to the result of Clone rather than to item1.
                var merged = item1.Clone();
                foreach (var itItem in itemList)
                {
                    var info1 = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itItem.ItemId);
                    if (info1.Param1==(int)CODUtil.GetResourceByType((ResourceType)info.Param1))
                    {
                        isExit = true;
                        merged.Count += itItem.Count;
                        removeList.Add(itItem.ItemId);
                    }
                }

                if (!isExit)
                {
                    newItemList.Add(item1);
                }
                else
                {
                    newItemList.Add(merged);
                }
            }

            // First-list items that matched nothing are kept unchanged.
            foreach (var iditem in itemList)
            {

                if (!removeList.Contains(iditem.ItemId))
                {
                    newItemList.Add(iditem);
                }
            }
            // Owned entries are sorted together and placed before the store offers.
            newItemList.Sort(ShowOrder);
            list.AddRange(newItemList);
            
            //可获得物品
            List<ProtoItem> storeList = new List<ProtoItem>();
            foreach (StoreItemInfo node in PlayerModel.PlayerData.StoreItemInfoDic.Values)
            {
                var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById( node.ItemId);
                if (item != null)
                {
                    if (item.Behavior == ItemBehavior.ResourceItem.ToString())
                    {
                        // Unlike the point list, both the base type and the type five above it
                        // qualify here.
                        if (item.Param1 == (int)_selectParam.ResourceType ||
                            item.Param1 == (int)_selectParam.ResourceType + 5)
                        {
                            if (PlayerModel.PlayerData.GetItemNumByCgfId(item.Id) <= 0)
                            {
                                storeList.Add(new ProtoItem()
                                {
                                    ItemId = item.Id,
                                    Count = 1
                                    
                                });
                            }
                        }
                    }
                }
            }
            storeList.Sort(ShowOrder);
            list.AddRange(storeList);
            return list;
        }
        
        
        /// <summary>
        /// Orders by the config Sort field, descending: an item with Sort 5 comes before one with
        /// Sort 3. Both ids must resolve to configs, since the result is read without a null check.
        /// </summary>
        private int ShowOrder(ProtoItem x, ProtoItem y)
        {
            var xItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(x.ItemId);
            var yItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(y.ItemId);
            return yItem.Sort.CompareTo(xItem.Sort);
        }
    }
}
