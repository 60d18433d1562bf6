/*
 * Defines the parameters for a level-up text animation. SetData stores them after the base call.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView
{
    public class NormalLevelUpTextParam
    {
        public NormalLevelUpAnimationEnum AnimationType;
        public string TipsStr;
        public int PositionIndex;
    }

    public class NormalLevelUpTextModelView:WindowModelViewBase
    {
        public NormalLevelUpTextParam Params;

        public override void SetData(object param)
        {
            base.SetData(param);
            // A direct cast: a wrong type throws InvalidCastException, and null is stored as null.
            Params = (NormalLevelUpTextParam) param;
        }
    }
}
