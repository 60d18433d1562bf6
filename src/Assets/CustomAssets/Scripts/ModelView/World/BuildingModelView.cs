/*
 * Model-view component that carries a WorldPoint hidden from the Unity inspector, with empty Start
 * and Update hooks.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.World
{
    public class BuildingModelView : ModelViewBase
    {

        private string _UUID;

        [HideInInspector]
        public WorldPoint PointDataData;

        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
        }
    }
}
