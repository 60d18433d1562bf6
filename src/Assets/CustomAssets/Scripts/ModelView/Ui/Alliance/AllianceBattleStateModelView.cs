/*
 * Window model whose SetData ignores its parameter and posts no change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceBattleStateModelView : WindowModelViewBase
    {

        public override void SetData(object param)
        {

        }
    }
}
