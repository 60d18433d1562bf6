/*
 * Stores the army id for the soldier info popup. The unboxing cast in SetData throws on null or a
 * non-int parameter, and no data-change event is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Soldier
{
    public class SoldierInfoPopupModelView : WindowModelViewBase
    {
        public int CurrentArmyId;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentArmyId = (int) param;
        }
    }
}
