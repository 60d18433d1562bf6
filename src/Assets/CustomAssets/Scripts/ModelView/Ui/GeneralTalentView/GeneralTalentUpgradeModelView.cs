/*
 * Defines the sheet and talent id pair used by the talent upgrade and detail windows. Here it is
 * stored after base SetData, and then a change is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView
{
    public class GeneralTalentUpgradeInfo
    {
        public int sheet;
        public int talentId;
  
    }

    public class GeneralTalentUpgradeModelView : WindowModelViewBase
    {
        public GeneralTalentUpgradeInfo CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (GeneralTalentUpgradeInfo)param;
            SafePostDataChangeEvent();
        }
    }
}
