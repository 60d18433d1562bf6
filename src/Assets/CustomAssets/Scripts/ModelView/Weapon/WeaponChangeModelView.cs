/*
 * Keeps the ProtoHero passed to SetData, or null when the parameter is null or of any other exact
 * type, then posts a data-change event for the weapon change window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Weapon
{
    public class WeaponChangeModelView : WindowModelViewBase
    {
        public ProtoHero CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            if (param != null && param.GetType() == typeof (ProtoHero))
            {
                CurrentData = (ProtoHero) param;
            }
            else
            {
                CurrentData = null;
            }
            SafePostDataChangeEvent();
        }

    }
}
