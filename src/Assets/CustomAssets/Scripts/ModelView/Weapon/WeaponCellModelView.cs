/*
 * Window model view that adds no state or behaviour to WindowModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Weapon
{
    public class WeaponCellModelView:WindowModelViewBase
    {
        
    }
}
