/*
 * Lets the player pick how many speed-up items to spend on a timed task and sends the matching
 * request. Refresh runs RefreshInfo first, which loads the item and the owned count, sets the
 * slider range and preselects a count. It then runs RefreshTimeAndDesText, which restarts the
 * per-frame countdown and updates the description. Every button and slider change funnels back
 * into RefreshTimeAndDesText. Confirming sends one request chosen by SpeedType, posts
 * AfterBuyAndUse with the item and count, and closes the window.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using BackPack = Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class UseSpeedItemView :
        Foundation.ModelView.Window<UseSpeedItemModelView>
    {
        [SerializeField] protected Button BackBtn = null;

        [SerializeField] protected ItemRect Rec = null;

        [SerializeField] protected Button AddBtn = null;

        [SerializeField] protected Button MinusBtn = null;

        [SerializeField] protected Button MaxBtn = null;

        [SerializeField] protected Text MaxNumTxt = null;

        [SerializeField] protected Button MinBtn = null;

        [SerializeField] protected Text MinNumTxt = null;

        [SerializeField] protected Slider Bar = null;

        [SerializeField] protected Text CurrentNumber = null;

        [SerializeField] protected Text DesTxt = null;

        [SerializeField] protected Text TimeTxt = null;

        [SerializeField] protected Button SureBtn = null;

        [SerializeField] protected Button CancelBtn = null;

        /// <summary>
        /// The running countdown coroutine, kept so it can be stopped before a new one starts and
        /// only one coroutine writes TimeTxt.
        /// </summary>
        private Coroutine _cor;

        /// <summary>
        /// Config row of the selected item, set in RefreshInfo; Param3 is read as the seconds one
        /// item removes, so RefreshInfo must run before anything that reads it.
        /// </summary>
        private Item _gdsItem;

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Order matters: RefreshTimeAndDesText reads _gdsItem and Bar.value, both set by
            // RefreshInfo.
            RefreshInfo();
            RefreshTimeAndDesText();
        }

        private void OnEnable()
        {
            // Back and Cancel share one handler; each listener added here is removed in OnDisable,
            // so re-enabling the window does not register a handler twice.
            BackBtn.onClick.AddListener(OnBackBtnClick);
            CancelBtn.onClick.AddListener(OnBackBtnClick);

            AddBtn.onClick.AddListener(OnAddBtnClick);

            MinusBtn.onClick.AddListener(OnMinusBtnClick);

            MaxBtn.onClick.AddListener(OnMaxBtnClick);

            MinBtn.onClick.AddListener(OnMinBtnClick);

            Bar.onValueChanged.AddListener(OnBarValueChange);

            SureBtn.onClick.AddListener(OnSureBtnClick);
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            CancelBtn.onClick.RemoveListener(OnBackBtnClick);
            AddBtn.onClick.RemoveListener(OnAddBtnClick);

            MinusBtn.onClick.RemoveListener(OnMinusBtnClick);

            MaxBtn.onClick.RemoveListener(OnMaxBtnClick);

            MinBtn.onClick.RemoveListener(OnMinBtnClick);

            Bar.onValueChanged.RemoveListener(OnBarValueChange);

            SureBtn.onClick.RemoveListener(OnSureBtnClick);
        }

        private void RefreshInfo()
        {
            // CurrentData.ItemId is the player's unique item id, while the proto item's ItemId is
            // the config id used for the GdsItem lookup below.
            var curProtoItem = PlayerModel.PlayerData.GetProtoItemByUId(ModelView.CurrentData.ItemId);
            var itemNumber = PlayerModel.PlayerData.GetItemNumByUid(ModelView.CurrentData.ItemId);
            _gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(curProtoItem.ItemId);
            // 设置物品条
            Rec.SetData(curProtoItem);
            MinNumTxt.text = "0";
            MaxNumTxt.text = itemNumber.ToString();

            Bar.minValue = 0;
            // The slider runs from 0 to the owned count, so at most every owned item can be
            // chosen.
            Bar.maxValue = itemNumber;
            CurrentNumber.text = Bar.value.ToString();

            // 时间计算
            int numbers = 0;
            if (ModelView.CurrentData.SpeedType ==
                BackPack.SpeedUpSender.Building)
            {
                // EndTime and server time are in milliseconds; dividing by 1000 gives seconds.
                // Free time is subtracted and the rest is divided by seconds per item. For
                // example, 3,600,000 ms left, 300 s free and Param3 600 gives (3600 - 300) / 600 =
                // 5 items; integer division drops the remainder.
                var leftTime = (ModelView.CurrentData.EndTime - Utility.GetServerTime()) / 1000;
                numbers = (int)(leftTime - PlayerModel.PlayerData.BuildBaseFreeTime) / _gdsItem.Param3;
            }
            else if (ModelView.CurrentData.SpeedType ==
                     BackPack.SpeedUpSender.Science)
            {
                var leftTime = (ModelView.CurrentData.EndTime - Utility.GetServerTime()) / 1000;
                numbers = (int)(leftTime - PlayerModel.PlayerData.FreeResearchTime) / _gdsItem.Param3;
            }
            else
            {
                var leftTime = (ModelView.CurrentData.EndTime - Utility.GetServerTime()) / 1000;
                // Types other than Building and Science have no free time, so the whole remaining
                // time is divided by seconds per item.
                numbers = (int)leftTime / _gdsItem.Param3;
            }

            // An estimate of zero or less still preselects 1. The slider clamps the value to its
            // range, so an estimate of 5 with 3 owned shows 3.
            Bar.value = numbers <= 0 ? 1 : numbers;
        }

        private void RefreshTimeAndDesText()
        {
            // Stops the previous countdown so repeated refreshes from button presses do not stack
            // coroutines.
            if (null != _cor)
            {
                StopCoroutine(_cor);
                _cor = null;
            }

            _cor = StartCoroutine(TimeCountDown());
            var realLeftTime = ModelView.CurrentData.EndTime - Utility.GetServerTime();
            if (_gdsItem.Param3 * 1000 * Bar.value >
                realLeftTime)
            {
                // The description shows the total time the chosen count removes, e.g. Param3 600
                // with 3 items gives 1800 seconds formatted.
                DesTxt.text = LangUtil.GetString("IDS_QuickUse_Tips_Total",
                    Utility.FormatTimeFromSeconds((int)(_gdsItem.Param3 * Bar.value)));
            }
            else
            {
                DesTxt.text = LangUtil.GetString("IDS_QuickUse_Tips_Total",
                    Utility.FormatTimeFromSeconds((int)(_gdsItem.Param3 * Bar.value)));
            }
        }

        private IEnumerator TimeCountDown()
        {
            // Recomputes every frame (yield return null) until StopCoroutine is called from
            // RefreshTimeAndDesText, so the text follows both the clock and the slider.
            while (true)
            {
                var clientTime = Utility.GetServerTime();
                var realLeftTime = ModelView.CurrentData.EndTime - clientTime;

                // 道具可以加速时间
                float itemEffectTime = _gdsItem.Param3 * 1000 * Bar.value;

                // Stays 0 for every type except Building and Science, which use the player's free
                // seconds for that kind of task.
                int freeTime = 0;
                if (ModelView.CurrentData.SpeedType ==
                    BackPack.SpeedUpSender.Building)
                {
                    freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
                }

                if (ModelView.CurrentData.SpeedType ==
                    BackPack.SpeedUpSender.Science)
                {
                    freeTime = PlayerModel.PlayerData.FreeResearchTime;
                }

                // 无免费加速
                if (freeTime == 0)
                {
                    // 加速超过剩余时间
                    if (itemEffectTime > realLeftTime)
                    {
                        // When the chosen items remove more than the time left, the limit tip is
                        // shown in red instead of a time.
                        TimeTxt.text = $"<color=#F4797B>{LangUtil.GetString("IDS_QuickUse_Tips_Limit")}</color>";
                    }
                    else
                    {
                        // The remaining milliseconds are turned into whole seconds by integer
                        // division before formatting.
                        TimeTxt.text = LangUtil.GetString("IDS_QuickUse_Tips_TimeNeed",
                            Utility.FormatTimeFromSeconds((int)(realLeftTime - itemEffectTime) / 1000));
                    }
                }
                else
                {
                    // 加速超过剩余时间
                    if (itemEffectTime > realLeftTime)
                    {
                        TimeTxt.text = $"<color=#F4797B>{LangUtil.GetString("IDS_QuickUse_Tips_Limit")}</color>";
                    }
                    else
                    {
                        // For example, 3,600,000 ms left and 3 items of 600 s remove 1,800,000 ms.
                        // That leaves 1800 s, and minus 300 free seconds gives 1500, so the
                        // will-free text is shown. A result of 0 or less shows the can-free text
                        // instead.
                        var leftTime = (int)(realLeftTime - itemEffectTime) / 1000 - freeTime;
                        if (leftTime > 0)
                        {
                            TimeTxt.text = LangUtil.GetString("IDS_QuickUse_Tips_TimeWillFree",
                                Utility.FormatTimeFromSeconds(leftTime));
                        }
                        else
                        {
                            TimeTxt.text = LangUtil.GetString("IDS_QuickUse_Tips_TimeCanFree");
                        }
                    }
                }

                yield return null;
            }
        }

        private void OnBarValueChange(float arg0)
        {
            // Runs for slider drags and for any code that changes Bar.value.
            CurrentNumber.text = Bar.value.ToString();
            RefreshTimeAndDesText();
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnAddBtnClick()
        {
            // Add stops at the owned count. The label and texts are still refreshed when the value
            // is already at the maximum.
            if (Bar.value < Bar.maxValue)
            {
                Bar.value = Bar.value + 1;
            }

            CurrentNumber.text = Bar.value.ToString();
            RefreshTimeAndDesText();
        }

        private void OnMinusBtnClick()
        {
            // Minus stops at 0, the slider minimum.
            if (Bar.value > 0)
            {
                Bar.value = Bar.value - 1;
            }

            CurrentNumber.text = Bar.value.ToString();
            RefreshTimeAndDesText();
        }

        private void OnMinBtnClick()
        {
            Bar.value = 0;
            CurrentNumber.text = Bar.value.ToString();
            RefreshTimeAndDesText();
        }

        private void OnMaxBtnClick()
        {
            Bar.value = Bar.maxValue;
            CurrentNumber.text = Bar.value.ToString();
            RefreshTimeAndDesText();
        }

        private void OnSureBtnClick()
        {
            // A count of zero sends nothing and keeps the window open.
            if ((int)Bar.value == 0)
            {
                return;
            }

            // 消耗道具
            switch (ModelView.CurrentData.SpeedType)
            {
                case BackPack.SpeedUpSender.Building:
                    // Building, soldier, trap and wounded queues pass the item's unique id.
                    // Science and the common queue pass the config id from _gdsItem instead.
                    PlayerNetManager.NotifyBuildingSpeedUp(ModelView.CurrentData.Id,
                        NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem, ModelView.CurrentData.ItemId,
                        (int)Bar.value);
                    break;
                case BackPack.SpeedUpSender.SoldierProduction:
                    RequestNetManager.SpeedQueue(ModelView.CurrentData.Id,
                        QueueType.ArmsBuild,
                        ModelView.CurrentData.ItemId, (int)Bar.value, 0);

                    break;
                case BackPack.SpeedUpSender.TrapProduction:
                    PlayerNetManager.NotifyTrapQueueSpeedUp(ModelView.CurrentData.Id,
                        ModelView.CurrentData.ItemId, (int)Bar.value, 0);

                    break;
                case BackPack.SpeedUpSender.WoundedSoldier:
                    RequestNetManager.SpeedQueue(ModelView.CurrentData.Id,
                        QueueType.CureSolider,
                        ModelView.CurrentData.ItemId, (int)Bar.value, 0);
                    break;
                case BackPack.SpeedUpSender.Science:
                    PlayerNetManager.ReqSpeedScienceQueue(ModelView.CurrentData.Id,
                        _gdsItem.Id, (int)Bar.value, false);
                    break;
                // Commision sends no request but, like any type not listed, still posts the event
                // and closes below.
                case BackPack.SpeedUpSender.Commision:
                    break;
                case BackPack.SpeedUpSender.CommonQueue:
                    PlayerNetManager.ReqCommonQueueSpeedUp(new ReqCommonQueueSpeedUp()
                    {
                        IsFree = 0,
                        IsUseCurrency = _gdsItem.Id == 13 ? 1 : 0,
                        ItemId = _gdsItem.Id,
                        Num = (int)Bar.value,
                        QueueId = ModelView.CurrentData.Id
                    });
                    break;
            }

            // Posted after every non-zero confirm, carrying the config item and the count used.
            Utility.SafePostEvent(ResourceRect.AfterBuyAndUse, _gdsItem, (int)Bar.value);
            Close(WindowAni.CloseAniNone);
        }
    }
}
