using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    /// <summary>
    /// Mail report for one battle against a player: its result from the local player's side, and a
    /// replay of the battle in the PVP scene.
    /// </summary>
    public class BattleReportView : Window<BattleReportModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button ReplayButton;
        [SerializeField]
        protected Text ResultText;
        [SerializeField]
        protected MailOperateBar Operatebar;

        /// <summary>
        /// Shows the result as the mail list names it: attack or defense, won or lost, by the win
        /// flag of the local player's side.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            Operatebar.SetData(ModelView.CurrentMailInfo, OnBackClick);
            var report = ModelView.CurrentMailInfo.BattleContent;
            var selfAttack = ModelView.CurrentMailInfo.SelfAttackSide();
            var side = selfAttack ? report.AttPlayer : report.DefPlayer;
            var win = side.Count > 0 && side[0].IsWin;
            ResultText.text = LangUtil.GetString(selfAttack
                ? (win ? "UI_Mail_List_Title_Assault_Win" : "UI_Mail_List_Title_Assault_Defeated")
                : (win ? "UI_Mail_List_Title_Defense_Win" : "UI_Mail_List_Title_Defense_Defeated"));
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            ReplayButton.onClick.AddListener(OnReplayButtonClick);
            // Re-enables replay after a previous click disabled it.
            ReplayButton.interactable = true;
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            ReplayButton.onClick.RemoveListener(OnReplayButtonClick);
        }

        private void OnBackClick()
        {
            Close();
        }

        private void OnReplayButtonClick()
        {
            // Disabled until the window is enabled again, so repeated taps start only one replay.
            ReplayButton.interactable = false;
            CommonViewUtil.ReplayBattlePVP(ModelView.CurrentMailInfo.BattleContent.BattleId);
        }
    }
}
