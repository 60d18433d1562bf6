/*
 * Asks the leader of a new mass attack to choose a gathering time, then hands off to the final
 * selection window. OnSureClick maps the first checked toggle to seconds. SendTime fills a
 * PvpFinalSelectData with that time, the target point and the Embassy's troop mass limit, then
 * closes this window and opens PvpFinalSelectView. Back and Cancel both just close.
 */
using PvpFinalSselectModelView = Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAggregationTimeView : Window<AllianceAggregationTimeModelView> {
        [SerializeField]
        protected CodOriginalButton BackBtn;

        [SerializeField]
        protected CodOriginalButton CancleBtn;
        [SerializeField]
        protected CodOriginalButton SureBtn;
        [SerializeField]
        protected Toggle FiveBtn;
        [SerializeField]
        protected Toggle TenBtn;
        [SerializeField]
        protected Toggle TweentyBtn;
        [SerializeField]
        protected Toggle ThirtyBtn;


        #region 视图逻辑
        private void OnEnable()
        {
            BackBtn.onValueChanged += OnBackClick;
            CancleBtn.onValueChanged += OnBackClick;
            SureBtn.onValueChanged += OnSureClick;

        }

        private void OnDisable()
        {
            BackBtn.onValueChanged -= OnBackClick;
            CancleBtn.onValueChanged -= OnBackClick;
            SureBtn.onValueChanged -= OnSureClick;
        }

        private void OnSureClick()
        {
            // Toggles are checked in the order five, ten, twenty, thirty minutes and the first one
            // that is on wins; for example TenBtn gives 10 * 60 = 600 seconds. With none on, a tip
            // is shown and nothing opens.
            if (FiveBtn.isOn)
            {
                SendTime(5 * 60);
            }
            else if (TenBtn.isOn)
            {
                SendTime(10 * 60);
            }
            else if (TweentyBtn.isOn)
            {
                SendTime(20 * 60);
            }
            else if (ThirtyBtn.isOn)
            {
                SendTime(30 * 60);
            }
            else
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("Please Select a Time!"));
                return;
            }

        }

        private void SendTime(int second)
        {
            // The soldier cap for the mass comes from the Embassy building's EtTroopsMassLimit
            // effect. The current soldier count starts at 0 because no march exists yet.
            var massLimit = PlayerModel.PlayerData.GetBuildingBaseEffectByType(BuildingType.Embassy, EffectType.EtTroopsMassLimit);
            var info = new PvpFinalSselectModelView.PvpFinalSelectData();
            info.Type = PvpFinalSselectModelView.AttackType.MassAttack;
            info.Point = ModelView.Point.Coord;
            info.TimeSecond = second;
            // A target of the alliance building center point type becomes
            // MassAttackAllianceBuilding; every other point type is sent as an attack on a player.
            info.ThisMarchaction=ModelView.Point.Type==WorldPointType.PointtypeAlliancebuildingCenter?MarchAction.MassAttackAllianceBuilding: MarchAction.MassAttackPlayer;
            info.CurrentSoldierCount = 0;
            info.MaxSoldierCount = massLimit;
            Close();
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView,info);
            
        }

        private void OnBackClick()
        {
            Close();
        }
        #endregion

        #region 重载基类方法

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
        #endregion
    }
}
