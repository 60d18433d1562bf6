/*
 * Shows a hero's weapon in the hero-select view. SetHeroWeapon picks an animator state for the
 * weapon. When the weapon id differs from the last one, it also clears the weapon mount and loads
 * the new model asynchronously under it. Awake must run first, because it finds the Animator and
 * the "weapon" mount that the other methods use.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using COD.AssetBundles;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroWeaponController : MonoBehaviour
    {
        private Transform _weaponRoot;

        private Animator _animator;
        /// <summary>
        /// Last id passed to SetHeroWeapon; it starts at 0, so a first call with id 0 leaves the
        /// mount untouched.
        /// </summary>
        private long _weaponId;

        public void SetHeroWeapon(long weaponId, bool shouldChangeState)
        {
            var w = PlayerModel.PlayerData.GetWeaponInfoByLongId(weaponId);

            // An unknown weapon id always falls back to Idle, whatever shouldChangeState says.
            if (w == null)
            {
                ModelAnimatorChangeState("Idle");
            }
            else
            {
                if (shouldChangeState)
                {
                    ModelAnimatorChangeState(w.getWeaponBasic().StateName);
                }
            }


            if (_weaponId != weaponId)
            {
                // Every old model under the mount is destroyed before the new one is requested,
                // including when the new id is unknown, which leaves the mount empty.
                foreach (Transform child in _weaponRoot.transform)
                {
                    Destroy(child.gameObject);
                }

                if (w != null)
                {
                    LoadWeaponByName(w.getWeaponBasic().ModelName);
                }
            }

            _weaponId = weaponId;
        }

        private void ModelAnimatorChangeState(string stateName)
        {
            if (_animator != null)
            {
                // A fade time of 0 switches to the state at once.
                _animator.CrossFadeInFixedTime(stateName, 0f);
            }
        }


        private void LoadWeaponByName(string weaponName)
        {
            CODAssetManager.LoadAsync<GameObject>(weaponName, t =>
            {
                if (t != null)
                {
                    var gobj = Utility.AddChildGameObjectAsLastSibling(t, _weaponRoot);
                    gobj.transform.ChangeLayersRecursively("UI");

                    // The loaded model is put on the UI layer and turned 90 degrees about X under
                    // the mount.
                    gobj.transform.localEulerAngles = new Vector3(90, 0, 0);
                }
            });
        }

        protected void Awake()
        {
            _animator = GetComponentInChildren<Animator>();

            var w = transform.FindChildDeep("weapon");
            if (w != null)
            {
                _weaponRoot = w.transform;
            }
        }
    }
}
