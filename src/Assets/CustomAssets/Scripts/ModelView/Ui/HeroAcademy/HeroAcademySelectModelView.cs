using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.HeroAcademy
{
    /// <summary>
    /// 上阵摆放modelview
    /// </summary>
    public class HeroAcademySelectModelView : WindowModelViewBase
    {
        public long BuildingId;

        public override void SetData(object param)
        {
            base.SetData(param);
            // Needs a boxed long, as in the academy window; no refresh is posted.
            BuildingId = (long) param;
        }
    }
}
