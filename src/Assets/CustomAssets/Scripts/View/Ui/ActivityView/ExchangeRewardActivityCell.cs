/*
 * One row in an exchange-reward task list. SetData stores the activity id and TaskInfo, looks up
 * the task config, and fills the name, the progress text and the slider. It shows the refresh
 * button for an unfinished task and the award button for a finished one, greying the award and
 * showing the finished marker once the reward has been taken. A refresh click checks the player's
 * balance and shows either a shortage box or a confirmation whose confirm sends the refresh
 * request; an award click sends the claim request. SetData must run before any click, since both
 * handlers read _taskInfo.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class ExchangeRewardActivityCell : MonoBehaviour
    {
        [SerializeField]
        protected Text TaskDesText;
        [SerializeField]
        protected Text TaskProgressText;
        [SerializeField]
        protected Slider ProgressSlider;
        [SerializeField]
        protected Button RefreshButton;
        [SerializeField]
        protected Text RefreshButtonText;
        [SerializeField]
        protected Button AwardButton;
        [SerializeField]
        protected Text AwardButtonText;
        [SerializeField]
        protected Transform FinishContent;


        /// <summary>
        /// Activity id passed in by SetData and sent with both the refresh request and the claim
        /// request.
        /// </summary>
        private long _activityConfigId;
        /// <summary>
        /// Task state given to SetData; it is used unchecked by both click handlers.
        /// </summary>
        private TaskInfo _taskInfo;

        #region 生命周期事件
        void OnEnable()
        {
            RefreshButton.onClick.AddListener(OnRefreshButtonClick);
            AwardButton.onClick.AddListener(OnAwardButtonClick);
        }

        void OnDisable()
        {
            RefreshButton.onClick.RemoveListener(OnRefreshButtonClick);
            AwardButton.onClick.RemoveListener(OnAwardButtonClick);
        }
        #endregion

        /// <summary>
        /// A finished task cannot be refreshed.
        /// </summary>
        private void OnRefreshButtonClick()
        {
            if (_taskInfo.IsFinished(TaskInfoModuleType.ExchangeActTaskInfo))
            {
                return;
            }

            Task config = GdsManager.Instance.GetGds<GdsTask>().GetItemById(_taskInfo.TaskConfigId);
            int price = config.Price;
            string priceType = CODUtil.GetResourceNameByType(ResourceType.Diamond);
            // Currency type 18 switches the displayed resource name from diamond to gold; any
            // other type keeps the diamond name.
            if (config.CurrencyType == 18)
            {
                priceType = CODUtil.GetResourceNameByType(ResourceType.Gold);
            }

            // Both shortage checks compare the price against CODPoint. Type 18 gets a plain
            // notice, and type 14 gets an offer whose confirm opens the diamond shop; any other
            // currency type skips the balance check.
            if (config.CurrencyType == 18 && PlayerModel.PlayerData.CODPoint < price)
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Contents = LangUtil.GetString("UI_Message_Text_Gold_Buy");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                return;
            }
            else if (config.CurrencyType == 14 && PlayerModel.PlayerData.CODPoint < price)
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo
                {
                    Contents = LangUtil.GetString("UI_Exchange_NeedDiamond"),
                    ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    CancelText = LangUtil.GetString("UI_Common_Cancel"),
                    CancelAction = MessageBoxManager.BoxHide
                };
                messageBoxInfo.ConfirnAction = () =>
                {
                    ModelView.DiamondShop.DiamondShopData data = new ModelView.DiamondShop.DiamondShopData()
                    {
                        Type = IapType.IapItemBuyDiamond
                    };
                    CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window);
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                return;
            }

            // The request is sent only from the confirm action of this box, whose text includes
            // the price and the resource name.
            MessageBoxInfo info = new MessageBoxInfo();
            info.Title = LangUtil.GetString("UI_Activity_ExchangeReward_RefreshTaskTitle");
            info.Contents = LangUtil.GetString(LangUtil.GetString("UI_Activity_ExchangeReward_RefreshTaskContent")
                , price.ToString(), priceType);
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            info.CancelText = LangUtil.GetString("UI_Common_Cancel");
            info.ConfirnAction = ReqRefreshExchangeRewardActivity;
            info.CancelAction = () => { };
            Singleton<MessageBoxManager>.Instance.Show(info);
        }

        private void ReqRefreshExchangeRewardActivity()
        {
            PlayerNetManager.ReqRefreshExchangeRewardActivity(_activityConfigId, _taskInfo.EntityId);
        }

        /// <summary>
        /// Sends the claim only if the reward has not been taken; the award button is visible only
        /// for a finished task.
        /// </summary>
        private void OnAwardButtonClick()
        {
            if (!_taskInfo.IsReward)
            {
                PlayerNetManager.ReqGetExchangeRewardActivity(_activityConfigId, _taskInfo.EntityId);
            }
        }

        public void SetData(long activityConfigId, TaskInfo taskInfo)
        {
            _activityConfigId = activityConfigId;
            _taskInfo = taskInfo;
            RefreshButtonText.text = LangUtil.GetString("UI_Activity_ExchangeReward_RefreshBtn");
            if (_taskInfo.IsReward)
            {
                AwardButtonText.text = LangUtil.GetString("UI_Activity_ExchangeReward_AwardBtnOver");
            }
            else
            {
                AwardButtonText.text = LangUtil.GetString("UI_Activity_ExchangeReward_AwardBtn");
            }

            Task exchangeTask = GdsManager.Instance.GetGds<GdsTask>().GetItemById(taskInfo.TaskConfigId);
            TaskDesText.text = LangUtil.GetString(exchangeTask.TaskName);

            // 格式化任务进度数值
            int currProgress = taskInfo.CurrentProgress;
            int totalProgress = exchangeTask.Count;
            // Task types 3 and 4 show progress in units of 3600 and 60 with integer division, so
            // 5400 of 7200 under type 3 reads "1" of "2". Type 5 shows the same raw values as the
            // default case.
            if (exchangeTask.TaskType == 3)
            {
                currProgress = taskInfo.CurrentProgress / 3600;
                totalProgress = exchangeTask.Count / 3600;
            }
            else if (exchangeTask.TaskType == 4)
            {
                currProgress = taskInfo.CurrentProgress / 60;
                totalProgress = exchangeTask.Count / 60;
            }
            else if (exchangeTask.TaskType == 5)
            {
                currProgress = taskInfo.CurrentProgress;
            }
            TaskProgressText.text = LangUtil.GetString("UI_Activity_ExchangeReward_Progress", currProgress.ToString(), totalProgress.ToString());
            // The slider uses the raw values, so it is unaffected by the truncation above: 5400 of
            // 7200 gives 0.75.
            ProgressSlider.value = taskInfo.CurrentProgress * 1.0f / exchangeTask.Count;

            // All three are hidden first, and then exactly one button is shown. Once rewarded, the
            // award button stays visible but grey and the finished marker appears.
            RefreshButton.gameObject.SetActive(false);
            AwardButton.gameObject.SetActive(false);
            FinishContent.gameObject.SetActive(false);
            if (taskInfo.IsFinished(TaskInfoModuleType.ExchangeActTaskInfo))
            {
                AwardButton.gameObject.SetActive(true);
            }
            else
            {
                RefreshButton.gameObject.SetActive(true);
            }
            UiEffectTool.SetImageGray(AwardButton.GetComponent<Image>(), taskInfo.IsReward);
            FinishContent.gameObject.SetActive(taskInfo.IsReward);
        }
    }
}
