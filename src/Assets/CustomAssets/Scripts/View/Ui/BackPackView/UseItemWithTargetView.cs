/*
 * Window for spending a stack of one owned item on a target hero. Refresh looks the item up by
 * unique id and caps the slider at the smaller of MaxCount and the owned count. It also writes the
 * description from Param2 times the chosen quantity. Every button and slider drag updates the
 * count text and the description. Confirming sends a hero level-up request only for qualifying
 * experience items and then closes; the reply updates the hero in PlayerData.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class UseItemWithTargetView : Window<UseItemWithTargetModelView>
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
        protected Button SureBtn;
        [SerializeField]
        protected Button CancelBtn;
        /// <summary>
        /// Config entry for the item being used. RefreshInfo sets it and the description and
        /// confirm handler read it, so Refresh must run first.
        /// </summary>
        private Item _gdsItem;

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshInfo();
            RefreshDesText();
        }

        /// <summary>
        /// Each listener is paired with a removal in OnDisable, so reopening the window does not
        /// register it twice.
        /// </summary>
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
            // ItemId here is the item's unique id; pi.ItemId is its config id, which is used for
            // the table lookup.
            var pi = PlayerModel.PlayerData.GetProtoItemByUId(ModelView.CurrentData.ItemId);
            var num = PlayerModel.PlayerData.GetItemNumByUid(ModelView.CurrentData.ItemId);
            _gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(pi.ItemId);
            Rec.SetData(pi);
            Bar.minValue = 0;
            // With MaxCount 10 and 4 owned, the maximum is 4; with MaxCount 3 and 4 owned, it is
            // 3.
            Bar.maxValue = (ModelView.CurrentData.MaxCount <= num ? ModelView.CurrentData.MaxCount : num);
            // The slider clamps this to its range, so with nothing usable the value becomes 0
            // rather than 1.
            Bar.value = 1;
            MinNumTxt.text = "0";
            MaxNumTxt.text = Bar.maxValue.ToString("N0");
            CurrentNumber.text = Bar.value.ToString("N0");
        }

        /// <summary>
        /// Empty at zero. Otherwise the localized prefix is followed by Param2 times the quantity:
        /// Param2 500 and quantity 3 append 1500.
        /// </summary>
        private void RefreshDesText()
        {
            if (Bar.value == 0)
            {
                DesTxt.text = string.Empty;
            }
            else
            {
                DesTxt.text = LangUtil.GetString("UI_Message_Doubleconfirm_Tip_Machine") + _gdsItem.Param2 * Bar.value;
            }
        }

        private void OnBarValueChange(float arg0)
        {
            CurrentNumber.text = Bar.value.ToString();
            RefreshDesText();
        }

        private void OnBackBtnClick()
        {
            Close();
        }

        private void OnAddBtnClick()
        {
            if (Bar.value < Bar.maxValue) Bar.value += 1;
            CurrentNumber.text = Bar.value.ToString();
            RefreshDesText();
        }

        private void OnMinusBtnClick()
        {
            if (Bar.value > 0) Bar.value -= 1;
            CurrentNumber.text = Bar.value.ToString();
            RefreshDesText();
        }

        private void OnMinBtnClick()
        {
            Bar.value = 0;
            CurrentNumber.text = Bar.value.ToString();
            RefreshDesText();
        }

        private void OnMaxBtnClick()
        {
            Bar.value = Bar.maxValue;
            CurrentNumber.text = Bar.value.ToString();
            RefreshDesText();
        }

        /// <summary>
        /// Zero does nothing and keeps the window open. Only ExpItem items whose Param1 is 2 send a
        /// request, and only if CODUtil allows the target hero to use them. Every other nonzero
        /// case closes without a request.
        /// </summary>
        private void OnSureBtnClick()
        {
            if ((int)Bar.value == 0) return;
            if (_gdsItem.Behavior == ItemBehavior.ExpItem.ToString() && _gdsItem.Param1 == 2)
            {
                if (CODUtil.CheckHeroCanUseExpItem(ModelView.CurrentData.ItemTargetParam.TargetHero))
                {
                    ReqHeroLevelUp req = new ReqHeroLevelUp();
                    req.HeroKeyId = ModelView.CurrentData.ItemTargetParam.TargetHero.KeyId;
                    req.ItemUUid = ModelView.CurrentData.ItemId;
                    req.Num = (int)Bar.value;
                    // The request carries the hero key, the item's unique id and the whole-number
                    // quantity; BackMsg handles the reply.
                    NoObjSingleton<PomeloClient>.Instance.Request(CmdType.ReqHeroLevelUp, req, BackMsg);
                }
            }
            
            Close();
        }
        /// <summary>
        /// Parses the level-up reply and replaces the hero's data in PlayerData with the returned
        /// hero.
        /// </summary>
        private void BackMsg(byte[] data)
        {
            var msg = ResHeroLevelUp.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateHeroData(msg.Hero);
        }
    }
}
