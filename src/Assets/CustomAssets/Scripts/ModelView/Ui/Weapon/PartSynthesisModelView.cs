/*
 * Stores the parameters of a part synthesis window, the current WeaponParts and the target
 * WeaponInfo, through SetData after the base handling; no data-change event is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Weapon
{
    public class PartSynthesisModelView : WindowModelViewBase
    {
        public PartSynthesisModelViewParams Params;

        public override void SetData(object param)
        {
            base.SetData(param);
            Params = (PartSynthesisModelViewParams)param;
        }

        public class PartSynthesisModelViewParams
        {
            public WeaponParts CurrParts;
            public WeaponInfo TargetWeaponInfo;
        }
    }
}
