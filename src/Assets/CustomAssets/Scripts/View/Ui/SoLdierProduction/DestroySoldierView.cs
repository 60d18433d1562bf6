/*
 * Runs the dismiss-soldiers window for one army type. Refresh takes the target army id from the
 * model view, and InitData looks up the player's ArmyInfo for it, fills the localized texts and
 * sets the slider range from 1 to the army's count. The step, min and max buttons only change the
 * slider value, and the slider's change event keeps the count label up to date. Confirm sends a
 * dismiss request with the slider value and then closes the window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Soldier;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.View.Ui.SoLdierProduction
{
    public class DestroySoldierView : Window<DestroySoldierModelView>
    {
        #region Params

        //标题
        [SerializeField] protected Text TitleText;
        //返回
        [SerializeField] protected Button BackButton;

        //提示信息
        [SerializeField] protected Text ContentText;

        //滑动条
        [SerializeField] protected Text BarCountText;
        [SerializeField] protected Text MaxCountText;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Button AddBtn;
        [SerializeField] protected Button JianBtn;
        [SerializeField] protected Button MinBtn;
        [SerializeField] protected Button MaxBtn;

        //按钮
        [SerializeField] protected Button ConfirmButton;
        [SerializeField] protected Text ConfirmButtonText;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Text CancelButtonText;

        /// <summary>
        /// Set by Refresh before InitData reads it.
        /// </summary>
        private int _armId;
        private Com.Albetro.Cod.Protocol.ArmyInfo _armyInfo;

        #endregion

        #region Unity interface

        /// <summary>
        /// Listeners are added on enable and removed on disable, so reopening the window does not
        /// stack duplicate handlers.
        /// </summary>
        private void OnEnable()
        {
            AddBtn.onClick.AddListener(OnAddClick);
            JianBtn.onClick.AddListener(OnJianClick);
            MinBtn.onClick.AddListener(OnMinClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            Bar.onValueChanged.AddListener(OnDragChange);
            BackButton.onClick.AddListener(OnBackButtonClick);
            ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);
        }

        private void OnDisable()
        {
            AddBtn.onClick.RemoveListener(OnAddClick);
            JianBtn.onClick.RemoveListener(OnJianClick);
            MinBtn.onClick.RemoveListener(OnMinClick);
            MaxBtn.onClick.RemoveListener(OnMaxClick);
            Bar.onValueChanged.RemoveListener(OnDragChange);
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
        }

        #endregion

        #region Private interface
        private void InitData()
        {
            _armyInfo = PlayerModel.PlayerData.GetArmyInfoByArmsId(_armId);
            // An unknown id leaves _armyInfo null and the old texts in place; confirm then only
            // closes the window.
            if (_armyInfo == null)
            {
                return;
            }
            TitleText.text = LangUtil.GetString("UI_Army_Title_Dismiss");//标题
            ContentText.text = LangUtil.GetString("UI_Message_Text_Dismiss");//内容
            ConfirmButtonText.text = LangUtil.GetString("UI_Army_Button_Dismiss");//确定
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");//取消

            var totalAmount = _armyInfo.Count;
            MaxCountText.text = "/" + totalAmount;

            Bar.minValue = 1;
            // A count of 0 or less still gives a range of 1 to 1, so the slider never has a max
            // below its min.
            Bar.maxValue = totalAmount <= 0 ? 1 : totalAmount;
            Bar.value = 1;
            // Needed because setting the slider to a value it already holds fires no change event,
            // so the label could keep an old number.
            OnDragChange(1);
        }
        
        private void OnDragChange(float arg0)
        {
            // The float is truncated, so 3.7 shows as 3.
            var value = (int)arg0;
            BarCountText.text = value.ToString();
        }

        private void OnJianClick()
        {
            // The slider clamps to its range, so pressing at 1 or at the maximum leaves the value
            // unchanged.
            Bar.value = Bar.value - 1;
        }

        private void OnAddClick()
        {
            Bar.value = Bar.value + 1;
        }

        private void OnMinClick()
        {
            Bar.value = Bar.minValue;
        }

        private void OnMaxClick()
        {
            Bar.value = Bar.maxValue;
        }
        private void OnConfirmButtonClick()
        {
            if (_armyInfo != null)
            {
                // The amount is the slider value truncated to int, between 1 and the army's count.
                PlayerNetManager.RequestDismissArmy(_armyInfo.ArmyId, (int)Bar.value);
            }
            Close();
        }

        private void OnCancelButtonClick()
        {
            Close();
        }

        private void OnBackButtonClick()
        {
            Close();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            _armId = ModelView.Data.DestroyTargetId;
            InitData();
        }
        
        #endregion
    }
}
