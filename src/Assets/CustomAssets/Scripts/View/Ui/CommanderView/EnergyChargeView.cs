/*
 * Shows a stamina refill window. On Start it reads the refill amount and the cost from GdsSetting
 * row 1 and fills the two labels once. The buy button opens a confirmation box, and its confirm
 * action sends a purchase notify to the server. The ENABLE_LOG define has to stay above the using
 * directives, because C# accepts defines only before other code.
 */
#define ENABLE_LOG

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    /// <summary>
    /// 体力领取
    /// </summary>
    public class EnergyChargeView : Window<EnergyChargeModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button BuyBtn;

        [SerializeField]
        protected Text TitleTxt; //标题:领取体力

        [SerializeField]
        protected Text DetailTxt; //详细说明

        [SerializeField]
        protected Text EnergyTxt;

        [SerializeField]
        protected Text NumTxt;

        private int _energy;

        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            // The tag name must exist in the project's tag list, or Unity throws when it is
            // assigned.
            BackBtn.tag = "BackBtn";
            BuyBtn.onClick.AddListener(OnBuyClick);

            var cost = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).StaminaCost;
            var value = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).StaminaValue;
            _energy = value;
            // The n0 format adds group separators and no decimals, so 1200 shows as 1,200 in an
            // English culture. The cost below uses the 0 format and shows 1200.
            EnergyTxt.text = LangUtil.GetString("UI_Res_Text_StaminaRestore",_energy.ToString("n0"));
            NumTxt.text = cost.ToString("0");
        }

        //关闭界面
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        //购买体力
        private void OnBuyClick()
        {
            MessageBoxInfo messageInfo = new MessageBoxInfo();
            // The message quotes NumTxt.text, the cost already on screen, so the box and the
            // window agree without reading the settings again.
            messageInfo.Contents = string.Format("{0}{1}{2}", LangUtil.GetString("UI_Message_Text_StaminaRestore"), NumTxt.text, LangUtil.GetString("IDS_Name_Item_18"));
            messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
            messageInfo.IconName = "icon_energy";
            messageInfo.Name = LangUtil.GetString("UI_Res_Title_Stamina");
            messageInfo.MessageTypo = MessageTipType.ItemLikeTips;
            messageInfo.ConfirnAction = BuySure;
            Singleton<MessageBoxManager>.Instance.Show(messageInfo);
        }

        //确定购买
        private void BuySure()
        {
            NotifyBuyPlayerPoint msg = new NotifyBuyPlayerPoint();
            // The notify carries an empty message and registers no callback, so this window does
            // not update itself after the purchase.
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyBuyPlayerPoint, msg);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
           
        }
    }
}
