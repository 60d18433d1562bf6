/*
 * Keeps the boss config id unboxed from the int parameter of SetData, without calling
 * base.SetData, and posts a data-change event; a null or non-int parameter throws on unboxing.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class WorldBossIntroductionModelView : WindowModelViewBase
    {
        private int _bossConfigId;

        public int BossConfigId
        {
            get { return _bossConfigId; }
            set { _bossConfigId = value; }
        }

        public override void SetData(object param)
        {
           BossConfigId = (int)param;

            SafePostDataChangeEvent();
        }

    }
}
