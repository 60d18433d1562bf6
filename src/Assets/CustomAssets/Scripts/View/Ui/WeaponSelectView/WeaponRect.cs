/*
 * A selectable weapon tile. It holds one WeaponInfo and shows a selection highlight and an in-use
 * marker. On click it marks itself selected and raises the static OnWeaponClick event, passing
 * itself as the argument. Because the event is static, a single subscriber receives clicks from
 * every tile. It can read the weapon back through GetData and clear other tiles with
 * SetSelect(false).
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponRect : MonoBehaviour
    {
        /// <summary>
        /// Static, so it is shared by all tiles rather than owned by each instance.
        /// </summary>
        public static Action<WeaponRect> OnWeaponClick;
        [SerializeField]
        protected Image Img;
        [SerializeField]
        protected Image SelectImg;//选中 图片
        [SerializeField]
        protected Image UsingImg;//使用 图片
        [SerializeField]
        protected Text StarTxt;
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Button Btn;

        WeaponInfo _wi;
        bool _select;

        void Start()
        {
            // The listener is added once in Start and never removed, so it lasts as long as the
            // tile.
            Btn.onClick.AddListener(OnBtnClick);
        }

        void OnBtnClick()
        {
            // The tile is selected before the event is raised, so subscribers already see it
            // highlighted.
            SetSelect(true);
            Utility.SafePostEvent<WeaponRect>(OnWeaponClick, this);
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        public void SetData(WeaponInfo wi)
        {
            _wi = wi;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public WeaponInfo GetData()
        {
            return _wi;
        }
        /// <summary>
        /// 选中or反选中
        /// </summary>
        public void SetSelect(bool value)
        {
            // _select only mirrors the highlight state, and nothing in this class reads it back.
            _select = value;
            SelectImg.gameObject.SetActive(_select);
        }
        /// <summary>
        /// 使用
        /// </summary>
        public void SetUse()
        {
            // This only ever turns the in-use marker on. Nothing in this class turns it off.
            UsingImg.gameObject.SetActive(true);
        }
    }
}
