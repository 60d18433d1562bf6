/*
 * Window model view that stores the icon selection mode passed to SetData and then posts a data
 * change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    public class AllianceIconSelectModelView : WindowModelViewBase
    {
        public IconSelectType CurrentType;

        public override void SetData(object param)
        {
            CurrentType = (IconSelectType)param;
            SafePostDataChangeEvent();
        }
    }
}
