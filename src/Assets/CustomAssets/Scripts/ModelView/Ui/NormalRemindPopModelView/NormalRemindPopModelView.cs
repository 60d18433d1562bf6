/*
 * Stores NormalRemindPopParam from SetData. It compares the player's CODPoint against the param's
 * Gold cost.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView
{
    public class NormalRemindPopModelView : WindowModelViewBase
    {
        public NormalRemindPopParam Params;

        public bool IsGoldEnough
        {
            get
            {
                // Strict comparison: CODPoint 100 with Gold 100 returns false. Reading this before
                // SetData dereferences a null Params.
                return PlayerModel.PlayerData.CODPoint > Params.Gold;
            }
        }

        public override void SetData(object param)
        {
            base.SetData(param);

            Params = (NormalRemindPopParam) param;
        }

        public class NormalRemindPopParam
        {
            public string ContentText;
            public string ConfirmText;
            public System.Action ConfirmAction;
            public long Gold;
        }
    }
}
