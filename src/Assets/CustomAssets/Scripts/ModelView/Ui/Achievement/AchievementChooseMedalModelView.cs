/*
 * Stores the medal slot passed to the window and notifies the view; param must be a boxed int or
 * the cast throws.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Achievement
{
    public class AchievementChooseMedalModelView : WindowModelViewBase
    {
        public int MedalPos;
        public override void SetData(object param)
        {
            MedalPos = (int)param;
            SafePostDataChangeEvent();
        }
    }
}
