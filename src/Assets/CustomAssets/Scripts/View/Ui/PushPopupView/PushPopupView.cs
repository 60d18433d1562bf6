using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.PushPopupModelView;

using UnityEngine;
using UnityEngine.UI;

using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.View.Ui.DiamonShop;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.PushPopupView
{
	/// <summary>
	/// Shows a pushed popup whose config row is chosen by the model view's ConfigId. Refresh loads
	/// that row, and UpdateContent reads it 0.1 seconds after enable. With show type 1, it builds a
	/// gift package cell for the IAP id in Param1, but only if the player still has that package.
	/// With any other type, a missing row or a missing package, the window closes itself after half
	/// a second. After a payment or gift update, it closes once the package is gone from the
	/// player's data.
	/// </summary>
	public class PushPopupView : Window<PushPopupModelView>
	{
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Transform ContentView;
        [SerializeField] protected DiamondGiftPackageCell GiftPopupView;

        /// <summary>
        /// Set by Refresh and read by the delayed UpdateContent and by the payment callback.
        /// </summary>
        private PopUp _pushPopUpGdsData;
        private bool _isHaveContent;

		public PushPopupView()            
		{
		}

        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnCloseClick);
            CloseBtn.onClick.AddListener(OnCloseClick);
            EventHelper.OnUpdateGiftPackage += OnUpdateGiftPackage;

            // Cancelling first keeps repeated enables from queueing more than one pending
            // UpdateContent.
            CancelInvoke("UpdateContent");
            Invoke("UpdateContent", 0.1f);
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnCloseClick);
            CloseBtn.onClick.RemoveListener(OnCloseClick);
            EventHelper.OnUpdateGiftPackage -= OnUpdateGiftPackage;
        }

        private void OnDestroy()
        {
            // PayFinishUpdate is subscribed in UpdateContent rather than OnEnable, so it is
            // removed here when the object is destroyed, not on disable.
            EventHelper.PayFinishUpdate -= OnPayFinishCallback;
        }

        private void OnCloseClick()
        {
            Close();
        }

        private void OnUpdateGiftPackage()
        {
            OnPayFinishCallback();
        }

        private void UpdateContent()
        {
            if (_pushPopUpGdsData == null)
            {
                CloseView();
                return;
            }
            // Earlier cells are removed so repeated updates do not stack packages.
            this.ContentView.DestroyAllChildren();
            _isHaveContent = false;
            int showType = _pushPopUpGdsData.ShowType;
            switch (showType)
            {
                case 1:
                    {
                        // Param1 must hold an integer IAP id; int.Parse throws on anything else.
                        int iapId = int.Parse(_pushPopUpGdsData.Param1);
                        var playerData = PlayerModel.PlayerData;
                        if (playerData.IapDatas.ContainsKey(iapId))
                        {
                            IapInfo playerGiftPackage = playerData.IapDatas[iapId];
                            // Removing before adding keeps exactly one subscription however many
                            // times the content is rebuilt.
                            EventHelper.PayFinishUpdate -= OnPayFinishCallback;
                            EventHelper.PayFinishUpdate += OnPayFinishCallback;

                            var cell = GiftPopupView.AddChildAsLastSibling(ContentView);
                            cell.InitView(playerGiftPackage);

                            _isHaveContent = true;
                        }
                        break;
                    }
            }
            if (!_isHaveContent)
            {
                CloseView();
            }
        }

        private void CloseView()
        {
            // Closing goes through a half-second Invoke, so an empty popup stays visible briefly,
            // and repeated calls still close only once.
            CancelInvoke("OnCloseClick");
            Invoke("OnCloseClick", 0.5f);
        }

        private void OnPayFinishCallback()
        {
            // A purchased package drops out of IapDatas, so its absence means the offer is used up
            // and the popup has nothing left to show.
            if (_pushPopUpGdsData.ShowType == 1)
            {
                int iapId = int.Parse(_pushPopUpGdsData.Param1);
                if (!PlayerModel.PlayerData.IapDatas.ContainsKey(iapId))
                {
                    this.Close();
                }
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            _pushPopUpGdsData = GdsManager.Instance.GetGds<GdsPopUp>().GetItemById(this.ModelView.ConfigId);
        }
	}
}
