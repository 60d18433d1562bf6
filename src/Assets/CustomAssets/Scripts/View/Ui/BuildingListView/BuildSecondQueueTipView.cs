/*
 * Shows a tip window about the extra build queue. Start wires the three buttons and writes the
 * lowest VIP level whose VIP effect row has effect id 60203. Refresh writes the recharge progress
 * against the SecondBuildQueue value from settings row 1, choosing the first tip text by
 * ModelView.CurrentType. Confirm opens the diamond shop on its diamond-purchase tab and closes
 * this window. Back and cancel only close it.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using System;
    using System.Collections.Generic;

    using Foundation.ModelView;
    using Foundation.UI;
    using Foundation.Utils;

    using Com.Albetro.Cod.Protocol;

    using UFramework;

    using Gds = Model.ClientSync.Gds;

    using ModelView.Ui.BuildingListView;
    using ModelView.DiamondShop;

    using Player = Model.Player;

    using UnityEngine;
    using UnityEngine.UI;

    using UiManager;

    public class BuildSecondQueueTipView : Window<BuildSecondQueueTipModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button CancleBtn;

        [SerializeField]
        protected Button ComfirmBtn;

        [SerializeField]
        protected Text UnlockTip;

        [SerializeField]
        protected Text PayTip;

        [SerializeField]
        protected Text VipTip;

        // Use this for initialization
        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            CancleBtn.onClick.AddListener(OnCancleBtnClick);
            ComfirmBtn.onClick.AddListener(OnComfirmBtnClick);

            // Starts at int.MaxValue so any matching row is lower. If no row matches, the text
            // shows 2147483647.
            int minVipLv = int.MaxValue;
            Dictionary<int, VipEffect> vipIds = Gds.GdsManager.Instance.GetGds<Model.Gds.GdsVipEffect>().GetAllItem();
            foreach (var v in vipIds.Values)
            {
                if (v.EffectId == 60203 && v.VipLevel < minVipLv)
                {
                    minVipLv = v.VipLevel;
                }
            }
            VipTip.text = LangUtil.GetString("UI_ExtraBuildQueue_Tips_2", new[] { minVipLv.ToString() });
        }
        private void OnCancleBtnClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        private void OnComfirmBtnClick()
        {
            // The shop is opened before this window closes, and the data object picks the shop's
            // purchase type.
            DiamondShopData data = new DiamondShopData();
            data.Type = IapType.IapItemBuyDiamond;
            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window, WindowAni.DefaultOpen);

            this.Close(WindowAni.CloseAniNone);
        }

        private void OnBackClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Required recharge count from settings row 1, used both in the tip text and as the
            // denominator of the progress.
            int num = Gds.GdsManager.Instance.GetGds<Model.Gds.GdsSetting>().GetItemById(1).SecondBuildQueue;
            // Builds text such as "<color=#F36B6B>3</color>/10": the player's recharge count in
            // red over the requirement.
            string color = string.Format("<color=#F36B6B>{0}</color>/{1}", Player.PlayerModel.PlayerData.RechargeNum, num);
            // CurrentType 1 selects tip 1. Every other value selects tip 3.
            UnlockTip.text = ModelView.CurrentType == 1
                ? LangUtil.GetString("UI_ExtraBuildQueue_Tips_1", new[] { num.ToString() })
                : LangUtil.GetString("UI_ExtraBuildQueue_Tips_3", new[] { num.ToString() });
            PayTip.text = string.Format("{0} {1}", LangUtil.GetString("UI_ExtraBuildQueue_Tips_4"), color);
        }
    }
}
