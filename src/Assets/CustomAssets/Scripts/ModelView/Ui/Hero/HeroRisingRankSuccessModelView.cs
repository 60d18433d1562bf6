using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    /// <summary>
    /// 勇士升阶成功视图
    /// </summary>
    public class HeroRisingRankSuccessModelView : WindowModelViewBase
    {
        public ProtoHero CurrentHero;
        
        public override void SetData(object param)
        {
            CurrentHero = (ProtoHero) param;
            SafePostDataChangeEvent();
        }
    }
}
