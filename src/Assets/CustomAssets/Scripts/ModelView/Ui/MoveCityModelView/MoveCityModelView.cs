/*
 * Backs the move-city window. MoveCityParam carries a map from int keys to city GameObjects plus
 * an alliance building id, and SetData stores it and posts a change.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MoveCityModelView
{
    public class MoveCityModelView : WindowModelViewBase
    {
        public MoveCityParam CityParam;

        public override void SetData(object param)
        {
            base.SetData(param);
            CityParam = (MoveCityParam) param;
            SafePostDataChangeEvent();
        }
    }

    public class MoveCityParam
    {
        public Dictionary<int, GameObject> UserCityList;
        public int AllianceBuildingId;
    }
}
