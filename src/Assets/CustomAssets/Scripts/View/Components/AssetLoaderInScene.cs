/*
 * Loads the prefab named by Asset asynchronously when this object is enabled, optionally after
 * Delay seconds. It adds the prefab as the first child of Root through
 * Utility.AddChildAsFirstSibling, with local position Pos, zero rotation and unit scale. isLoading
 * and IsDone stop a second enable from starting another load. Reset clears IsDone, destroys the
 * instance and deactivates this object, so a later enable loads again.
 */
using System;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Components
{
    public class AssetLoaderInScene : MonoBehaviour
    {
        [SerializeField] protected Transform Root;
        [SerializeField] protected Vector3 Pos;
        [SerializeField] protected float Delay;
        [SerializeField] protected string Asset;
        [SerializeField] protected bool autoEnable;

        /// <summary>
        /// Set only by the load callback; it is null before a load finishes and after Reset.
        /// </summary>
        [NonSerialized] public Transform AssetTrans;

        private bool isLoading;

        public bool IsDone
        {
            get;
            private set;
        }


        private void OnEnable()
        {
            if (IsDone || isLoading)
            {
                return;
            }

            isLoading = true;
            // A Delay of zero or less loads at once; otherwise Utility.DoWait runs the load after
            // a WaitForSeconds of Delay.
            if (Delay > 0)
            {
                var w = new WaitForSeconds(Delay);
                Utility.DoWait(LoadAssetToScene, w);
                return;
            }

            LoadAssetToScene();
        }


        private void LoadAssetToScene()
        {
            CODAssetManager.LoadAsync<GameObject>(Asset,
                delegate(GameObject prefab)
                {
                    AssetTrans = Utility.AddChildAsFirstSibling<Transform>(prefab.transform, Root, null);
                    // The new instance stays inactive unless autoEnable is set.
                    AssetTrans.gameObject.SetActive(autoEnable);
                    AssetTrans.localPosition = Pos;
                    AssetTrans.localEulerAngles = Vector3.zero;
                    AssetTrans.localScale = Vector3.one;

                    IsDone = true;
                    isLoading = false;
                });
        }


        public void Reset()
        {
            IsDone = false;
            if (AssetTrans != null)
            {
                Destroy(AssetTrans.gameObject);
                AssetTrans = null;
            }
            gameObject.SetActive(false);
        }
    }
}
