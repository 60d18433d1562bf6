/*
 * A window that previews and confirms a sweep of a checkpoint, driven by SweepModelView's SParam
 * (checkpoint id, sweep count and a reward list). Refresh rebuilds the reward cells and the label.
 * OnClickOk checks the remaining attempts and the CampaignPoint cost before it sends
 * PlayerNetManager.SweepChallenge, and ReqSweepOkHandle applies the server response to player data
 * and to the model view. UpdateOkButtonState runs after both Refresh and the response, and keeps
 * the OK button enabled only while enough attempts remain.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class SweepView:Window<SweepModelView>
    {
        
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button OkButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected ItemRect RewardCell;
        [SerializeField] protected Transform RewardTran;
        [SerializeField] protected Text SweepText;
        
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (ModelView.SParam != null)
            {
                // Iterating forward by index works because Unity's Destroy takes effect at the end
                // of the frame, so childCount does not shrink during the loop.
                for (int i = 0; i < RewardTran.childCount; i++)
                {        
                    Destroy(RewardTran.GetChild(i).gameObject);
                }
                
                foreach (var resourceItem in ModelView.SParam.res.RewardInfos)
                {
                    // Each new cell is inserted as the first sibling, so rewards appear in reverse
                    // list order, e.g. rewards A, B, C display as C, B, A.
                    var item = Utility.AddChildAsFirstSibling(RewardCell, RewardTran);
                    item.gameObject.transform.localScale = new Vector3(0.9f,0.9f,1);
                    switch (resourceItem.RewardType)
                    {
                        case RewardType.PlayerExp:
                            // Player experience is shown with the fixed item id 11 and a unit
                            // count, and its amount is passed to SetCountForExp.
                            item.SetItemId(11);
                            item.SetNum(1);
                            item.SetCountForExp(resourceItem.Value);
                            break;
                        case RewardType.Activityresource:
                            item.SetActivityItemId(resourceItem.Id);
                            item.SetNum(resourceItem.Value);
                            break;
                        default:
                            item.SetItemId(resourceItem.Id);
                            item.SetNum(resourceItem.Value);
                            break;
                    }
                    item.SetNew(false);
                }

                SweepText.text = LangUtil.GetString("UI_Campaign_Text_Sweep",ModelView.SParam.SweepNum.ToString());
                
                UpdateOkButtonState();
            }
        }
        
        
        #region MonoBehaviour

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            OkButton.onClick.AddListener(OnClickOk);
            CancelButton.onClick.AddListener(OnBackClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            OkButton.onClick.RemoveListener(OnClickOk);
            CancelButton.onClick.RemoveListener(OnBackClick);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void ReqSweepOkHandle(byte[] data)
        {
            var message = ResCampaignSweep.Parser.ParseFrom(data);
            // The attack count is updated before UpdateOkButtonState, so the remaining attempts
            // are computed from the new server value.
            PlayerModel.PlayerData.UpdateAttackNum(ModelView.SParam.CheckPointId,message.AttackNum);
            ModelView.UpdateReward(message);
            UpdateOkButtonState();
        }

        private void UpdateOkButtonState()
        {
            var point =  GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(ModelView.SParam.CheckPointId);
            int remain = 0;
            if (point != null)
            {
                var campaignInfo = PlayerModel.PlayerData.GetCampaignInfoById(point.Id);
                if (campaignInfo != null)
                {
                    // Remaining attempts are the checkpoint limit minus the attacks made, e.g.
                    // UperLimit 10 and AttackNum 7 give 3, which enables the button for SweepNum 3
                    // but not for 5. With no config or campaign record the button keeps its
                    // current state.
                    remain = point.UperLimit - campaignInfo.AttackNum;
                    OkButton.interactable = remain >= ModelView.SParam.SweepNum;
                }
            }
        }
        
        private void OnClickOk()
        {
            var point =  GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(ModelView.SParam.CheckPointId);
            int remain = 0;
            if (point != null)
            {
                var campaignInfo = PlayerModel.PlayerData.GetCampaignInfoById(point.Id);
                if (campaignInfo != null)
                {
                    // Without a campaign record remain stays 0, so the sweep continues only when
                    // SweepNum is 0 or less.
                    remain = point.UperLimit - campaignInfo.AttackNum;
                }
            }

            if (remain >= ModelView.SParam.SweepNum && point!=null)
            {
                // The cost is the per-sweep SweepPoint times the count, e.g. 6 points for 5 sweeps
                // needs at least 30 CampaignPoint.
                if (PlayerModel.PlayerData.CampaignPoint >= point.SweepPoint*ModelView.SParam.SweepNum)
                {
                    // The button is disabled before the request so repeated clicks cannot send
                    // another sweep; ReqSweepOkHandle re-enables it through UpdateOkButtonState
                    // when attempts remain.
                    OkButton.interactable = false;
                    PlayerNetManager.SweepChallenge(ModelView.SParam.CheckPointId, ModelView.SParam.SweepNum, ReqSweepOkHandle);
                }
                else
                {
                    // Too little CampaignPoint closes this window and opens the item selection
                    // view for that resource instead; too few remaining attempts does nothing at
                    // all.
                    Close(WindowAni.CloseAniNone);
                    SelectItemParam param = new SelectItemParam
                    {
                        SelectItemType = SelectItemType.OtherResourceItem,
                        ResourceType = ResourceType.CampaignPoint,
                        NeedResourceNum = 0
                    };
                    CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window);
                }
            }
           
        }


        #endregion
    }
}
