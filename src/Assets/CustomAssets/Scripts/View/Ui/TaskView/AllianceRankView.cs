/*
 * A window that switches between the alliance power and kill ranking boards with two toggles.
 * Refresh sets the toggles from the model view's current ranking type. A toggle change writes the
 * type back to the model view, plays a tap sound and shows only the board whose toggle is on. The
 * back button plays the default sound before closing.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class AllianceRankView : Window<AllianceRankModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected CodToggle PowerTog;
        [SerializeField] protected CodToggle KillTog;
        [SerializeField] protected Transform PowerBoard;
        [SerializeField] protected Transform KillBoard;

        private void Start()
        {
            // Both toggles share one handler, which reads both states instead of the passed value.
            PowerTog.onValueChanged = this.OnTogChange;
            KillTog.onValueChanged = this.OnTogChange;
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
        }

        private void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            this.Close();
        }

        private void OnTogChange(bool arg0)
        {
            // The checks run in order, so if both toggles are on, the power type is written last
            // and wins.
            if (KillTog.IsOn)
            {
                this.ModelView.CurrentRankType=RankingType.RankingAllianceKill;
            }
            if (PowerTog.IsOn)
            {
                this.ModelView.CurrentRankType=RankingType.RankingAlliancePower;
            }
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_TapToggle.ToString());

            // Board visibility follows the toggle states, not the stored ranking type.
            RefreshView();
        }

        private void RefreshView()
        {
            // Each board's active state follows its own toggle, so the two boards switch
            // independently.
            PowerBoard.gameObject.SetActive(PowerTog.IsOn);
            KillBoard.gameObject.SetActive(KillTog.IsOn);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Exactly one toggle is turned on for either known type. Any other type turns both
            // off, which hides both boards.
            PowerTog.IsOn = this.ModelView.CurrentRankType == RankingType.RankingAlliancePower;
            KillTog.IsOn = this.ModelView.CurrentRankType == RankingType.RankingAllianceKill;
            RefreshView();
        }
    }
}
