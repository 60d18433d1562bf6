/*
 * Offers one button per leaderboard and opens the matching ranking window through
 * CODWindowManager, passing the chosen RankingType as the open argument. The four lord and
 * commander boards all open RankingView, so they share one window and differ only in the
 * RankingType passed. The two alliance boards open AllianceRankView instead. The back button
 * closes this window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.Ranking;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Ranking
{
    public class RankingMenuView : Window<RankingMenuModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button LordPowerButton;
        [SerializeField] protected Button LordKillButton;
        [SerializeField] protected Button LordLevelButton;
        [SerializeField] protected Button CommandLevelButton;
        [SerializeField] protected Button AlliancePowerButton;
        [SerializeField] protected Button AllianceKillButton;

        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        /// <summary>
        /// Every button field is used without a null check, so each must be assigned in the
        /// inspector, or Start fails before wiring the remaining buttons.
        /// </summary>
        protected void Start()
        {
            BackButton.onClick.AddListener(OnBackClick);
            LordPowerButton.onClick.AddListener(OnLordPowerClick);
            LordKillButton.onClick.AddListener(OnLordKillClick);
            LordLevelButton.onClick.AddListener(OnLordLevelClick);
            CommandLevelButton.onClick.AddListener(OnCommandLevelClick);
            AlliancePowerButton.onClick.AddListener(OnAlliancePowerClick);
            AllianceKillButton.onClick.AddListener(OnAllianceKillClick);
        }

        private void OnLordPowerClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RankingView, RankingType.RankingLordPower);
        }

        private void OnLordKillClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RankingView, RankingType.RankingLordKill);
        }

        private void OnLordLevelClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RankingView, RankingType.RankingLordLevel);
        }

        private void OnCommandLevelClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RankingView, RankingType.RankingCommanderLevel);
        }

        /// <summary>
        /// The alliance boards open a separate window from the lord boards above, but they pass
        /// their RankingType the same way.
        /// </summary>
        private void OnAlliancePowerClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceRankView, RankingType.RankingAlliancePower);
        }

        private void OnAllianceKillClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceRankView, RankingType.RankingAllianceKill);
        }

        /// <summary>
        /// Closes only this menu; windows it opened are closed through their own back buttons.
        /// </summary>
        private void OnBackClick()
        {
            Close();
        }
    }
}
