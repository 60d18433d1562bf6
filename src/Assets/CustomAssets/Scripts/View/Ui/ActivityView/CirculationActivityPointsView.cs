/*
 * Fills an activity points window with one cell per entry in the activity's event list, and closes
 * the window on any button click. Refresh rebuilds the list through UpdateContent. UpdateContent
 * reads the activity type and id from the model view's ActivityPointsData and looks up the
 * matching config row. It then splits that row's Event field on ';' and places one PointsCell copy
 * under PointsViewContent for each entry. Button listeners are attached in OnEnable and removed in
 * OnDisable, so each enable cycle registers them once.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.BattleView;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    /// <summary>
    /// 行军活动积分说明界面
    /// </summary>
    public class CirculationActivityPointsView : Window<CirculationActivityPointsModelView>
    {
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button ConfirmButton;
        [SerializeField]
        protected Button CancelButton;
        [SerializeField]
        protected Text ConfirmButtonText;
        [SerializeField]
        protected Text CancelButtonText;
        [SerializeField]
        protected Transform PointsViewContent;
        [SerializeField]
        protected CirculationActivityPointsCell PointsCell;
        
        private long _activityConfigId = 0L;
        private ActivityType _activityType;
        
        private void UpdateContent()
        {
            // The three labels are set before the null check, so the title and buttons are
            // localized even when there is no points data; in that case the existing list is left
            // untouched.
            TitleText.text = LangUtil.GetString("UI_Activity_Circulation_ShowRewardTitle");
            CancelButtonText.text = LangUtil.GetString("UI_Common_Cancel");
            ConfirmButtonText.text = LangUtil.GetString("UI_Common_Confirm");
            if (ModelView.ActivityPointsData == null)
            {
                return;
            }
            // Old cells are removed first; without this, each refresh would append another full
            // copy of the list.
            CODUtil.ClearAllChild(PointsViewContent.gameObject);
            string event_ = "";
            // Only these two activity types supply an event list; the strongest-lords case also
            // replaces the title set above.
            switch (ModelView.ActivityPointsData.ActivityType)
            {
                case ActivityType.CircleActivity:
                    PersonalActivity ga = GdsManager.Instance.GetGds<GdsPersonalActivity>().GetItemById(ModelView.ActivityPointsData.ActivityId);
                    event_ = ga.Event;
                    break;
                case ActivityType.StrongestLordsActivity:
                    TitleText.text = LangUtil.GetString("UI_Activity_MightiestGeneral_Title_Wantpoint");
                    UFramework.MightiestGeneralList gb = GdsManager.Instance.GetGds<GdsMightiestGeneralList>().GetItemById(ModelView.ActivityPointsData.ActivityId);
                    event_ = gb.Event;
                    break;
            }
            // Every ';'-separated segment must parse as an int. For example, "3;7;12" produces
            // three cells with indices 0, 1 and 2 and values 3, 7 and 12, in that order.
            string[] events = event_.Split(';');
            int count = 0;
            foreach (var item in events)
            {
                CirculationActivityPointsCell obj = Utility.AddChildAsLastSibling<CirculationActivityPointsCell>(PointsCell, PointsViewContent);
                obj.SetData(count, int.Parse(item), ModelView.ActivityPointsData.ActivityType);
                ++count;
            }
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            ConfirmButton.onClick.AddListener(OnClickOk);
            // Cancel shares the Back handler, so both buttons simply close the window.
            CancelButton.onClick.AddListener(OnBackClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            ConfirmButton.onClick.RemoveListener(OnClickOk);
            CancelButton.onClick.RemoveListener(OnBackClick);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Confirm does nothing beyond closing, just like the back handler.
        /// </summary>
        private void OnClickOk()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// dataChangedInfos is ignored; every refresh rebuilds the whole list.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateContent();
        }
    }
}
