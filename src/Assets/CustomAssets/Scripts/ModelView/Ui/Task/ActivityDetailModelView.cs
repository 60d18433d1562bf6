/*
 * Holds the ActivityDetailParam for the activity detail window; SetData casts the parameter
 * directly and posts a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class ActivityDetailModelView : WindowModelViewBase
    {
        public ActivityDetailParam CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (ActivityDetailParam)param;
            
            SafePostDataChangeEvent();
        }
    }
}
