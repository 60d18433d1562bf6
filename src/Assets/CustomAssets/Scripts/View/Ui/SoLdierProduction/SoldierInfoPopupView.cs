/*
 * Popup that shows attack, defense, HP, power and the PVP skill list of the army whose id is
 * ModelView.CurrentArmyId, all read from configuration. Each base-window Refresh rebuilds the
 * whole view through UpdateView.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.Soldier;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierInfoPopupView:Window<SoldierInfoPopupModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Text PowerText;
        [SerializeField]
        protected Text AttackText;
        [SerializeField]
        protected Text DefenseText;
        [SerializeField]
        protected Text HPText;
        [SerializeField]
        protected ArmyPvpSkillView ArmySkillCell;   
        [SerializeField]
        protected Transform SkillContent;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        void Start()
        {
            this.BackBtn.onClick.AddListener(CloseWin);
        }

        public void UpdateView()
        {
            var data = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(ModelView.CurrentArmyId);
            AttackText.text = data.Attack.ToString();
            DefenseText.text = data.Defense.ToString();
            HPText.text = data.HP.ToString();
            // Power goes through its text form and double.Parse to reach the abbreviating Num_K
            // formatter.
            PowerText.text = CommonUtils.Num_K(double.Parse(data.Power.ToString()));

            // Old skill cells are removed first so repeated refreshes do not stack duplicates.
            SkillContent.DestroyAllChildren();
            var l = data.PVPSkillList.Count;
            for (int i = 0; i < l; i++)
            {
                // ArmySkillCell acts as a template cloned into SkillContent, one cell per id in
                // PVPSkillList, in list order.
                var cell = ArmySkillCell.AddChildAsLastSibling<ArmyPvpSkillView>(SkillContent);
                var temp = GdsManager.Instance.GetGds<GdsPVPSkill>().GetItemById(data.PVPSkillList[i]);
                cell.SetData(temp);
            }
        }

        private void CloseWin()
        {
            this.Close(Foundation.UI.WindowAni.CloseAniNone);
        }
    }
}
