/*
 * Shows the four resource amounts from the model view's compensation info. Receive sends the claim
 * request and closes the window, while Back only closes it.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView;
using Assets.CustomAssets.Scripts.Model.NetManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class CompensationView : Window<CompensationModelView>
    {
        [SerializeField]
        protected Text CanText;
        [SerializeField]
        protected Text SteelText;
        [SerializeField]
        protected Text OilText;
        [SerializeField]
        protected Text TombarthiteText;
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Button ReceiveBtn;

        protected override void Refresh(object dataChangedInfos = null)
        {
            var compensationInfo = ModelView.CompensationInfo;
            CanText.text = compensationInfo.Can.Num_K();
            SteelText.text = compensationInfo.Steel.Num_K();
            OilText.text = compensationInfo.Oil.Num_K();
            TombarthiteText.text = compensationInfo.Tombarthite.Num_K();
        }

        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackBtnClick);
            ReceiveBtn.onClick.AddListener(OnReceiveClick);
        }

        private void OnDisable()
        {
            // RemoveListener pairs with the AddListener calls in OnEnable, so each enable leaves
            // exactly one handler per button.
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            ReceiveBtn.onClick.RemoveListener(OnReceiveClick);
        }

        private void OnBackBtnClick()
        {
            Close();
        }

        private void OnReceiveClick()
        {
            // The window closes right after the request is sent, without waiting for a reply.
            PlayerNetManager.RequestReceiveCompensation();
            Close();
        }
    }
}
