/*
 * A picked unit cell showing its icon and count, with a button to drop the pick. The unit data
 * comes from SetData. A click on the close button posts that unit to the static CancleSelect
 * action, so every cell reports through the same listener.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// 可选对象
    /// </summary>
    public class SelectedCube : MonoBehaviour
    {
        /// <summary>
        /// 取消选择回调
        /// </summary>
        public static Action<ArmyInfo> CancleSelect;

        /// <summary>
        /// 兵种图片
        /// </summary>
        [SerializeField]
        protected Image Img;

        /// <summary>
        /// 士兵数量
        /// </summary>
        [SerializeField]
        protected Text NumTxt;

        /// <summary>
        /// 取消按钮
        /// </summary>
        [SerializeField]
        protected Button CloseBtn;

        private ArmyInfo _armyInfo;

        private void Start()
        {
            // The listener is added once in Start; there is no matching removal.
            CloseBtn.onClick.AddListener(OnCloseClick);
        }

        private void OnCloseClick()
        {
            // Posts the unit stored by the last SetData through Utility.SafePostEvent.
            Utility.SafePostEvent(CancleSelect, _armyInfo);
        }

        /// <summary>
        /// 设置对象数据
        /// </summary>
        public void SetData(ArmyInfo armyInfo)
        {
            _armyInfo = armyInfo;
            // "n0" formats the count with group separators, e.g. "1,200".
            NumTxt.text = _armyInfo.Count.ToString("n0");
            var gdsInfo = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyInfo.ArmyId);
            // With no arms data the count is shown but the icon keeps its previous sprite.
            if (gdsInfo == null)
            {
                return;
            }

            Img.sprite = CODAssetManager.Load<Sprite>(gdsInfo.Icon);
        }
    }
}
