/*
 * A popup that lets the player choose how many of one trap type to dismiss and sends that number
 * to the server. Refresh takes the trap id from the model view and calls InitData, which looks up
 * the player's trap record, fills in the localized texts and sets the slider's range to run from 1
 * to the held count. The plus, minus, min and max buttons only move the slider, and the slider's
 * change handler writes the whole number into the count label. Listeners are added in OnEnable and
 * removed in OnDisable, so showing and hiding the window repeatedly does not stack handlers.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.TrapView
{
    public class DestroyTrapView : Window<DestroyTrapModelView>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Text ContentText;

        [SerializeField] protected Text BarCountText;
        [SerializeField] protected Text MaxCountText;
        [SerializeField] protected Slider Bar;

        [SerializeField] protected Button AddBtn;
        [SerializeField] protected Button JianBtn;
        [SerializeField] protected Button MinBtn;
        [SerializeField] protected Button MaxBtn;

        [SerializeField] protected Button ConfirmButton;
        [SerializeField] protected Text ConfirmButtonText;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected Text CancelButtonText;

        /// <summary>
        /// Set only by Refresh from the model view's destroy data, and sent with the dismiss
        /// request on confirm.
        /// </summary>
        private int _trapId;
        private TrapInfo _trapInfo;

        void OnEnable()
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

        void OnDisable()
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

        /// <summary>
        /// If the player has no record for this trap id, the method returns before touching any
        /// text or the slider, so they keep whatever they showed last time.
        /// </summary>
        void InitData()
        {
            _trapInfo = PlayerModel.PlayerData.GetTrapInfoByTrapId(_trapId);
            if (_trapInfo == null)
            {
                return;
            }

            TitleText.text = LangUtil.GetString("UI_Title_Traps_Destroy");
            ContentText.text = LangUtil.GetString("UI_Message_Text_Destroy");
            ConfirmButtonText.text = LangUtil.GetString("UI_Button_Destroy");
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");

            var num = _trapInfo.Count;
            MaxCountText.text = "/" + num;
            Bar.minValue = 1f;
            // A count of 0 or less still gives the valid range 1..1, so the slider is stuck at 1
            // while the max label reads "/0". A count of 5 gives the range 1..5.
            Bar.maxValue = num <= 0 ? 1 : num;
            Bar.value = 1f;

            // Unity's Slider fires onValueChanged only when the value actually changes, so if it
            // was already 1 the label would not update; calling the handler directly covers that
            // case.
            OnDragChange(1f);
        }

        void OnDragChange(float arg0)
        {
            // The cast truncates, so a non-whole slider value of 2.7 shows as 2. The confirm
            // handler truncates the same way, so the label and the request agree.
            var value = (int)arg0;
            BarCountText.text = value.ToString();
        }
        void OnJianClick()
        {
            // The slider clamps to its range, so pressing minus at 1 leaves it at 1. The change
            // event then updates the label.
            Bar.value = Bar.value - 1;
        }

        void OnAddClick()
        {
            Bar.value = Bar.value + 1;
        }

        void OnMinClick()
        {
            Bar.value = Bar.minValue;
        }

        void OnMaxClick()
        {
            Bar.value = Bar.maxValue;
        }

        void OnConfirmButtonClick()
        {
            // The window closes right after sending, without waiting for the server's reply.
            PlayerNetManager.ReqTrapDimissed(_trapId, (int)Bar.value);
            Close(WindowAni.CloseAniNone);
        }

        void OnCancelButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnBackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// InitData depends on _trapId, so the id has to be read from the model view first.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _trapId = ModelView.TrapDestroyData.TrapId;
            InitData();
        }
    }
}
