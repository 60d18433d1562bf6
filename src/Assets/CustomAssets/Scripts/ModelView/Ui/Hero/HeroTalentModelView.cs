using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    public class HeroTalentModelView : WindowModelViewBase
    {
        public ProtoHero CurrentHeroData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentHeroData = (ProtoHero) param;
            SafePostDataChangeEvent();
        }
    }
}
