/*
 * Resolves both ends of a soldier upgrade. SetData reads the current and target army ids from
 * SoldierUpgradeInfo, looks each up in the GdsArmsData table, stores the two ArmsData rows and
 * posts a data-change event so the window can compare them.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class SoldierUpgradeInfo
    {
        public int CurrentArmyId;
        public int TargetArmyId;
    }
    
    public class SoldierUpgradeModelView : WindowModelViewBase
    {
        public SoldierUpgradeInfo UpgradeInfo;
        public ArmsData CurrentArmyData;
        public ArmsData TargetArmyData;

        public override void SetData(object param)
        {
            base.SetData(param);
            UpgradeInfo = (SoldierUpgradeInfo)param;
            // The table is fetched once and used for both lookups.
            GdsArmsData gdsArmsData = GdsManager.Instance.GetGds<GdsArmsData>();
            CurrentArmyData = gdsArmsData.GetItemById(UpgradeInfo.CurrentArmyId);
            TargetArmyData = gdsArmsData.GetItemById(UpgradeInfo.TargetArmyId);
            SafePostDataChangeEvent();
        }
    }
}
