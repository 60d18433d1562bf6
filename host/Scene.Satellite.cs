// The host example: the satellite window's parts that its prefab holds (the selector's boxes, one per satellite).
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.Satellite;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The satellite selector's boxes (each a toggle with its select button and title), as the prefab holds two.</summary>
        public static void PrepareSatellite()
        {
            var select = Resources.Load<GameObject>("satellitenewview").GetComponentInChildren<SatelliteSelectRect>(true);
            var boxes = new SatelliteSelectBox[2];
            for (var i = 0; i < boxes.Length; i++)
            {
                boxes[i] = (SatelliteSelectBox)Resources.Load("satellitenewview/Box" + i, typeof(SatelliteSelectBox));
                boxes[i].gameObject.AddComponent<CodToggle>();
                boxes[i].transform.SetParent(select.transform, false);
            }
            select.SatelliteSelectBoxs = boxes;
        }
    }
}
