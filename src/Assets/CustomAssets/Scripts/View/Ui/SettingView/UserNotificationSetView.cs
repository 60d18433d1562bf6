/*
 * Lists the notification settings from SettingViewManager as NotificationCell items and records
 * each key and value in _oldSetting when the list is built. Confirm marks the edit as accepted.
 * When the component is destroyed, an accepted edit is saved through
 * RequestNetManager.SavePlayerSetting, and any other close pushes each recorded value back through
 * UpdateNotificationSetting. Raising EventHelper.CheckNotificationEnable drops the record and
 * rebuilds the list from the current settings.
 */
using System.Collections.Generic;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.SettingView;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class UserNotificationSetView:Window<WindowModelViewBase>
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Button BackButton;

        [SerializeField] protected Button ConfirmBtn;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected GameObject Prefab;
        [SerializeField] protected RectTransform RootRect;
        /// <summary>
        /// Maps each setting key to its value as it stood when the list was last built. An empty
        /// map also signals that UpdateView must rebuild the list.
        /// </summary>
        private Dictionary<int, int> _oldSetting;
        /// <summary>
        /// Stays true unless Confirm is pressed, so Cancel, Back or any other close restores the
        /// recorded values.
        /// </summary>
        private bool _resetLocalOldSetting = true;
        private void Awake()
        {
            if (_oldSetting == null)
            {
                _oldSetting = new Dictionary<int, int>();
            }
            // Subscribed once here and removed in OnDestroy, so the handler lives as long as the
            // component, even while it is disabled.
            EventHelper.CheckNotificationEnable += OnCheckNotificationEnable;
        }
        private void OnEnable()
        {
            TitleText.text = LangUtil.GetString(string.Empty);
            ConfirmBtn.onClick.AddListener(OnConfirmBtnClick);
            CancelBtn.onClick.AddListener(OnCancelBtnClick);
            BackButton.onClick.AddListener(OnCancelBtnClick);
            UpdateView();
            // Called after UpdateView, so the list is already built when this check runs.
            NoObjSingleton<SettingViewManager>.Instance.CheckNativeNotificationEnable();
        }

        private void OnDestroy()
        {
            EventHelper.CheckNotificationEnable -= OnCheckNotificationEnable;
            if (_resetLocalOldSetting)
            {
                if (_oldSetting == null)
                {
                    return;
                }
                foreach (var keyValuePair in _oldSetting)
                {
                    NoObjSingleton<SettingViewManager>.Instance.UpdateNotificationSetting(keyValuePair.Key, keyValuePair.Value);
                }
            }
            else
            {
                RequestNetManager.SavePlayerSetting();
            }
            
        }

        private void OnDisable()
        {
            ConfirmBtn.onClick.RemoveListener(OnConfirmBtnClick);
            CancelBtn.onClick.RemoveListener(OnCancelBtnClick);
            BackButton.onClick.RemoveListener(OnCancelBtnClick);
        }
        private void UpdateView()
        {
            // Builds only when the record is empty: on the first enable, or after
            // OnCheckNotificationEnable has cleared it. Later enables keep the existing cells and
            // the original record.
            if (_oldSetting.Count == 0)
            {
                // Existing cells are destroyed first so that a rebuild does not stack a second
                // list under RootRect.
                RootRect.DestroyAllChildren();
                var dict = NoObjSingleton<SettingViewManager>.Instance.GetNotificationSetting();
                foreach (var pair in dict)
                {
                    var item = Prefab.transform.AddChildAsLastSibling(RootRect).GetComponent<NotificationCell>();
                    item.SetData(pair.Key,pair.Value);
                    _oldSetting[pair.Key] = pair.Value;
                }
            }
        }
        void OnCancelBtnClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }
        void OnConfirmBtnClick()
        {
            _resetLocalOldSetting = false;
            this.Close(WindowAni.CloseAniNone);
        }

        private void OnCheckNotificationEnable()
        {
            _oldSetting.Clear();
            UpdateView();
        }
        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }
    }
}
