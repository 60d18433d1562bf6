using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    /// <summary>
    /// 勇士升星视图
    /// </summary>
    public class HeroRisingStarModelView : WindowModelViewBase
    {
        public ProtoHero CurrentData;

        public override void SetData(object param)
        {
            CurrentData = (ProtoHero) param;
            SafePostDataChangeEvent();
        }
    }
}
