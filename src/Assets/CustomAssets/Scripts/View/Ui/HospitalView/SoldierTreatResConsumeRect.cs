/*
 * Computes what it costs to treat a chosen set of wounded troops and starts treatment in one of
 * two ways: instantly for gold, or normally with resources. OnTreatGroupChange is the entry point:
 * it rebuilds the selected group and all totals, and both treat buttons only read those totals.
 * The resource display and the checks for having enough resources (DicResConsume, DicWillUse,
 * IsResEnough, GetNotEnoughResourceDic) come from the ResourceConsumeRect base class. Normal
 * treatment with too few resources opens a purchase window first and runs Treat once the purchase
 * succeeds.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SoldierTreatResConsumeRect : ResourceConsumeRect
    {
        [Tooltip("立即治疗")][SerializeField] protected Button BtnTreatNow;
        [Tooltip("普通治疗")][SerializeField] protected Button BtnTreatNormal;
        [Tooltip("代币消耗")][SerializeField] protected Text TxtConsumeGold;
        [Tooltip("时间消耗")][SerializeField] protected Text TxtConsumeTime;

        /// <summary>
        /// NumConsumeGold is the gold price of instant treatment (time plus missing resources),
        /// NumResGold is the gold for missing resources only, and NumConsumeTime is seconds after
        /// the heal-time reduction.
        /// </summary>
        protected long NumConsumeGold;
        protected long NumResGold;
        protected long NumConsumeTime;

        /// <summary>
        /// NumNeedTreat is the total number of soldiers selected; DicSoldierTreatGroup maps army id
        /// to the count to treat.
        /// </summary>
        protected long NumNeedTreat;
        protected Dictionary<int, int> DicSoldierTreatGroup;

        private bool _isHasWounded;

        protected override void Awake()
        {
            base.Awake();
            // Starts as an empty group so that a treat request sent before any OnTreatGroupChange
            // call gets a non-null dictionary.
            DicSoldierTreatGroup = new Dictionary<int, int>();
        }

        protected override void Start()
        {
            base.Start();
            if (BtnTreatNow != null)
            {
                BtnTreatNow.onClick.AddListener(DoTreatNow);
            }

            if (BtnTreatNormal != null)
            {
                BtnTreatNormal.onClick.AddListener(DoTreatNormal);
            }
        }

        /// <summary>
        /// Instant treatment: with no soldiers selected it shows an error box, and with a zero gold
        /// cost it does nothing. Otherwise a gold reminder is shown at most once per server day
        /// before TreatSureNow sends the request.
        /// </summary>
        private void DoTreatNow()
        {
            //无需治疗
            if (NumNeedTreat <= 0)
            {
                var messageBoxInfo = new MessageBoxInfo()
                {
                    Title = LangUtil.GetString("UI_Heal_Error_No_Troop"),
                    Contents = LangUtil.GetString("UI_Heal_Error_No_Troop_Des"),
                    ConfirmText = LangUtil.GetString("UI_Button_Mission_Ok")
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                return;
            }
            else if (NumConsumeGold <= 0)
            {
                return;
            }

            //如果用当天没有弹出过则弹出
            var lastPopTime = PlayerPrefs.GetFloat(PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", 0);
            if (lastPopTime > 0)
            {
                var serverStamp = Utility.ConvertIntDateTime(Utility.GetServerTime());
                var serverDate = serverStamp.Date;
                // Only the calendar dates are compared, so any earlier time on the same server day
                // skips the reminder.
                var lastDate = Utility.ConvertIntDateTime(lastPopTime).Date;
                //同一天,不用弹出
                if (serverDate.Equals(lastDate))
                {
                    TreatSureNow();
                    return;
                }
            }

            NormalRemindPopModelView.NormalRemindPopParam param = new NormalRemindPopModelView.NormalRemindPopParam();
            param.ConfirmAction = TreatSureNow;
            param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            param.ContentText = LangUtil.GetString("UI_Message_Text_Heal_Use_Gold");
            // The gold total is narrowed to int for the popup.
            param.Gold = (int)NumConsumeGold;
            CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, param, Foundation.UI.WindowLayer.Popup, Foundation.UI.WindowAni.DefaultOpen);
        }

        private void TreatSureNow()
        {
            // Instant request: it pays the full NumConsumeGold and sets the instant flag to true.
            PlayerNetManager.ReqTreatSoldier(DicSoldierTreatGroup, NumConsumeGold, IsResEnough, DicWillUse, true);
        }

        /// <summary>
        /// Normal treatment: it has the same empty-selection check as the instant path, and it buys
        /// any missing resources before treating.
        /// </summary>
        private void DoTreatNormal()
        {
            //无需治疗
            if (NumNeedTreat <= 0)
            {
                var messageBoxInfo = new MessageBoxInfo()
                {
                    Title = LangUtil.GetString("UI_Heal_Error_No_Troop"),
                    Contents = LangUtil.GetString("UI_Heal_Error_No_Troop_Des"),
                    ConfirmText = LangUtil.GetString("UI_Button_Mission_Ok")
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                return;
            }


            var isEnough = IsResEnough;
            //资源不足弹框
            if (!isEnough)
            {
                //监听是否购买成功
                BuyResourceBoxView.BuyResouceSuccessAction -= Treat;
                BuyResourceBoxView.BuyResouceSuccessAction += Treat;
                CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView, GetNotEnoughResourceDic());
            }
            else
            {
                //资源足够则直接治疗
                Treat();
            }
        }

        private void Treat()
        {
            // Treat unsubscribes itself, so a purchase success triggers it at most once.
            BuyResourceBoxView.BuyResouceSuccessAction -= Treat;
            // IsResEnough is re-read here, so it reflects resources bought in the meantime; only
            // the shortfall gold NumResGold is passed.
            PlayerNetManager.ReqTreatSoldier(DicSoldierTreatGroup, NumResGold, IsResEnough, DicWillUse, false);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Treat_Start"));
        }

        /// <summary>
        /// 时间、资源、资源代币消耗计算
        /// </summary>
        public void OnTreatGroupChange(Dictionary<int, int> group)
        {
            // Clears the base display and every total, then rebuilds them from the new group;
            // entries with a count of 0 or below are ignored.
            ClearAllConsume(false);
            NumConsumeGold = 0;
            NumConsumeTime = 0;
            NumResGold = 0;
            NumNeedTreat = 0;
            DicSoldierTreatGroup = group;
            _isHasWounded = false;

            var gdsArmsData = GdsManager.Instance.GetGds<GdsArmsData>();
            Dictionary<ResourceType, long> dicNeedResCost = new Dictionary<ResourceType, long>();

            foreach (var troop in group)
            {
                if (troop.Value <= 0)
                {
                    continue;
                }
                _isHasWounded = true;
                var armyData = gdsArmsData.GetItemById(troop.Key);
                NumNeedTreat += troop.Value;
                //治疗时间
                NumConsumeTime += armyData.HealTime * troop.Value;

                // The cost string is a list of "type;cost" pairs separated by '|'. For example
                // "1;20|2;5" for 10 troops adds 200 of type 1 and 50 of type 2. Pairs with fewer
                // than two parts, or that fail to parse, are skipped without an error.
                string[] healResourceCost = armyData.HealResourcesCost.Split('|');
                foreach (var resCost in healResourceCost)
                {
                    string[] temp = resCost.Split(';');
                    if (temp.Length < 2)
                    {
                        continue;
                    }
                    try
                    {
                        ResourceType type = (ResourceType)Convert.ToInt32(temp[0]);
                        long cost = Convert.ToInt32(temp[1]);
                        long willConsume = cost * troop.Value;

                        UpdateConsume(type, willConsume);
                        //资源不足部分需要代币购买
                        if (dicNeedResCost.ContainsKey(type))
                        {
                            dicNeedResCost[type] += willConsume;
                        }
                        else
                        {
                            dicNeedResCost[type] = willConsume;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The raw time is the sum of HealTime × count over all armies, and it is reduced once
            // on the total.
            NumConsumeTime = GetHealTime((int)NumConsumeTime);

            foreach (var item in dicNeedResCost)
            {
                long resHad = PlayerModel.PlayerData.GetAllResourceByResourceType(item.Key);
                // Only the part not already owned costs gold. For example, needing 500 while
                // owning 300 converts 200; owning more than needed adds nothing.
                long resNeed = (int)item.Value - resHad;
                if (resNeed > 0)
                {
                    NumResGold += PlayerModel.PlayerData.ResourceExchangeToGoldByType(item.Key, (int)resNeed);
                }
            }

            // The instant price is the gold for the remaining time plus the gold for missing
            // resources.
            NumConsumeGold = PlayerModel.PlayerData.TimeExchangeToGold(ExchangeType.ExchangeRecoverTime, (int)NumConsumeTime) + NumResGold;

            DoRefreshUi();
        }

        /// <summary>
        /// Divides the time by 1 + percent/10000, with the percent in hundredths. For example, 2500
        /// turns 1000 s into 800 s; the result is truncated to int.
        /// </summary>
        private int GetHealTime(int baseTime)
        {
            long percent = PlayerModel.PlayerData.GetEffectPercentByCalculation(105);
            return (int)(baseTime / (1 + (float)percent / 10000));
        }

        private void DoRefreshUi()
        {
            if (TxtConsumeGold != null)
            {
                TxtConsumeGold.text = CommonUtils.Num_K(NumConsumeGold);
            }

            if (TxtConsumeTime != null)
            {
                TxtConsumeTime.text = Utility.FormatTimeFromSeconds((int)NumConsumeTime);
            }
        }

        /// <summary>
        /// Only resource types already shown in DicResConsume are updated; other types still count
        /// toward the shortfall gold.
        /// </summary>
        protected override void UpdateConsume(ResourceType resourceType, long willConsume)
        {
            if (DicResConsume.ContainsKey(resourceType))
            {
                DicResConsume[resourceType].AddWillConsume(willConsume, true);
            }
        }
    }
}
