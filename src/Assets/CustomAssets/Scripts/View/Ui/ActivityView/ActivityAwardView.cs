/*
 * Shows an activity's reward preview and lets the player claim it. Refresh copies the activity
 * type and id from the model view's ActivityAwardData and calls UpdateContent. UpdateContent sets
 * the title and confirm button state per activity type, picks the drop id, and fills RewardTran
 * with one ItemRect per reward. OnClickOk closes the window and sends a claim request for exchange
 * and boot camp activities; circle activities only close it.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class ActivityAwardView : Window<ActivityAwardModelView>
    {
        [SerializeField]
        protected Button ConfirmButton;

        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected Button CancelButton;

        [SerializeField]
        protected Text ConfirmButtonText;

        [SerializeField]
        protected Text CancelButtonText;

        [SerializeField]
        protected ItemRect RewardCell;

        [SerializeField]
        protected Transform RewardTran;

        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Text DescriptionText;

        /// <summary>
        /// Set only in Refresh; UpdateContent and OnClickOk read these fields, so Refresh must run
        /// before either.
        /// </summary>
        private long _activityConfigId;
        private ActivityType _activityType;

        private void UpdateContent()
        {
            TitleText.text = LangUtil.GetString("UI_Activity_AwardTitle");
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");
            // Confirm starts disabled and only the type cases below enable it, so any other
            // activity type keeps a disabled button and the default title, and its confirm label
            // is left as it was.
            ConfirmButton.interactable = false;

            var activityInfo = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityConfigId);
            // The default drop comes from the activity info; circle activities override it with
            // the model view's RewardDropId.
            int dropId = activityInfo.RewardId;

            switch (_activityType)
            {
                case ActivityType.ExchangeReward:
                    TitleText.text = LangUtil.GetString("UI_Activity_ExchangeActivity_AwardTitle");
                    var exchangeInfo = PlayerModel.PlayerData.GetActivityDataById<ExchangeRewardActivityInfo>(_activityConfigId);
                    // Claimable only when every task is finished, e.g. 3 of 3; at 2 of 3 the
                    // button stays disabled and shows the AwardedBtn label.
                    if (exchangeInfo.FinishCount == exchangeInfo.TaskList.Count)
                    {
                        ConfirmButton.interactable = true;
                    }
                    ConfirmButtonText.text = LangUtil.GetString(ConfirmButton.interactable ? "UI_Activity_AwardBtn" : "UI_Activity_AwardedBtn");
                    break;
                case ActivityType.BootCampActivity:
                    TitleText.text = LangUtil.GetString("UI_Activity_BootCampActivity_AwardTitle");
                    var bootCampInfo = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(_activityConfigId);
                    // RewardFlag 1 enables claiming and 2 switches the label to AwardedBtn; any
                    // other value, or missing info, shows AwardBtn on a disabled button.
                    if (bootCampInfo != null && bootCampInfo.RewardFlag == 1)
                    {
                        ConfirmButton.interactable = true;
                    }
                    ConfirmButtonText.text = LangUtil.GetString(bootCampInfo != null && bootCampInfo.RewardFlag == 2 ? "UI_Activity_AwardedBtn" : "UI_Activity_AwardBtn");
                    break;
                case ActivityType.CircleActivity:
                    TitleText.text = LangUtil.GetString("UI_Activity_CircleActivity_AwardTitle");
                    ConfirmButton.interactable = true;
                    ConfirmButtonText.text = LangUtil.GetString("UI_Common_Confirm");
                    dropId = ModelView.ActivityAwardData.RewardDropId;
                    break;
            }

            // The button image's grey state follows interactable, which is passed as the second
            // argument.
            UiEffectTool.SetImageGray(ConfirmButton.GetComponent<Image>(), ConfirmButton.interactable);

            var dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropId);
            // With no drop row, the method returns before clearing RewardTran, so previously added
            // cells stay.
            if (dropShow == null)
            {
                return;
            }

            CODUtil.ClearAllChild(RewardTran.gameObject);

            // Each nonzero amount field adds one cell with a fixed item id and count 1; the amount
            // itself is then shown through SetCountForExp.
            if (dropShow.PlayerExp > 0)
            {
                var ui = AddItem(RewardType.Item, 1001, 1);
                ui.SetCountForExp(dropShow.PlayerExp);
            }
            if (dropShow.Gold > 0)
            {
                var ui = AddItem(RewardType.Item, 18, 1);
                ui.SetCountForExp(dropShow.Gold);
            }
            if (dropShow.Can > 0)
            {
                var ui = AddItem(RewardType.Item, 1, 1);
                ui.SetCountForExp(dropShow.Can);
            }
            if (dropShow.Steel > 0)
            {
                var ui = AddItem(RewardType.Item, 2, 1);
                ui.SetCountForExp(dropShow.Steel);
            }
            if (dropShow.Oil > 0)
            {
                var ui = AddItem(RewardType.Item, 3, 1);
                ui.SetCountForExp(dropShow.Oil);
            }
            if (dropShow.Powder > 0)
            {
                var ui = AddItem(RewardType.Item, 4, 1);
                ui.SetCountForExp(dropShow.Powder);
            }

            // ItemType, ItemId and Count are parallel lists read at the same index; ItemId's
            // length bounds the loop.
            for (int i = 0; i < dropShow.ItemId.Count; i++)
            {
                AddItem((RewardType) dropShow.ItemType[i], dropShow.ItemId[i], dropShow.Count[i]);
            }
        }

        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            // Clones RewardCell as the last child of RewardTran, so cells appear in call order,
            // each with a pointer responder and 0.9 scale.
            var ri = new RewardInfo() {RewardType = rt, Id = id, Value = num};
            var ui = Utility.AddChildAsLastSibling(RewardCell, RewardTran);
            ui.SetNew(false);
            ui.SetData(ri);
            ui.gameObject.AddComponent<PointerResponser>();
            ui.SetPointerResponser();
            ui.transform.localScale = new Vector3(0.9f, 0.9f, 1);
            return ui;
        }

        protected void OnEnable()
        {
            // Added here and removed in OnDisable, so repeated enables do not stack handlers.
            BackButton.onClick.AddListener(this.OnBackClick);
            ConfirmButton.onClick.AddListener(this.OnClickOk);
            CancelButton.onClick.AddListener(this.OnBackClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(this.OnBackClick);
            ConfirmButton.onClick.RemoveListener(this.OnClickOk);
            CancelButton.onClick.RemoveListener(this.OnBackClick);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnClickOk()
        {
            // Blocks claiming when UpdateContent left the button disabled.
            if (!ConfirmButton.interactable)
            {
                return;
            }

            // The window closes before the request; CircleActivity and other types send nothing.
            Close(WindowAni.CloseAniNone);
            switch (_activityType)
            {
                case ActivityType.ExchangeReward:
                    PlayerNetManager.ReqGetExchangeRewardActivity(_activityConfigId, 0);
                    break;
                case ActivityType.BootCampActivity:
                    PlayerNetManager.ReqAwardBootCampActivity(_activityConfigId, 0);
                    break;
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Without award data, the view keeps its previous type, id and content.
            if (ModelView.ActivityAwardData == null)
            {
                return;
            }

            _activityType = ModelView.ActivityAwardData.ActivityType;
            _activityConfigId = ModelView.ActivityAwardData.ActivityId;
            UpdateContent();
        }
    }
}
