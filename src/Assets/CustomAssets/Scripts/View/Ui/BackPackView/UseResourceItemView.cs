/*
 * Window for using a chosen count of one resource item, found by config id. RefreshInfo sizes the
 * slider to the owned count and, when NeedNum is given, preselects enough items to meet it. Each
 * slider or button change refreshes the count, the total (Param2 times the count) and a progress
 * ratio against NeedNum. Confirming either requests a machine component upgrade or uses the item,
 * then posts ItemUpdate and closes. RefreshInfo fills _pi and _gdsItem for the later handlers, so
 * Refresh must run before any input.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.Foundation.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Tip;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class UseResourceItemView : Window<UseResourceItemModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected ItemRect Rec;
        [SerializeField]
        protected Button AddBtn;
        [SerializeField]
        protected Button MinusBtn;
        [SerializeField]
        protected Button MaxBtn;
        [SerializeField]
        protected Text MaxNumTxt;
        [SerializeField]
        protected Button MinBtn;
        [SerializeField]
        protected Text MinNumTxt;
        [SerializeField]
        protected Slider Bar;
        [SerializeField]
        protected Text CurrentNumber;
        [SerializeField]
        protected Text DesTxt;
        [SerializeField]
        protected Text NeedTxt;
        [SerializeField]
        protected Button SureBtn;
        [SerializeField]
        protected Button CancelBtn;
        private ProtoItem _pi;
        private Item _gdsItem;

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshInfo();
            RefreshResourceText();
        }

        private void OnEnable()
        {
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
            // All three lookups use the config id, so _pi is the player's item for that config.
            _pi = PlayerModel.PlayerData.GetProtoItemByCfgId(ModelView.CurrentData.ItemId);
            _gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(ModelView.CurrentData.ItemId);
            int num = PlayerModel.PlayerData.GetItemNumByCgfId(ModelView.CurrentData.ItemId);
            Rec.SetData(_pi);
            MinNumTxt.text = "0";
            MaxNumTxt.text = num.ToString();
            Bar.minValue = 0;
            Bar.maxValue = num;
            // Preselects the smallest count whose total reaches NeedNum, capped at the owned
            // count. With Param2 100, NeedNum 250 and 10 owned, the result is 3, since 200 falls
            // short and 300 does not; with only 2 owned, the cap stops it at 2. The cap also ends
            // the loop when Param2 is zero or negative.
            if (ModelView.CurrentData.NeedNum != 0)
            {
                int b = 0;
                while (_gdsItem.Param2 * b < ModelView.CurrentData.NeedNum)
                {
                    b++;
                    if (b >= num)
                        break;
                }

                Bar.value = b;
            }
            else
            {
                // No need given: start at one item; the slider clamps this to 0 if none are owned.
                Bar.value = 1;
            }

            CurrentNumber.text = Bar.value.ToString();
        }

        private void RefreshResourceText()
        {
            DesTxt.text = LangUtil.GetString("IDS_QuickUse_Tips_Total", (_gdsItem.Param2*Bar.value).ToString());
            // Shows the total against the need, for example 300/250 for three items of 100 when
            // 250 is needed. Blank when there is no need.
            if (ModelView.CurrentData.NeedNum > 0)
            {
                NeedTxt.text = string.Format("{0}/{1}", (_gdsItem.Param2 * Bar.value).ToString(), ModelView.CurrentData.NeedNum);
            }
            else
            {
                NeedTxt.text = string.Empty;
            }
        }

        private void OnBarValueChange(float arg0)
        {
            CurrentNumber.text = Bar.value.ToString();
            RefreshResourceText();
        }

        private void OnBackBtnClick()
        {
            Close();
        }

        private void OnAddBtnClick()
        {
            // Steps of one within the slider range. The minus, min and max handlers below update
            // the same two texts in the same way.
            if (Bar.value < Bar.maxValue) Bar.value += 1;
            CurrentNumber.text = Bar.value.ToString();
            RefreshResourceText();
        }

        private void OnMinusBtnClick()
        {
            if (Bar.value > 0) Bar.value -= 1;
            CurrentNumber.text = Bar.value.ToString();
            RefreshResourceText();
        }

        private void OnMinBtnClick()
        {
            Bar.value = 0;
            CurrentNumber.text = Bar.value.ToString();
            RefreshResourceText();
        }

        private void OnMaxBtnClick()
        {
            Bar.value = Bar.maxValue;
            CurrentNumber.text = Bar.value.ToString();
            RefreshResourceText();
        }

        /// <summary>
        /// Zero does nothing and leaves the window open. Machine component experience items go to
        /// the component named by Param4: at its configured max level only a tip appears, otherwise
        /// the upgrade request is sent with the config id and count. Other items go through
        /// UseItem, and the success tip with the item's localized name shows only when it returns
        /// true.
        /// </summary>
        private void OnSureBtnClick()
        {
            if ((int)Bar.value == 0) return;
            if (_gdsItem.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
            {
                int maxLevel = NoObjSingleton<MysteryTechnologyManager>.Instance.GetComponentMaxLevelByConfig(_gdsItem.Param4);
                MachineComponentInfo machineInfo = PlayerModel.PlayerData.GetMachineComponentByConfigId(_gdsItem.Param4);
                // A component that is not found (null) is not treated as maxed, so the upgrade
                // request is still sent.
                if (machineInfo != null && machineInfo.Level == maxLevel)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip("UI_MysteryTechnology_UpgradeLimit");
                }
                else
                {
                    RequestNetManager.NotifyUpgradeMachineComponent(ModelView.CurrentData.ItemId, (int)Bar.value); //请求升级机件等级
                }
            }
            else
            {
                if(RequestNetManager.UseItem(_pi.Id, (int)Bar.value))
                {
                    var floatTip = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(_pi.ItemId).Name));
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(floatTip);
                }

            }
            // Posted on every nonzero confirm, whatever the branch or result, just before closing.
            Model.ClientSync.EventHelper.ItemUpdate.SafePostEvent();
            Close();
        }
    }
}
