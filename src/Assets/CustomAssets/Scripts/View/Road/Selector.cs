/*
 * Wraps one spawned road model and switches its overlay children (building, build, demolish, power
 * failure, power on) from a combination of ERoadViewState flags. Init locates the overlays once by
 * name, and SetViewState compares the summed flags with a cached value so repeated identical calls
 * do no work.
 */
using UnityEngine;
using System.Linq;
using frame8.Logic.Misc.Other.Extensions;

namespace Assets.CustomAssets.Scripts.View.Road
{
    [System.Serializable]
    public class Selector
    {
        /// <summary>
        /// Searches only the direct children of the root's first child. A name is matched by
        /// substring, and a later match replaces an earlier one for the same overlay.
        /// </summary>
        public void Init(GameObject gameObj,string idx)
        {
            RootObj = gameObj;
            this.Index = idx;
            _stateValue = -1;

            var indexState = gameObj.transform.GetChild(0).gameObject;
            var dirChildrens = indexState.transform.GetChildren();
            foreach (var item in dirChildrens)
            {
                if (item.name.Contains("building_"))
                {
                    this.BuildingObj = item.gameObject;
                }
                if (item.name.Contains("build_"))
                {
                    this.BuildObj = item.gameObject;
                }
                if (item.name.Contains("demolish_"))
                {
                    this.DemolishObj = item.gameObject;
                }
                if (item.name.Contains("powerfailure_"))
                {
                    this.PowerFailureObj = item.gameObject;
                }
                if (item.name.Contains("poweron_"))
                {
                    this.PowerOnObj = item.gameObject;
                }
            }
        }
        public Selector(GameObject gameObj, string idx)
        {
            this.Init(gameObj, idx);
        }

        public GameObject RootObj { get; set; }
        public GameObject BuildingObj { get; set; }

        public GameObject BuildObj { get; set; }
        public GameObject DemolishObj { get; set; }

        public GameObject PowerFailureObj { get; set; }

        public GameObject PowerOnObj { get; set; }

        public string Index { get; set; }

        private int _stateValue = 0;

        /// <summary>
        /// The passed states are combined by summing their integer values, so each must be a
        /// distinct bit for the masks below to decode them.
        /// </summary>
        public void SetViewState(params ERoadViewState[] states)
        {
            int stateValue = states.Sum(state => (int)state);
            // The cache starts at -1, so the first call on a new model always switches the
            // children.
            if (stateValue == _stateValue)
            {
                return;
            }
            
            _stateValue = stateValue;

            // Every overlay is written on each change, so any state not passed is switched off;
            // e.g. passing only Building hides the power and editing overlays.
            BuildingObj.SetActive((stateValue & (int)ERoadViewState.Building) > 0);
            BuildObj.SetActive((stateValue & (int)ERoadViewState.Build) > 0);
            PowerFailureObj.SetActive((stateValue & (int)ERoadViewState.PowerFailure) > 0);
            PowerOnObj.SetActive((stateValue & (int)ERoadViewState.PowerOn) > 0);
            DemolishObj.SetActive((stateValue & (int)ERoadViewState.Demolish) > 0);
        }
    }
}
