/*
 * A clickable weapon cell. SetData stores a WeaponInfo, either given directly or looked up by id
 * in the player's data. A button click hands that stored info to whoever set WeaponClick.
 */
using System;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroWeaponRect : MonoBehaviour
    {
        public Action<WeaponInfo> WeaponClick;

        [SerializeField] protected Button Btn;
        [SerializeField] protected Image Img;
        private WeaponInfo _wi;

        private void Start()
        {
            Btn.onClick.AddListener(OnWeaponClick);
        }

        /// <summary>
        /// Before any SetData, or after an unknown id, the listener receives null.
        /// </summary>
        private void OnWeaponClick()
        {
            if (WeaponClick != null)
            {
                WeaponClick(_wi);
            }
        }

        public void SetData(WeaponInfo wi)
        {
            _wi = wi;
            if (_wi == null)
            {
                return;
            }
        }

        public void SetData(long id)
        {
            SetData(PlayerModel.PlayerData.GetWeaponInfoByLongId(id));
        }
    }
}
