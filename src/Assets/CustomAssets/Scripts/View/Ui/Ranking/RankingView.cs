/*
 * Switches between four lord and commander leaderboards, with one toggle and one board object per
 * type. ModelView.CurrentRankType is the shared state. Refresh sets each toggle from it, and a
 * toggle change writes the type back from whichever toggle is on. Both paths finish in
 * RefreshView, which shows exactly the boards whose toggles are on.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui.Ranking;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Transform = UnityEngine.Transform;

namespace Assets.CustomAssets.Scripts.View.Ui.Ranking
{
    public class RankingView : Window<RankingModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected CodToggle LordPowerTog;
        [SerializeField] protected CodToggle LordKillTog;
        [SerializeField] protected CodToggle LordLevelTog;
        [SerializeField] protected CodToggle CommandLevelTog;

        [SerializeField] protected Transform LordPowerBoard;
        [SerializeField] protected Transform LordKillBoard;
        [SerializeField] protected Transform LordLevelBoard;
        [SerializeField] protected Transform CommanderLevelBoard;

        void Start()
        {
            // Assigned with = rather than added, so each toggle keeps only this handler and any
            // earlier one is replaced.
            LordPowerTog.onValueChanged = OnTogChange;
            LordKillTog.onValueChanged = OnTogChange;
            LordLevelTog.onValueChanged = OnTogChange;
            CommandLevelTog.onValueChanged = OnTogChange;

            BackBtn.onClick.AddListener(OnBackClick);
            // Unity requires this tag to exist in the project's tag list; setting an undefined tag
            // raises an error.
            BackBtn.tag = "BackBtn";
        }

        private void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            Close();
        }

        private void OnTogChange(bool arg0)
        {
            // The bool argument is ignored and every toggle is checked in order. If more than one
            // is on, the last one checked, CommandLevelTog, decides the type; if none is on, the
            // type stays unchanged.
            if (LordPowerTog.IsOn)
            {
                ModelView.CurrentRankType = RankingType.RankingLordPower;
            }

            if (LordKillTog.IsOn)
            {
                ModelView.CurrentRankType = RankingType.RankingLordKill;
            }

            if (LordLevelTog.IsOn)
            {
                ModelView.CurrentRankType = RankingType.RankingLordLevel;
            }

            if (CommandLevelTog.IsOn)
            {
                ModelView.CurrentRankType = RankingType.RankingCommanderLevel;
            }

            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_TapToggle.ToString());
            RefreshView();
        }

        private void RefreshView()
        {
            LordPowerBoard.gameObject.SetActive(LordPowerTog.IsOn);
            LordKillBoard.gameObject.SetActive(LordKillTog.IsOn);
            LordLevelBoard.gameObject.SetActive(LordLevelTog.IsOn);
            CommanderLevelBoard.gameObject.SetActive(CommandLevelTog.IsOn);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Exactly one toggle is set on when CurrentRankType is one of these four types. Any
            // other type turns all four off, and RefreshView then hides every board.
            LordPowerTog.IsOn = ModelView.CurrentRankType == RankingType.RankingLordPower;
            LordKillTog.IsOn = ModelView.CurrentRankType == RankingType.RankingLordKill;
            LordLevelTog.IsOn = ModelView.CurrentRankType == RankingType.RankingLordLevel;
            CommandLevelTog.IsOn = ModelView.CurrentRankType == RankingType.RankingCommanderLevel;

            RefreshView();
        }
    }
}
