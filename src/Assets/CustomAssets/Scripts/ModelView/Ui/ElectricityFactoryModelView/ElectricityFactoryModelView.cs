/*
 * Holds the building model view passed to the electricity factory panel, and posts a change once
 * it is stored.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Building;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ElectricityFactoryModelView
{
    /// <summary>
    /// 电力工厂 面板modelview
    /// </summary>
    public class ElectricityFactoryModelView : WindowModelViewBase
    {
        /// <summary>
        /// Hidden from the Unity Inspector and filled by SetData.
        /// </summary>
        [HideInInspector] public BuildingBaseModelView BBmv;

        public override void SetData(object param)
        {
            base.SetData(param);
            BBmv = (BuildingBaseModelView) param;

            SafePostDataChangeEvent();
        }
    }
}
