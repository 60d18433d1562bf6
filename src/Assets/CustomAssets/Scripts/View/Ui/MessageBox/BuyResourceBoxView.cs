/*
 * Shows a purchase dialog for a set of resources and sends the purchase request to the server.
 * ModelView.ResourceDic maps resource types to counts. Refresh builds one BuyResourceCellView per
 * entry and totals their gold price into _needGold. The buy button compares that total with
 * PlayerData.CODPoint. If the player has enough, it sends ReqBuyResource, and a successful reply
 * closes the box and raises BuyResouceSuccessAction. If not, a message box offers the diamond shop
 * instead. Closing or cancelling raises CancelBuyResourceAction.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui.MessageBox;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MessageBox
{
    public class BuyResourceBoxView : Window<BuyResourceBoxModelView>
    {
        [SerializeField] protected Text Title;
        [SerializeField] protected Text Desc;
        [SerializeField] protected Transform ResourceContent;
        [SerializeField] protected BuyResourceCellView BuyResourceCell;

        [SerializeField] protected Button BtnBuy;
        [SerializeField] protected Button BtnClose;
        [SerializeField] protected Button BtnCancel;

        [SerializeField] protected Text BtnText;
        [SerializeField] protected Text CancelText;
        [SerializeField] protected Text NeedGold;

        /// <summary>
        /// Gold total from the last Refresh, which OnBtnBuy compares with the player's balance; it
        /// stays 0 until Refresh has run.
        /// </summary>
        private long _needGold;

        /// <summary>
        /// Static, so a handler assigned here is raised by whichever instance of the box completes
        /// a purchase.
        /// </summary>
        public static Action BuyResouceSuccessAction;

        public static Action CancelBuyResourceAction;

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so disabling and re-enabling the box
        /// does not make one click fire a handler twice.
        /// </summary>
        protected void OnEnable()
        {
            BtnBuy.onClick.AddListener(OnBtnBuy);
            BtnClose.onClick.AddListener(Onclose);
            BtnCancel.onClick.AddListener(OnCancel);
            BtnClose.tag = "BackBtn";
            CommonViewUtil.SetBgColor(BtnClose.GetComponent<Image>());

            Title.text = LangUtil.GetString("UI_Message_Title_Res_Buy");
            Desc.text = LangUtil.GetString("UI_Message_Text_Res_Buy");
            BtnText.text = LangUtil.GetString("UI_Button_Getbuy");
            CancelText.text = LangUtil.GetString("UI_Button_Cancel");
        }

        protected void OnDisable()
        {
            BtnBuy.onClick.RemoveListener(OnBtnBuy);
            BtnClose.onClick.RemoveListener(Onclose);
            BtnCancel.onClick.RemoveListener(OnCancel);
        }


        private void Onclose()
        {
            Utility.SafePostEvent(CancelBuyResourceAction);
            Close(WindowAni.CloseAniNone);
        }

        private void OnCancel()
        {
            Utility.SafePostEvent(CancelBuyResourceAction);
            Close(WindowAni.CloseAniNone);
        }

        private void OnBtnBuy()
        {
            // An equal balance is enough: with 500 CODPoint and a 500 gold total, the request is
            // sent.
            if (PlayerModel.PlayerData.CODPoint >= _needGold)
            {
                ReqBuyResource req = new ReqBuyResource();
                // The request carries one ResourceMsg per dictionary entry, with the same type and
                // count that Refresh displayed and priced.
                foreach (var value in ModelView.ResourceDic)
                {
                    ResourceMsg msg = new ResourceMsg();
                    msg.Type = value.Key;
                    msg.Count = value.Value;
                    req.Resource.Add(msg);
                }
                // The server's reply is handled asynchronously by BuyResourceCallback; the box
                // stays open until that reply arrives.
                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqBuyResource, req, BuyResourceCallback, null, false);
            }
            else
            {
                // Not enough gold: the prompt's confirm button opens the diamond shop on the
                // Window layer, and its cancel button only hides the prompt.
                MessageBoxInfo msgBox = new MessageBoxInfo();
                msgBox.Title = string.Empty;
                msgBox.Contents = LangUtil.GetString("UI_Exchange_NeedDiamond");
                msgBox.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                msgBox.CancelText = LangUtil.GetString("UI_Common_Cancel");
                msgBox.ConfirnAction = () =>
                {
                    DiamondShopData data = new DiamondShopData()
                    {
                        Type = IapType.IapItemBuyDiamond
                    };
                    CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, Foundation.UI.WindowLayer.Window);
                };
                msgBox.CancelAction = MessageBoxManager.BoxHide;
                CODWindowManager.Instance.CloseAllPopup();
                Singleton<MessageBoxManager>.Instance.Show(msgBox);
            }
        }

        private void BuyResourceCallback(byte[] obj)
        {
            // Only a true Result closes the box and raises the success action; a false result
            // leaves the box open and raises nothing.
            ResBuyResource msg = ResBuyResource.Parser.ParseFrom(obj);
            if (msg.Result)
            {
                Close(WindowAni.CloseAniNone);
                Utility.SafePostEvent(BuyResouceSuccessAction);
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // The total is reset and the old cells are destroyed first, so repeated refreshes
            // neither add to the previous sum nor duplicate rows. For example, entries priced at
            // 30 and 70 gold show "100".
            _needGold = 0;
            Utility.DestroyAllChildren(ResourceContent);
            foreach (var value in ModelView.ResourceDic)
            {
                BuyResourceCellView view = Utility.AddChildAsLastSibling(BuyResourceCell, ResourceContent);
                view.SetData(value.Key, value.Value);
                _needGold += PlayerModel.PlayerData.ResourceExchangeToGoldByType(value.Key, value.Value);
            }
            NeedGold.text = _needGold.ToString();
        }
    }
}
