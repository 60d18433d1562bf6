using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    /// <summary>
    /// 勇士升星成功
    /// </summary>
    public class HeroRisingStarSucessModelView : WindowModelViewBase
    {
        public ProtoHero CurrentHero;

        public override void SetData(object param)
        {
            CurrentHero = (ProtoHero) param;
            SafePostDataChangeEvent();
        }
    }
}
