using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    /// <summary>
    /// 勇士升阶视图
    /// </summary>
    public class HeroRisingRankModelView : WindowModelViewBase
    {
        public ProtoHero CurrentData;
        
        public override void SetData(object param)
        {
            // Stores the hero as given; nothing reloads it on hero updates.
            CurrentData = (ProtoHero) param;
            SafePostDataChangeEvent();
        }
    }
}
