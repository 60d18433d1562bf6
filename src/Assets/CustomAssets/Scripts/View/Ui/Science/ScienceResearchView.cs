/*
 * Drives the research detail window for one technology. UpdateView reads the player's level, the
 * config rows for the current and next level, and the research queue. It rebuilds the resource and
 * prerequisite cells and prices an instant start from the resource shortfall plus the research
 * time. It then picks one of three button layouts through UpdateBtnState and records the choice in
 * _currentState, which OnFreeButtonClick reads later. While _techQueue holds a running entry,
 * Update redraws the countdown every frame, and button handlers send start, instant or speed-up
 * requests through PlayerNetManager and usually close the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using DG.Tweening;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.Science
{
    /// <summary>
    /// All data about the tech being shown comes from ModelView.CurrentTech; UpdateView uses it
    /// without a null check, while the two research handlers guard against null.
    /// </summary>
    public class ScienceResearchView : Window<ScienceResearchModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button SearchButton;
        [SerializeField] protected Button FreeButton;
        [SerializeField] protected Button UseGoldButton;
        [SerializeField] protected Button SpeedUpButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Button GoldSpeedButton;
        [SerializeField] protected Button OkButton;

        [SerializeField] protected Image Icon;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text DescText;
        [SerializeField] protected Text LevelText;
        [SerializeField] protected Text CurrentEffectText;
        [SerializeField] protected Text NextEffectText;
        [SerializeField] protected Text TimeText;
        [SerializeField] protected Text GoldText;
        [SerializeField] protected ScrollRect Scroll;
        /// <summary>
        /// NeedCell is not read anywhere in this class; BuildingCell and ResCell are the templates
        /// that get cloned.
        /// </summary>
        [SerializeField] protected ScienceRearchNeedCell NeedCell;
        [SerializeField] protected Slider QueueSlider;

        /// <summary>
        /// HaveQueueContent, MaxLevelContent and the Scroll object are switched so that exactly one
        /// is active after UpdateView, but only when a current-level row exists.
        /// </summary>
        [SerializeField] protected GameObject HaveQueueContent;
        [SerializeField] protected GameObject MaxLevelContent;

        /// <summary>
        /// ResearchMask is hidden at the start of every rebuild and shown again only while research
        /// on this tech is running.
        /// </summary>
        [SerializeField] protected GameObject ResearchMask;

        [SerializeField] protected Text AddPowerText;
        [SerializeField] protected Text SearchTime;
        [SerializeField] protected Text SpeedGoldText;

        [SerializeField] protected Transform BuildingContent;
        [SerializeField] protected Transform ResContent;

        /// <summary>
        /// Template cloned into BuildingContent for building requirements, tech prerequisites and
        /// leftover queue entries alike.
        /// </summary>
        [SerializeField] protected UpgradeScienceBuildingItem BuildingCell;
        /// <summary>
        /// Template cloned once per entry of the level's resource cost string.
        /// </summary>
        [SerializeField] protected ScienceResourceCondition ResCell;
        /// <summary>
        /// Turns red when any resource is short, otherwise a fixed green tint.
        /// </summary>
        [SerializeField] protected Image ResEnoughMark;
        /// <summary>
        /// Shown for layouts 1 and 2 and hidden at max level, where there is no next effect to
        /// preview.
        /// </summary>
        [SerializeField] protected GameObject NextContentEffect;

        //当前科技队列
        private TechnologyQueueInfo _techQueue = null;

        /// <summary>
        /// Gold for finishing at once, equal to the resource shortfall gold plus the time gold for
        /// _searchTime; it is reset to 0 on each rebuild and compared against CODPoint.
        /// </summary>
        private int _goldSearch;

        /// <summary>
        /// Gold value of resources the player lacks; any positive value also blocks the free button
        /// in layout 1.
        /// </summary>
        private int _resToGold;
        /// <summary>
        /// Research duration in seconds for the current level, as adjusted by GetResearchTime; it
        /// is 0 when no level row exists.
        /// </summary>
        private int _searchTime;

        /// <summary>
        /// Layout chosen last by UpdateBtnState: 1 is ready to start, 2 is researching and 3 is max
        /// level. OnFreeButtonClick branches on it.
        /// </summary>
        private int _currentState = 0;

        /// <summary>
        /// The change info is ignored; every refresh rebuilds the whole view.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        protected void Update()
        {
            // Only runs while this tech has a queue entry; UpdateView sets the field and the
            // expiry branch below clears it.
            if (_techQueue != null)
            {
                // Times are milliseconds and are divided down to whole seconds. For example, 30000
                // ms left gives 30, and a 120000 ms total gives maxTime 120.
                int currentTime = (int) ((_techQueue.EndTime - Foundation.Common.Utility.GetServerTime())/1000);
                float maxTime = (_techQueue.EndTime - _techQueue.StartTime) / 1000;

                if (currentTime >= 0)
                {
                    TimeText.text = CommonUtils.SecondToString(currentTime);
                    // The slider shows the elapsed fraction: with 30 of 120 seconds left it is 1 -
                    // 30/120 = 0.75.
                    QueueSlider.value = 1 - (currentTime / maxTime);

                    // The speed-up price is recomputed each frame from the remaining seconds, so
                    // it falls as the timer runs.
                    SpeedGoldText.text = PlayerModel.PlayerData.TimeExchangeToGold(
                        ExchangeType.ExchangeResearchTime, currentTime)
                        .ToString();
                }
                else
                {
                    // Cleared before UpdateView so the rebuild fetches the queue state again
                    // instead of reusing the expired entry.
                    _techQueue = null;

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole panel from player data; it is called on refresh, on science change
        /// events and when the countdown expires.
        /// </summary>
        public void UpdateView()
        {
            // Unity's Destroy takes effect at the end of the frame, so children stay indexable
            // during this loop and GetChild(i) visits each old cell once.
            for (int i = 0; i < ResContent.childCount; i++)
            {
                Destroy(ResContent.GetChild(i).gameObject);
            }

            for (int i = 0; i < BuildingContent.childCount; i++)
            {
                Destroy(BuildingContent.GetChild(i).gameObject);
            }

            int lv = PlayerModel.PlayerData.GetScienceInfoLvById(ModelView.CurrentTech.Id);
            int maxLv = PlayerModel.PlayerData.GetMaxScienceLevel(ModelView.CurrentTech.Id);
            NameText.text = LangUtil.GetString(ModelView.CurrentTech.Name);
            DescText.text = LangUtil.GetString(ModelView.CurrentTech.Description);
            Icon.sprite =CODUtil.GetSpriteByName(ModelView.CurrentTech.Icon);

            int tlColumn = 0;
            // Position is a ';'-separated string whose first number is a 1-based column. For
            // example, "3;…" gives column 2, and "0" gives -1, which is clamped to 0.
            if (!string.IsNullOrEmpty(ModelView.CurrentTech.Position))
            {
                string[] ss = ModelView.CurrentTech.Position.Split(';');
                if (ss.Length > 0)
                {
                    tlColumn = int.Parse(ss[0]) - 1;
                    tlColumn = Mathf.Max(tlColumn, 0);
                }
            }

            // The unlock check for the tech's row decides both the highlighted level text and
            // whether the icon is greyed.
            bool unLock = PlayerModel.PlayerData.CheckRowUnLock(ModelView.CurrentTech.TypeId, tlColumn);
            var lvTextStr = unLock
                ? "<color=#FFD543FF><size=50>Lv.{0}</size></color>/{1}"
                : "Lv.{0}/{1}";

            LevelText.text = string.Format(lvTextStr, lv, maxLv);
            UiEffectTool.SetImageGray(Icon, !unLock);

            ResearchMask.SetActive(false);


            // Start buttons are re-enabled here and may be disabled again at the end when
            // searching isn't allowed or the queue is busy.
            SearchButton.interactable = true;
            UseGoldButton.interactable = true;
            FreeButton.interactable = true;

            QueueSlider.value = 0;

            // Cost accumulators start from zero because UpdateBtnState and the gold handler read
            // them after this rebuild.
            _goldSearch = 0;
            _searchTime = 0;
            _resToGold = 0;


            // Clamps a stored level above the maximum so that the row lookups below stay in range;
            // the displayed level text above keeps the raw value.
            if (lv > maxLv)
            {
                lv = maxLv;
            }

            //消耗资源
            TechLevel currentTLGetEntity = PlayerModel.PlayerData.GetScienceTechLevel(ModelView.CurrentTech.Id, lv);
            // A missing next-level row is what marks the tech as maxed further down.
            TechLevel nextTLGetEntity = PlayerModel.PlayerData.GetScienceTechLevel(ModelView.CurrentTech.Id, lv + 1);
            if (nextTLGetEntity != null)
            {
                EffectFunction ef =
                    GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(nextTLGetEntity.EffectId);
                // Effect functions of type 2 store percentages scaled by 10000, so an EffectValue
                // of 250 is shown as "2.50%"; other types show the raw number.
                if (ef != null && ef.Type == 2)
                {
                    float efValue = nextTLGetEntity.EffectValue / 10000f * 100f;
                    NextEffectText.text = string.Format("{0}%", efValue.ToString("F2"));
                }
                else
                {
                    NextEffectText.text = nextTLGetEntity.EffectValue.ToString();
                }
            }

            var teList = PlayerModel.PlayerData.GetScienceQueue();
            // Counted before the prerequisite loop removes matched entries, so any queued research
            // at all disables starting a new one.
            var teCount = teList.Count;

            if (currentTLGetEntity != null)
            {
                // ResCost has the form "type;count|type;count". A piece without exactly two parts
                // still creates a cell, with type None and count 0.
                string[] resAll = currentTLGetEntity.ResCost.Split('|');
                for (int i = 0; i < resAll.Length; i++)
                {
                    string[] res = resAll[i].Split(';');
                    ResourceType type = ResourceType.None;
                    int count = 0;
                    if (res.Length == 2)
                    {
                        type = (ResourceType) int.Parse(res[0]);
                        count = int.Parse(res[1]);
                    }


                    var tmpRes = ResCell.AddChildAsLastSibling<ScienceResourceCondition>(ResContent);

                    var temp = PlayerModel.PlayerData.GetAllResourceByResourceType(type);

                    // A positive value is the shortfall. For example, a cost of 1000 with 700
                    // owned leaves 300 short, which is converted to gold and added to _resToGold;
                    // zero or less means the player has enough.
                    int hasRes = (int) (count - temp);
                    tmpRes.SetData(type, count, hasRes <= 0, temp);
                    if (hasRes > 0)
                    {
                        _resToGold += (int) PlayerModel.PlayerData.ResourceExchangeToGoldByType(type, hasRes);
                    }
                }

                ResEnoughMark.color = _resToGold > 0
                    ? Color.red
                    : new Color((float) 0x87 / 255, (float) 0xD2 / 255, (float) 0x5A / 255);

                // BuildingCondition uses the same "typeId;level|…" form, and malformed pieces are
                // skipped instead of producing a cell.
                string[] buildingConditionArray = currentTLGetEntity.BuildingCondition.Split('|');
                for (int i = 0; i < buildingConditionArray.Length; i++)
                {
                    string[] tempString = buildingConditionArray[i].Split(';');
                    if (tempString.Length == 2)
                    {
                        int buildingType = int.Parse(tempString[0]);
                        int level = int.Parse(tempString[1]);
                        var cell = BuildingCell.AddChildAsLastSibling<UpgradeScienceBuildingItem>(BuildingContent);
                        cell.SetData(buildingType, level);
                    }
                }

                //研究条件
                if (!string.IsNullOrEmpty(currentTLGetEntity.TechCondition))
                {
                    // TechCondition is a ';'-separated list of tech ids. A prerequisite that is
                    // currently in the queue is shown with its queue progress; otherwise it is
                    // shown as plain tech data.
                    string[] tlArray = currentTLGetEntity.TechCondition.Split(';');
                    for (int i = 0; i < tlArray.Length; i++)
                    {
                        var tlId = int.Parse(tlArray[i]);
                        var item = teList.FirstOrDefault(it => it.TechId == tlId);
                        if (item != null)
                        {
                            var cell = BuildingCell.AddChildAsLastSibling<UpgradeScienceBuildingItem>(BuildingContent);
                            cell.SetScienceQueue(item);
                            // Removing the matched entry stops it from being listed twice by the
                            // loop that follows.
                            teList.Remove(item);
                        }
                        else
                        {
                            var cell = BuildingCell.AddChildAsLastSibling<UpgradeScienceBuildingItem>(BuildingContent);
                            cell.SetScienceData(tlId);    
                        }
                    }
                }

                // Queue entries that match no prerequisite are still listed, so running research
                // always appears in the requirement list.
                if (teList.Count > 0)
                {
                    foreach (var item in teList)
                    {
                        var cell = BuildingCell.AddChildAsLastSibling<UpgradeScienceBuildingItem>(BuildingContent);
                        cell.SetScienceQueue(item);
                    }
                }

                _searchTime = PlayerModel.PlayerData.GetResearchTime(currentTLGetEntity.Time);
                // The instant price is the resource shortfall gold plus the gold for the full
                // research time.
                _goldSearch += _resToGold;
                _goldSearch += PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeResearchTime,
                    _searchTime);
            }

            // Layout 1 is applied first and then replaced by layout 3 or 2 below when the tech is
            // maxed or already researching.
            UpdateBtnState(1);


            if (currentTLGetEntity != null)
            {
                //效果值
                EffectFunction ef =
                    GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(currentTLGetEntity.EffectId);
                if (ef != null && ef.Type == 2)
                {
                    float efValue = currentTLGetEntity.EffectValue / 10000f * 100f;
                    CurrentEffectText.text = string.Format("{0}%", efValue.ToString("F2"));
                }
                else
                {
                    CurrentEffectText.text = currentTLGetEntity.EffectValue.ToString();
                }



                AddPowerText.text = currentTLGetEntity.Power.ToString();

                // A non-null result means this tech is being researched, which starts the
                // per-frame countdown in Update.
                _techQueue = PlayerModel.PlayerData.GetTechQueue(ModelView.CurrentTech.Id);

                if (nextTLGetEntity == null)
                {
                    MaxLevelContent.SetActive(true);
                    HaveQueueContent.SetActive(false);
                    Scroll.transform.gameObject.SetActive(false);

                    UpdateBtnState(3);
                }
                else if (_techQueue != null)
                {
                    MaxLevelContent.SetActive(false);
                    HaveQueueContent.SetActive(true);
                    Scroll.transform.gameObject.SetActive(false);

                    ResearchMask.SetActive(true);

                    UpdateBtnState(2);
                }
                else
                {
                    var canSearch = PlayerModel.PlayerData.CheckCanSearchScience(ModelView.CurrentTech.Id);

                    MaxLevelContent.SetActive(false);
                    HaveQueueContent.SetActive(false);
                    Scroll.transform.gameObject.SetActive(true);
                    // The panel stays visible but all three start buttons are disabled when the
                    // model refuses the research or another research is queued.
                    if (!canSearch || teCount > 0)
                    {
                        SearchButton.interactable = false;
                        UseGoldButton.interactable = false;
                        FreeButton.interactable = false;
                    }
                }
                // In every branch these show the full duration and instant price of the current
                // level, not the remaining time.
                SearchTime.text = CommonUtils.SecondToString(_searchTime);

                GoldText.text = _goldSearch.ToString();
            }

            EDebug.Log("free time=" + PlayerModel.PlayerData.FreeResearchTime);
        }

        

        /// <summary>
        /// Shows the button group for one layout; buttons are toggled through their parent objects,
        /// so any label or frame under the same parent goes with them.
        /// </summary>
        private void UpdateBtnState(int state)
        {
            _currentState = state;
            switch (_currentState)
            {
                case 1:
                    SpeedUpButton.transform.parent.gameObject.SetActive(false);
                    CancelButton.transform.parent.gameObject.SetActive(false);
                    OkButton.transform.parent.gameObject.SetActive(false);
                    GoldSpeedButton.transform.parent.gameObject.SetActive(false);

                    SearchButton.transform.parent.gameObject.SetActive(true);

                    // Free research is offered only when the free time allowance covers the whole
                    // duration and no resources are short; otherwise the gold button takes its
                    // place.
                    if (PlayerModel.PlayerData.FreeResearchTime >= _searchTime && _resToGold <=0)
                    {
                        FreeButton.transform.parent.gameObject.SetActive(true);
                        UseGoldButton.transform.parent.gameObject.SetActive(false);
                    }
                    else
                    {
                        UseGoldButton.transform.parent.gameObject.SetActive(true);
                        FreeButton.transform.parent.gameObject.SetActive(false);
                    }

                    NextContentEffect.SetActive(true);

                    // This overrides the earlier re-enable; it may still be disabled at the end of
                    // UpdateView.
                    UseGoldButton.interactable = PlayerModel.PlayerData.CODPoint >= _goldSearch;

                    break;
                case 2:
                    SpeedUpButton.transform.parent.gameObject.SetActive(true);
                    // While researching, the free time is compared with the full duration in
                    // _searchTime, not with the time remaining.
                    if (PlayerModel.PlayerData.FreeResearchTime >= _searchTime)
                    {
                        FreeButton.transform.parent.gameObject.SetActive(true);
                        GoldSpeedButton.transform.parent.gameObject.SetActive(false);
                    }
                    else
                    {
                        GoldSpeedButton.transform.parent.gameObject.SetActive(true);
                        FreeButton.transform.parent.gameObject.SetActive(false);
                    }
                    CancelButton.transform.parent.gameObject.SetActive(false);
                    SearchButton.transform.parent.gameObject.SetActive(false);
                    UseGoldButton.transform.parent.gameObject.SetActive(false);
                    OkButton.transform.parent.gameObject.SetActive(false);

                    NextContentEffect.SetActive(true);
                    break;
                case 3:
                    SpeedUpButton.transform.parent.gameObject.SetActive(false);
                    GoldSpeedButton.transform.parent.gameObject.SetActive(false);
                    CancelButton.transform.parent.gameObject.SetActive(true);
                    SearchButton.transform.parent.gameObject.SetActive(false);
                    UseGoldButton.transform.parent.gameObject.SetActive(false);
                    FreeButton.transform.parent.gameObject.SetActive(false);
                    OkButton.transform.parent.gameObject.SetActive(true);

                    NextContentEffect.SetActive(false);
                    break;
            }
        }

        /// <summary>
        /// Every listener added here is removed in OnDisable except the science-start subscription;
        /// the buy-resources callback is handled separately.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            SearchButton.onClick.AddListener(OnReSearchButtonClick);
            UseGoldButton.onClick.AddListener(OnGoldButtonClick);
            SpeedUpButton.onClick.AddListener(OnSpeedButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);
            GoldSpeedButton.onClick.AddListener(OnGoldSpeedButtonClick);
            OkButton.onClick.AddListener(OnOkButtonClick);
            FreeButton.onClick.AddListener(OnFreeButtonClick);

            EventHelper.OnScienceChangeEvent += OnScienceChangeEvent;
            EventHelper.OnGoToUpgradeScienceEvent += OnUpradeScienceEvent;
            EventHelper.OnScienceStartEvent += OnScienceStart;
        }


        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            SearchButton.onClick.RemoveListener(OnReSearchButtonClick);
            UseGoldButton.onClick.RemoveListener(OnGoldButtonClick);
            SpeedUpButton.onClick.RemoveListener(OnSpeedButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
            GoldSpeedButton.onClick.RemoveListener(OnGoldSpeedButtonClick);
            OkButton.onClick.RemoveListener(OnOkButtonClick);
            FreeButton.onClick.RemoveListener(OnFreeButtonClick);

            EventHelper.OnScienceChangeEvent -= OnScienceChangeEvent;
            EventHelper.OnGoToUpgradeScienceEvent -= OnUpradeScienceEvent;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Drops a buy-resources callback that may still be pending if the window is destroyed
            // before a purchase succeeds.
            BuyResourceBoxView.BuyResouceSuccessAction -= BuyResourceSucess;
        }

        

        /// <summary>
        /// Switches the model to another tech; the view is rebuilt only when a refresh or science
        /// change event follows.
        /// </summary>
        private void OnUpradeScienceEvent(TechBasic obj)
        {
            ModelView.SetTech(obj);
        }

        private void OnOkButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnGoldSpeedButtonClick()
        {
            // Sends a speed-up request for the running queue entry with the final flag set to
            // true; _techQueue must be non-null here, which holds in layout 2.
            PlayerNetManager.ReqSpeedScienceQueue(_techQueue.Id, 0, 0, true);

            Close(WindowAni.CloseAniNone);
        }

        private void OnScienceChangeEvent()
        {
            UpdateView();
        }


        private void OnSpeedButtonClick()
        {
            EDebug.Log("OnSpeedButtonClick");
            ItemSpeedOpen openParam = new ItemSpeedOpen();
            openParam.Id = _techQueue.Id;
            openParam.Sender = SpeedUpSender.Science;
            openParam.SpeedItemType = SpeedItemType.Scientific;
            openParam.ExchangeType = ExchangeType.ExchangeResearchTime;
            // The queue stores milliseconds while the speed-item window expects whole seconds.
            openParam.EndTime = (int) (_techQueue.EndTime/1000);
            openParam.StartTime = (int) (_techQueue.StartTime/1000);
            openParam.TotalTime = (int) (_techQueue.TotalTime/1000);

            SelectItemParam param = new SelectItemParam();
            param.SelectItemType = SelectItemType.SpeedItem;
            param.CurrentSpeedData = openParam;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window);
        }


        private void OnCancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }


        private void OnGoldButtonClick()
        {
            EDebug.Log("OnGoldButtonClick");
            if (PlayerModel.PlayerData.CODPoint >= _goldSearch)
            {
                // The player-specific preference key stores a timestamp. When it falls on the same
                // calendar day as the current server time, the confirmation popup is skipped and
                // the gold is spent at once.
                var tip = PlayerPrefs.GetFloat(
                    PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", 0);
                if (tip > 0)
                {
                    var tempTime = Utility.ConvertIntDateTime(Utility.GetServerTime());
                    var nowDateTime = tempTime.Date;
                    if (nowDateTime.Equals(Utility.ConvertIntDateTime(tip).Date))
                    {
                        UseGoldResearch();
                        return;
                    }

                }
                // Otherwise the player confirms in a popup, which calls UseGoldResearch on
                // confirm.
                var param = new NormalRemindPopModelView.NormalRemindPopParam();
                param.ConfirmAction = UseGoldResearch;
                param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                param.ContentText = LangUtil.GetString("UI_Message_Text_Technology_Use_Gold");
                param.Gold = _goldSearch;
                CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, param, WindowLayer.Popup);
            }
            else
            {
                EDebug.LogError("gold not enough");
            }
        }

        /// <summary>
        /// Requests instant completion of the current tech's next level and closes without waiting
        /// for the reply.
        /// </summary>
        private void UseGoldResearch()
        {
            PlayerNetManager.ReqUpgradeScienceInstant(ModelView.CurrentTech.Id);

            Close(WindowAni.CloseAniNone);
        }

        private void OnReSearchButtonClick()
        {
            EDebug.Log("OnReSearchButtonClick");
            if (ModelView.CurrentTech == null)
            {
                EDebug.Log("Error OnReSearchButtonClick ModelView.CurrentTech null");
                return;
            }

            // An empty dictionary means every resource is covered, so research starts at once;
            // otherwise the missing amounts go to the purchase window.
            Dictionary<ResourceType, long> notEnoughRes = PlayerModel.PlayerData.GetNotEnoughResourcesByTechId(ModelView.CurrentTech.Id);

            if (notEnoughRes.Count <= 0)
            {
                //直接开始搜索
                ResearchScience();
            }
            else
            {
                // Removing before adding keeps a single subscription even when the button is
                // pressed several times.
                BuyResourceBoxView.BuyResouceSuccessAction -= BuyResourceSucess;
                BuyResourceBoxView.BuyResouceSuccessAction += BuyResourceSucess;
                CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView, notEnoughRes, WindowLayer.Popup);
            }
        }

        private void BuyResourceSucess()
        {
            // Unsubscribes itself so that one successful purchase triggers exactly one research
            // request.
            BuyResourceBoxView.BuyResouceSuccessAction -= BuyResourceSucess;

            ResearchScience();
        }

        /// <summary>
        /// 科技研究
        /// </summary>
        private void ResearchScience()
        {
            if (ModelView.CurrentTech == null)
            {
                EDebug.Log("Error ResearchScience ModelView.CurrentTech null");
                return;
            }

            if (ModelView.CurrentTech != null)
            {
                PlayerNetManager.ReqUpgradeScience(ModelView.CurrentTech.Id);
            }

            Close(WindowAni.CloseAniNone);
        }

        private void OnFreeButtonClick()
        {
            // In layout 1 the free button uses the instant-completion request. In any other state
            // it takes the gold speed-up path, which needs a running queue entry.
            if (_currentState == 1)
            {
                
                UseGoldResearch();
            }
            else
            {
                OnGoldSpeedButtonClick();
            }
            EDebug.Log("OnFreeButtonClick");
        }

        private void OnBackButtonClick()
        {
            Foundation.Sound.Audio.AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Raised when research starts; it marks the building with type id 403 as working.
        /// </summary>
        public void OnScienceStart()
        {
            SetHostBuildingWorkStatus(true);
        }


        /// <summary>
        /// 设置主城建筑的工作状态
        /// </summary>
        /// <param name="isWork"></param>
        public void SetHostBuildingWorkStatus(bool isWork)
        {
            // Builds a new BuildingInfo from the stored one, changes IsWork on it and hands it
            // back to UpdateBuildingInfo to store.
            BuildingInfo hostBuilding = PlayerModel.PlayerData.GetBuildingInfoByTypeId(403);
            BuildingInfo tempHost = new BuildingInfo(hostBuilding);
            tempHost.IsWork = isWork;
            PlayerModel.PlayerData.UpdateBuildingInfo(tempHost);
        }
    }
}
