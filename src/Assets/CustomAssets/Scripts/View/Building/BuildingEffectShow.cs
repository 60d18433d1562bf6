/*
 * Shows or hides an effect object assigned in the inspector, which must be set before SetEffct
 * runs.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Building
{
    public class BuildingEffectShow : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField]
        protected UnityEngine.GameObject EffectObj;

        public void SetEffct(bool show)
        {
            EffectObj.SetActive(show);
        }
    }
}
