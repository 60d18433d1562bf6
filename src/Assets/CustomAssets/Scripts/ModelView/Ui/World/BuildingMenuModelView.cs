/*
 * Holds what a building menu on the world map needs: BuildingMenuParam carries the world point,
 * menu position, delay, march info and two prefabs. The constructor and SetData both store the
 * param and copy its point into Wpoint before posting a data-change event, so a null param throws
 * when the point is read.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class BuildingMenuModelView : WindowModelViewBase
    {
        public WorldPoint Wpoint;
        public BuildingMenuParam MenuParam;

        public BuildingMenuModelView(BuildingMenuParam param)
        {
            SetData(param);
        }


        public class BuildingMenuParam
        {
            public WorldPoint mp;
            public Vector2 menuPos;
            public float delayTime;
            public MarchInfo marchInfo;
            public bool isMarchLine;

            public GameObject HeadquaterPrefab;
            public GameObject UserFunBuildPrefab;
        }

        public override void SetData(object param)
        {
            base.SetData(param);
            MenuParam = (BuildingMenuParam)param;

            Wpoint = MenuParam.mp;

            SafePostDataChangeEvent();
        }

   }
}
