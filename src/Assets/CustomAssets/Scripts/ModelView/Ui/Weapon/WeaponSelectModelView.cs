/*
 * Keeps the WeaponInfo passed to SetData, or null for a null parameter or any other type, then
 * posts a data-change event. The exact-type comparison also turns a subclass of WeaponInfo into
 * null.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Weapon
{
    public class WeaponSelectModelView:WindowModelViewBase
    {
        public WeaponInfo CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            if (param != null && param.GetType() == typeof (WeaponInfo))
            {
                CurrentData = (WeaponInfo)param;
            }
            else
            {
                CurrentData = null;
            }
            
            SafePostDataChangeEvent();
        }

    }
}
