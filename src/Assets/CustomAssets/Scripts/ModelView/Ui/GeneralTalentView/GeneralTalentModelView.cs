/*
 * Tracks the selected talent sheet.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView
{
    /// <summary>
    /// 军备研究大视图
    /// </summary>
    /// 
    public class GeneralTalentModelView : WindowModelViewBase
    {
        public int CurrentSheet = 1;

        public override void SetData(object param)
        {
            base.SetData(param);
            // Any non-int param, null included, falls back to sheet 1. For example, SetData(3)
            // gives 3, and SetData("3") gives 1.
            CurrentSheet = param is int sheet ? sheet : 1;
            SafePostDataChangeEvent();
        }
    }
}
