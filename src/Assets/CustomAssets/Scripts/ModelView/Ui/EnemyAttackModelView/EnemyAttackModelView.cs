/*
 * Adds no data or behaviour to WindowModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.EnemyAttackModelView
{//敌军来袭
    public class EnemyAttackModelView : WindowModelViewBase
    {
        
    }
}
