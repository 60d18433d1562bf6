/*
 * Alliance main window with three tabs (info, function grid and members) switched by toggles. Each
 * toggle handler acts only when its toggle turns on: it records the tab and calls UpdateView,
 * which activates one panel and deactivates the other two. The member tab also pushes the alliance
 * id and member list into its view every time it is shown. Listeners are added in OnEnable and
 * removed in OnDisable, and Refresh is empty, so model changes do not redraw this window.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    using Foundation.ModelView;
    using UnityEngine;
    using UnityEngine.UI;

    public class AllianceView : Window<AllianceModelView>
    {
        // 返回按钮
        [SerializeField]
        protected Button BackButton;
        // 信息按钮
        [SerializeField]
        protected CodToggle InfoToggle;
        // 地图按钮
        [SerializeField]
        protected CodToggle GridToggle;
        // 成员按钮
        [SerializeField]
        protected CodToggle MemberToggle;
        // 界面
        [SerializeField]
        protected AllianceInfoPanel InfoView;
        //成员界面
        [SerializeField]
        protected AllianceMemberView MemberView;
        // 地图界面
        [SerializeField]
        protected AllianceFunctionGrid GridView;

        /// <summary>
        /// Defaults to InFo, the first enum value, so the first enable shows the info panel; the
        /// field survives disable and enable, so reopening shows the last tab.
        /// </summary>
        private AllianceButtonTab _currentTab;
        public enum AllianceButtonTab
        {
            InFo,
            Grid,
            Member,
        }
        /// <summary>
        /// Left empty: panel contents are driven by tab switches, not by model change
        /// notifications.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            InfoToggle.onChange.AddListener(OnInfoClick);
            GridToggle.onChange.AddListener(OnGridClick);
            MemberToggle.onChange.AddListener(OnMemberClick);
            // Restores the panel for the stored tab; the toggles' on states are not set here.
            UpdateView();
        }
     
        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            InfoToggle.onChange.RemoveListener(OnInfoClick);
            GridToggle.onChange.RemoveListener(OnGridClick);
            MemberToggle.onChange.RemoveListener(OnMemberClick);
        }

        private void OnBackButtonClick()
        {
            // The back sound plays before the window closes.
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close();
        }

        private void OnInfoClick()
        {
            // onChange also fires when a toggle turns off, so only the turn-on transition switches
            // tabs.
            if (InfoToggle.IsOn)
            {
                _currentTab = AllianceButtonTab.InFo;
                UpdateView();
            }
        }

        private void OnGridClick()
        {
            if (GridToggle.IsOn)
            {
                _currentTab = AllianceButtonTab.Grid;
                UpdateView();
            }
        }
        private void OnMemberClick()
        {
            if (MemberToggle.IsOn)
            {
                _currentTab = AllianceButtonTab.Member;
                UpdateView();
            }
        }

        private void UpdateView()
        {
            // Exactly one of the three panels is left active in every case.
            switch (_currentTab)
            {
                case AllianceButtonTab.InFo:
                    InfoView.gameObject.SetActive(true);
                    MemberView.gameObject.SetActive(false);
                    GridView.gameObject.SetActive(false);
                    break;
                case AllianceButtonTab.Grid:
                    InfoView.gameObject.SetActive(false);
                    MemberView.gameObject.SetActive(false);
                    GridView.gameObject.SetActive(true);
                    break;
                case AllianceButtonTab.Member:
                    InfoView.gameObject.SetActive(false);
                    MemberView.gameObject.SetActive(true);
                    GridView.gameObject.SetActive(false);
                    // Member data is re-read from the player model each time the tab is shown, so
                    // the list reflects the current alliance state.
                    MemberView.SetData(PlayerModel.PlayerData.GetAllianceInfo().AllianceId,PlayerModel.PlayerData.GetAllianceInfo().MemberInfo);

                    break;
            }
        }
    }
}
