/*
 * Stores a count for the to-world animation window, clamps it to the range 0 to 3, and posts a
 * change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace CustomAssets.Scripts.ModelView.Ui.ForceGuideModelView
{
    public class ToWorldAniModelView : WindowModelViewBase
    {

        public int ShowNum;
        public override void SetData(object param)
        {
            // Must be a boxed int. For example, 5 becomes 3 and -2 becomes 0.
            ShowNum = (int)param;
            if (ShowNum > 3)
            {
                ShowNum = 3;
            }
            if (ShowNum <0)
            {
                ShowNum = 0;
            }
            SafePostDataChangeEvent();
        }
    }
}
