/*
 * Shows the forge or upgrade recipe for one general-equipment config and sends the compound,
 * speed-up and cancel requests for it. Refresh resolves everything from ModelView.CurrentData: the
 * target equipment, its exchange recipe, an optional source equipment and the player's owned
 * instance of it, the running common queue, and its queue config. It then updates the status
 * panels, rank cells, buff board and recipe UI, and RefreshUI recomputes the three readiness flags
 * that StartForge checks. Queue, equipment and item events re-run Refresh while the window is
 * enabled, and Update animates the countdown while a queue is active. Refresh must have run before
 * any button handler uses these cached fields.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{

    public class EquipCompoundView : Window<EquipCompoundModelView>
    {
        [SerializeField] protected Button BackBtn;

        [SerializeField] protected Text OriginEquipCostNum;
        [SerializeField] protected EquipInfoUI OriginEquipUI;
        [SerializeField] protected EquipInfoUI ResultEquipUI;
        [SerializeField] protected EquipInfoUI RightEquipUI;
        [SerializeField] protected ItemRect SpecialItem;
        [SerializeField] protected Text SpecialItemNeedNum;
        [SerializeField] protected Transform ForgeTransform;
        [SerializeField] protected Transform ForgingTransform;
        [SerializeField] protected Button ForgeNowBtn;
        [SerializeField] protected Button ForgeBtn;
        [SerializeField] protected Button SpeedUpBtn;
        [SerializeField] protected Button CancleForgeBtn;
        [SerializeField] protected Text CurrentQueueEquipName;
        [SerializeField] protected Text ImmidiateText;
        [SerializeField] protected Text ImmidiateGoldText;
        [SerializeField] protected Text ForgeBtnText;
        [SerializeField] protected Text ForgeTotalTimeText;
        [SerializeField] protected Slider TimeSlider;
        [SerializeField] protected Text RemainTime;
        [SerializeField] protected EquipBuffBoard BuffBoard;

        [SerializeField] protected List<EquipBagMartiralCell> MartiralLists = new List<EquipBagMartiralCell>();
        [SerializeField] protected List<EquipEvolustionRankCell> EquipRankCells = new List<EquipEvolustionRankCell>();

        /// <summary>
        /// Running common queue from the player data, or null when none is returned; hasQueueIng
        /// also treats an idle state as no queue.
        /// </summary>
        CommonQueueInfo _curQueueInfo;
        GeneralEquipment _resultEquip;
        GeneralEquipment _oringinEquip;
        GeneralEquipmentInfo _oringinEquipInfo;
        /// <summary>
        /// Readiness flags for special item, materials and source equipment; each is reset to true
        /// and recomputed in RefreshUI, and StartForge refuses while any is false.
        /// </summary>
        bool _materialOk = true;
        bool _itemOk = true;
        bool _oringinEquipOk = true;
        ItemExchange _itemExchange;
        QueueConfig _queueConfig;

        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            ForgeNowBtn.onClick.AddListener(OnForgeNowBtnClick);
            ForgeBtn.onClick.AddListener(OnForgeBtnClick);
            SpeedUpBtn.onClick.AddListener(OnSpeedUpBtnClick);
            CancleForgeBtn.onClick.AddListener(OnCancleForgeBtnClick);
        }

        void OnEnable()
        {
            // Skipped on an enable before any config has been resolved, since Refresh needs
            // CurrentData to build everything.
            if (_resultEquip != null)
                Refresh();
            EventHelper.OnCommonQueueChangeAciton += OnCommonQueueChangeAciton;
            // All three events route to the same handler, which re-resolves everything rather than
            // updating only the changed part.
            EventHelper.OnGeneralEquipChangeAciton += OnCommonQueueChangeAciton;
            EventHelper.ItemUpdate += OnCommonQueueChangeAciton;
            // Static event shared by all rank cells; it is removed in OnDisable so a hidden window
            // does not react to selections.
            EquipEvolustionRankCell.EquipEvolustionRankSelectAction += OnEquipEvolustionRankSelect;
        }

        void OnDisable()
        {
            EventHelper.OnCommonQueueChangeAciton -= OnCommonQueueChangeAciton;
            EventHelper.OnGeneralEquipChangeAciton -= OnCommonQueueChangeAciton;
            EventHelper.ItemUpdate -= OnCommonQueueChangeAciton;
            EquipEvolustionRankCell.EquipEvolustionRankSelectAction -= OnEquipEvolustionRankSelect;
        }

        void OnEquipEvolustionRankSelect(int id)
        {
            // A fresh param carries only the selected config id; Uid is not set here, so Refresh
            // uses whatever Uid the new param holds by default.
            this.ModelView.CurrentData = new EquipCompoundParam();
            this.ModelView.CurrentData.CurrentConfigId = id;
            Refresh();
        }

        void OnCommonQueueChangeAciton()
        {
            Refresh();
        }

        /// <summary>
        /// Checks run in order: resolved data, forge condition for new forges, readiness flags,
        /// then a confirmation if the source is equipped.
        /// </summary>
        void StartForge(bool immediatly)
        {
            if (_resultEquip == null || _itemExchange == null)
                return;

            // EquiplId 0 means a fresh forge with no source equipment; only that case is gated by
            // CheckForgeCondition, upgrades skip it.
            if (_itemExchange.EquiplId == 0 && false == EquipmentManager.CheckForgeCondition(PlayerModel.PlayerData))
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_58"));
                return;
            }

            // The flags come from the last RefreshUI, so they reflect player data as of the last
            // Refresh.
            if (!_itemOk || !_materialOk || !_oringinEquipOk)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_64"));
                return;
            }

            // Upgrading an equipped source asks for confirmation first; the cancel action does
            // nothing, leaving no request sent.
            if (_oringinEquipInfo != null && _oringinEquipInfo.State == GeneralEquipmentState.Dressing)
            {

                var info = new MessageBoxInfo();
                info.Contents = LangUtil.GetString("UI_GeneralEquipment_60");
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                info.ConfirnAction = () =>
                {
                    ComfirmForge(immediatly);
                };
                info.CancelText = LangUtil.GetString("UI_Common_Cancel");
                info.CancelAction = () =>
                {
                };
                MessageBoxManager.Instance.Show(info);
            }
            else
            {
                ComfirmForge(immediatly);
            }
        }

        void ComfirmForge(bool immediatly)
        {
            var param = new ReqMaterialsCompound();
            param.ConfigId = _itemExchange.Id;
            param.Type = MaterialsCompoundType.GeneralEquipmentCompound;
            // EquipmentId is only set when an owned source instance was found; otherwise the field
            // keeps its default.
            if (_oringinEquipInfo != null)
                param.EquipmentId = _oringinEquipInfo.Id;
            param.IsImmediately = immediatly;

            if (immediatly == true)
            {
                // Cost uses the raw recipe CoolDown, not the building-reduced time shown in
                // ForgeTotalTimeText.
                var cost = PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeGeneralEquipmentTime, _itemExchange.CoolDown);
                // Equality also blocks, so the player needs strictly more points than the cost.
                if (cost >= PlayerModel.PlayerData.CODPoint)
                {
                    MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_57"));
                    return;
                }

                param.CostCodPoint = cost;
                // This tip appears as the request is sent, before any server reply.
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_63", LangUtil.GetString(_resultEquip.Name)));
            }

            PlayerNetManager.ReqMaterialsCompound(param);
        }

        void OnForgeNowBtnClick()
        {
            StartForge(true);
        }

        void OnForgeBtnClick()
        {
            StartForge(false);
        }

        void OnSpeedUpBtnClick()
        {
            if (!hasQueueIng())
                return;

            var speedUp = new ItemSpeedOpen();
            speedUp.Id = _curQueueInfo.Id;
            speedUp.Sender = SpeedUpSender.CommonQueue;
            speedUp.SpeedItemType = SpeedItemType.GeneralEquipment;
            speedUp.ExchangeType = ExchangeType.ExchangeGeneralEquipmentTime;
            // Queue times are in milliseconds while the speed-up data takes seconds, hence the
            // divisions by 1000.
            speedUp.EndTime = (int)(_curQueueInfo.EndTime / 1000);
            speedUp.StartTime = (int)(_curQueueInfo.StartTime / 1000);
            speedUp.TotalTime = _curQueueInfo.TotalTime / 1000;

            var param = new SelectItemParam();
            param.SelectItemType = SelectItemType.SpeedItem;
            param.CurrentSpeedData = speedUp;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param);

        }

        void OnCancleForgeBtnClick()
        {
            if (!hasQueueIng())
                return;

            var info = new MessageBoxInfo();
            info.Contents = LangUtil.GetString("UI_GeneralEquipment_62");
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            // Cancellation is only requested after the player confirms; the queue id is read when
            // the dialog is confirmed.
            info.ConfirnAction = () =>
            {
                PlayerNetManager.ReqCommonQueueCancle(_curQueueInfo.Id);
            };
            info.CancelText = LangUtil.GetString("UI_Common_Cancel");
            info.CancelAction = () =>
            {
            };
            MessageBoxManager.Instance.Show(info);
        }

        void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// A recipe with a source equipment id counts as an upgrade; this switches button texts and
        /// skips the forge-condition check.
        /// </summary>
        bool IsUpgrade()
        {
            return _itemExchange.EquiplId != 0;
        }

        void RefreshForgeStatu()
        {
            // The forge panel and the in-progress panel are mutually exclusive, both driven by
            // hasQueueIng.
            ForgeTransform.gameObject.SetActive(!hasQueueIng());
            ForgingTransform.gameObject.SetActive(hasQueueIng());
            // Instant-forge and speed-up buttons are shown only when the queue config flag equals
            // 1.
            ForgeNowBtn.gameObject.SetActive(_queueConfig.AtOnce == 1);
            SpeedUpBtn.gameObject.SetActive(_queueConfig.SpeedUp == 1);
        }

        bool hasQueueIng()
        {
            return _curQueueInfo != null && _curQueueInfo.State != CommonQueueState.IdleQueue;
        }

        void Update()
        {
            // Runs every frame but does nothing unless a non-idle queue is cached.
            if (!hasQueueIng())
                return;

            var time = Utility.GetServerTime();

            // Example: start-to-end span 600000 ms and 150000 ms left gives remainSec 150, total
            // 600 and slider value 0.75.
            var remainSec = (_curQueueInfo.EndTime - time) / 1000;
            // The label is clamped at zero; the slider uses the unclamped value.
            RemainTime.text = Utility.FormatTimeFromSeconds(Math.Max(0, (int)remainSec));
            TimeSlider.value = 1.0f - (float)remainSec / ((_curQueueInfo.EndTime - _curQueueInfo.StartTime) / 1000);
        }

        /// <summary>
        /// Shows one rank cell per entry of the target's EquipmentSet and hides the rest; entries
        /// beyond the available cells are not shown.
        /// </summary>
        void RefreshEquipRank()
        {
            if (_resultEquip == null)
                return;

            int index = 0;
            int count = _resultEquip.EquipmentSet.Count;
            foreach (var cell in EquipRankCells)
            {
                cell.gameObject.SetActive(index < count);
                if (index < count)
                {
                    var id = _resultEquip.EquipmentSet[index];
                    cell.SetData(id, _resultEquip.Id);
                }
                index++;
            }
        }

        void RefreshBuffView()
        {
            BuffBoard.SetConfigId(_resultEquip.Id);
        }

        /// <summary>
        /// Besides filling the widgets, this recomputes the readiness flags used by StartForge, so
        /// it must run before a forge request.
        /// </summary>
        void RefreshUI()
        {
            if (_resultEquip == null)
                return;

            SpecialItem.gameObject.SetActive(_itemExchange.ItemNum > 0);
            _itemOk = true;
            if (_itemExchange.ItemNum > 0)
            {
                SpecialItem.SetItemId(_itemExchange.ItemId);
                var num = PlayerModel.PlayerData.GetItemNumByCgfId(_itemExchange.ItemId);
                _itemOk = num >= _itemExchange.ItemNum;
                // The owned count turns red when below the required amount, e.g.
                // "<color=#ff0000>2</color>/5".
                SpecialItemNeedNum.text = num < _itemExchange.ItemNum ? string.Format("<color=#ff0000>{0}</color>/{1}", num, _itemExchange.ItemNum) : string.Format("{0}/{1}", num, _itemExchange.ItemNum);
            }

            // The source panel is shown only for upgrade recipes; the source costs exactly one
            // copy, as the "/1" text shows.
            OriginEquipUI.gameObject.SetActive(_itemExchange.EquiplId > 0);
            _oringinEquipOk = true;
            if (_oringinEquip != null)
            {
                OriginEquipUI.SetConfigData(_oringinEquip);
                var num = PlayerModel.PlayerData.GetEquipmentNumbyConfigId(_oringinEquip.Id);
                OriginEquipCostNum.text = num > 0 ? string.Format("{0}/1", num) : "<color=#ff0000>0</color>/1";
                // Any owned copy of the source config counts, not only the instance resolved into
                // _oringinEquipInfo.
                _oringinEquipOk = num > 0;
            }

            ResultEquipUI.SetConfigData(_resultEquip);
            RightEquipUI.SetConfigData(_resultEquip);

            Debug.Log("==============martiral " + _itemExchange.MaterialId);
            int index = 0;
            _materialOk = true;
            foreach (var item in MartiralLists)
            {
                // MaterialId and MaterialNum are read at the same index, so they must have
                // matching order and length; extra cells are hidden.
                item.gameObject.SetActive(index < _itemExchange.MaterialId.Count);
                if (index < _itemExchange.MaterialId.Count)
                {
                    item.gameObject.SetActive(true);
                    item.SetData(_itemExchange.MaterialId[index], _itemExchange.MaterialNum[index]);
                    // One material cell reporting not ok is enough to block forging.
                    if (item.GetOk() == false)
                    {
                        _materialOk = false;
                    }

                }
                index++;
            }

            ImmidiateGoldText.text = PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeGeneralEquipmentTime, _itemExchange.CoolDown).ToString();

            var cooldown = _itemExchange.CoolDown;
            // The forging-speed effect comes from the player's building with type id 412 and its
            // level.
            var building = PlayerModel.PlayerData.GetBuildingInfoByTypeId(412);
            var reduceValue = BuildingManager.GetBuildingBasicEffectValue(PlayerModel.PlayerData, EffectType.EtGeneralEquipmentForgingSpeed, building.TypeId, building.Level);
            if (reduceValue > 0)
                cooldown = (int)(cooldown / (reduceValue / 10000f + 1));
            ForgeTotalTimeText.text = Utility.FormatTimeFromSeconds(cooldown);

            if (_curQueueInfo != null)
            {
                // The queued item's name comes from the queue's exchange, its drop entry, then the
                // first dropped item id.
                var exchange = GdsManager.Instance.GetGds<GdsItemExchange>().GetItemById(_curQueueInfo.LogicConfigId);
                var dropItem = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(exchange.DropId);
                // These early returns also skip the button texts set at the end of the method.
                if(dropItem.ItemId.Count == 0)
                    return;
                var resultEquip = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(dropItem.ItemId[0]);
                if(resultEquip == null)
                {
                    return;
                }

                CurrentQueueEquipName.text = LangUtil.GetString(resultEquip.Name);
                CurrentQueueEquipName.color = CODUtil.GetColorByRare(resultEquip.Rare);
            }

            ImmidiateText.text = IsUpgrade() ? LangUtil.GetString("UI_GeneralEquipment_24") : LangUtil.GetString("UI_GeneralEquipment_23");
            ForgeBtnText.text = IsUpgrade() ? LangUtil.GetString("UI_GeneralEquipment_22") : LangUtil.GetString("UI_GeneralEquipment_21");
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Order matters: the exchange recipe depends on the target, and the source config,
            // queue config and owned instance depend on the recipe.
            _resultEquip = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(this.ModelView.CurrentData.CurrentConfigId);
            _itemExchange = GdsManager.Instance.GetGds<GdsItemExchange>().GetItemById(_resultEquip.ExchangeId);
            _oringinEquip = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(_itemExchange.EquiplId);

            // A non-zero Uid picks the exact owned instance; otherwise an instance of the source
            // config is chosen, preferring an equipped one.
            if (this.ModelView.CurrentData.Uid != 0)
            {
                _oringinEquipInfo = PlayerModel.PlayerData.GetEquipmentByUid(this.ModelView.CurrentData.Uid);
            }
            else
            {
                _oringinEquipInfo = PlayerModel.PlayerData.GetEquipInfoByCIdDressingFirst(_itemExchange.EquiplId);
            }

            // The running queue is looked up by server time, so Refresh has to re-run when a queue
            // starts or ends.
            _curQueueInfo = PlayerModel.PlayerData.GetRunningCommonQueue(Utility.GetServerTime());
            _queueConfig = GdsManager.Instance.GetGds<GdsQueueConfig>().GetItemById(_itemExchange.QueueId);

            Debug.Log("======= exchangeid " + _itemExchange.Id);
            // RefreshForgeStatu needs _curQueueInfo and _queueConfig, and RefreshUI sets the flags
            // StartForge relies on.
            RefreshForgeStatu();
            RefreshEquipRank();
            RefreshBuffView();
            RefreshUI();

        }
    }
}
