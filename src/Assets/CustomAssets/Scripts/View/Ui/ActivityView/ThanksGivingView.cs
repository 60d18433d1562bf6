namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.Activity;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.Network.Socket;
    using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
    using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
    using Assets.CustomAssets.Scripts.View.UiManager;
    using Com.Albetro.Cod.Protocol;
    using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// Thanks giving view.
    /// </summary>
    public class ThanksGivingView : Window<ThanksGivingModelView>
    {
        /// <summary>
        /// The back button.
        /// </summary>
        [SerializeField]
        protected Button BackBtn;

        /// <summary>
        /// The info button.
        /// </summary>
        [SerializeField]
        protected Button InfoButton;

        /// <summary>
        /// The title text.
        /// </summary>
        [SerializeField]
        protected Text TitleText;

        /// <summary>
        /// The during time text.
        /// </summary>
        [SerializeField]
        protected Text DuringTime;

        /// <summary>
        /// The remain time text.
        /// </summary>
        [SerializeField]
        protected Text RemainTime;

        /// <summary>
        /// The view content.
        /// </summary>
        [SerializeField]
        protected Transform ViewContent;

        /// <summary>
        /// The cell prefab.
        /// </summary>
        [SerializeField]
        protected ThanksGivingCell CellPrefab;

        /// <summary>
        /// The icon BG.
        /// </summary>
        [SerializeField]
        protected Image IconBG;

        /// <summary>
        /// The icon.
        /// </summary>
        [SerializeField]
        protected Image Icon;

        /// <summary>
        /// The current activity config identifier.
        /// </summary>
        private long _activityConfigId;

        /// <summary>
        /// The duration req data time.
        /// </summary>
        private float _reqDataDurTime;

        /// <summary>
        /// The thanks giving info.
        /// </summary>
        private ThanksgivingActivityInfo _thanksgivingInfo;

        /// <summary>
        /// The activity info.
        /// </summary>
        private ActivityInfo _activityInfo;

        /// <summary>
        /// The list.
        /// </summary>
        private readonly List<ThanksGivingCell> _list = new List<ThanksGivingCell>();

        /// <summary>
        /// This method is called when the object becomes enabled and active.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackBtnClcik);
            InfoButton.onClick.AddListener(OnInfoButtonClick);
        }

        /// <summary>
        /// This method is called when the behaviour becomes disabled
        /// </summary>
        private void OnDisable()
        {
            InfoButton.onClick.RemoveListener(OnInfoButtonClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClcik);
        }

        /// <summary>
        /// Raises the back button clcik event.
        /// </summary>
        private void OnBackBtnClcik()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Raises the info button click event.
        /// </summary>
        private void OnInfoButtonClick()
        {
            if (_activityInfo == null)
            {
                return;
            }

            var param = new NormalDescriptionParam();
            param.Title = LangUtil.GetString("UI_Activity_BootCampActivity_DetailTitle");
            param.Contents = LangUtil.GetString(LangUtil.GetString(_activityInfo.Description));
            param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            param.CancelText = LangUtil.GetString("UI_Common_Cancel");
            CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// This function is called every frame, if the MonoBehaviour is enabled.
        /// </summary>
        private void Update()
        {
            // Counts real frame time, so the poll fires on the first frame after 60 seconds have
            // passed, not exactly every 60.
            _reqDataDurTime += Time.deltaTime;
            if (_reqDataDurTime > 60)
            {
                // The timer is reset after the request is sent, not after the response arrives;
                // slow replies can overlap the next poll.
                RequestThanksgivingData();
                _reqDataDurTime = 0;
            }

            if (_activityInfo == null)
            {
                return;
            }

            var serverTime = Utility.GetServerTime();
            // End and server times are in milliseconds; the difference becomes seconds, e.g. 90000
            // ms left shows 90 seconds.
            var lastTime = (_activityInfo.EndTime - serverTime) / 1000;
            // Once the activity has ended the countdown is blanked rather than showing a negative
            // time.
            if (lastTime >= 0)
            {
                RemainTime.text = CommonUtils.ConvertTimeToDDHHmmss(lastTime);
            }
            else
            {
                RemainTime.text = string.Empty;
            }
        }

        /// <summary>
        /// Requests the thanksgiving data.
        /// </summary>
        private void RequestThanksgivingData()
        {
            var req = new ReqThanksgivingActivityInfo()
            {
                ActivityConfigId = _activityConfigId
            };

            NoObjSingleton<PomeloClient>.Instance.Request(
                CmdType.ReqThanksgivingActivityInfo,
                req,
                 ResThanksgivingData);
        }

        /// <summary>
        /// Ress the thanksgiving data.
        /// </summary>
        /// <param name="res">Result.</param>
        private void ResThanksgivingData(byte[] res)
        {
            var response = ResThanksgivingActivityInfo.Parser.ParseFrom(res);
            if (response == null)
            {
                return;
            }

            // Every response rebuilds the list, so cells built before this reply are discarded
            // each minute.
            _thanksgivingInfo = response.ActivityInfo;
            RefreshList();
        }

        /// <summary>
        /// Gets the exchange item.
        /// </summary>
        /// <returns>The exchange item.</returns>
        /// <param name="id">Identifier.</param>
        private ExchangeItemInfo GetExchangeItem(int id)
        {
            if (_thanksgivingInfo == null)
            {
                return null;
            }

            // A configuration row without a matching server record gets null, which its cell shows
            // as zero progress.
            for (int i = 0; i < _thanksgivingInfo.ExchangeItemInfos.Count; i++)
            {
                if (id == _thanksgivingInfo.ExchangeItemInfos[i].CfgId)
                {
                    return _thanksgivingInfo.ExchangeItemInfos[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Refreshs the list.
        /// </summary>
        private void RefreshList()
        {
            ViewContent.gameObject.SetActive(true);
            // Tracked cells are destroyed and then every child of the content is cleared too, so
            // no stray child survives the rebuild.
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }

            _list.Clear();
            CODUtil.ClearAllChild(ViewContent.gameObject);
            var thanksGivingInfo = GdsManager.Instance.GetGds<GdsThanksGiving>().GetAllItem();
            // One cell is created per configuration row, whether or not the server sent a record
            // for it.
            foreach (var info in thanksGivingInfo.Values)
            {
                var cell = CellPrefab.AddChildAsLastSibling(ViewContent);
                var exchangeInfo = GetExchangeItem(info.Id);
                cell.SetData(_activityConfigId, exchangeInfo, info);
                _list.Add(cell);
            }
        }

        /// <summary>
        /// Updates the content.
        /// </summary>
        private void UpdateContent()
        {
            if (_activityInfo == null)
            {
                return;
            }

            TitleText.text = LangUtil.GetString(_activityInfo.Name);
            string beginTimeStr = CommonUtils.TimeFormatYYYY_M_D(_activityInfo.StartTime / 1000);
            string endTimeStr = CommonUtils.TimeFormatYYYY_M_D(_activityInfo.EndTime / 1000);
            DuringTime.text = LangUtil.GetString("UI_Activity_DurationText", beginTimeStr, endTimeStr);
            if (_activityInfo.Icon != string.Empty)
            {
                var tempSprite = CODUtil.GetSpriteByName(_activityInfo.Icon);
                Icon.sprite = tempSprite;
                IconBG.sprite = tempSprite;
            }

            // The list stays hidden until the first server response arrives and RefreshList shows
            // it again.
            ViewContent.gameObject.SetActive(false);
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            var data = ModelView.ActivityCommonData;
            _activityConfigId = data.ActivityId;
            _activityInfo = ActivityManager.Instance.GetActivityInfo(_activityConfigId);
            // Resetting the timer with the immediate request stops a second poll firing right
            // after the window opens.
            _reqDataDurTime = 0;
            UpdateContent();
            RequestThanksgivingData();
        }
    }
}
