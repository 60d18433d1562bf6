/*
 * Stores the medal config id passed to the window and notifies the view; param must be a boxed int
 * or the cast throws.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Achievement
{
    public class AchievementMedalLevelModelView : WindowModelViewBase
    {
        public int MedalCfgId;
        public override void SetData(object param)
        {
            MedalCfgId = (int)param;
            SafePostDataChangeEvent();
        }
    }
}
