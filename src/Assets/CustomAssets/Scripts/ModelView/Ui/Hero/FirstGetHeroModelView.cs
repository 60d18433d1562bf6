/*
 * Stores the HeroList entry for the first-hero window after base SetData, then posts a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    /// <summary>
    /// 首次获得一名勇士视图
    /// </summary>
    public class FirstGetHeroModelView : WindowModelViewBase
    {
        public HeroList Hl;

        public override void SetData(object param)
        {
            base.SetData(param);
            Hl = (HeroList) param;
            SafePostDataChangeEvent();
        }
    }
}
