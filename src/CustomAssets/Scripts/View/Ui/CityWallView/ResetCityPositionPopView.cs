/*
 * Popup shown for a city reset, with a description chosen by the model view's ResetType.
 * Confirming posts ResetSureAction, also sends a move-city tip notification to the server for a
 * burn reset, and then closes.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace CustomAssets.Scripts.View.Ui.CityWallView
{
    public class ResetCityPositionPopView : Window<ResetCityPositionPopModelView>
    {
        [SerializeField] protected Button JumpBtn;
        [SerializeField] protected Text DescribeTxt;
        [SerializeField] protected Text TitleTxt;

        protected override void Refresh(object dataChangedInfos = null)
        {
            // RandomReset and LongDayReset show the same description, and every listed case clears
            // the title; a type not listed leaves both texts as they were.
            switch (ModelView.ResetType)
            {
                case ResetCityType.BurnReset:
                    TitleTxt.text = string.Empty;
                    DescribeTxt.text = LangUtil.GetString("Des_Rebuild");
                    break;
                case ResetCityType.RandomReset:
                    TitleTxt.text = string.Empty;
                    DescribeTxt.text = LangUtil.GetString("Des_CityDefence_Burning");
                    break;
                case ResetCityType.LongDayReset:
                    TitleTxt.text = string.Empty;
                    DescribeTxt.text = LangUtil.GetString("Des_CityDefence_Burning");
                    break;
            }
        }

        protected void OnEnable()
        {
            JumpBtn.onClick.AddListener(OnJumpBtnClick);
        }

        protected void OnDisable()
        {
            JumpBtn.onClick.RemoveListener(OnJumpBtnClick);
        }

        protected void OnJumpBtnClick()
        {
            // ResetSureAction is posted for every reset type; only BurnReset also sends the
            // notification before the popup closes.
            Utility.SafePostEvent(EventHelper.ResetSureAction);
            if (ModelView.ResetType == ResetCityType.BurnReset)
            {
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyMoveCityTip,
                    new NotifyMoveCityTip());
            }
            Close();
        }
    }
}
