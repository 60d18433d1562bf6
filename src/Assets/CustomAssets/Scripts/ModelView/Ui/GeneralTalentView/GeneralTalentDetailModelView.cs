/*
 * Takes the same sheet and talent id pair that GeneralTalentUpgradeModelView uses. It stores the
 * pair after base SetData and then posts a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView
{
    /// <summary>
    /// 军备研究大视图
    /// </summary>
    /// 
    public class GeneralTalentDetailModelView : WindowModelViewBase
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
