/*
 * A component holding a unit image and a count text, with no behaviour of its own.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// Both fields are only referenced for setup in the editor; nothing in the class writes to
    /// them.
    /// </summary>
    public class SelectedDragCube : MonoBehaviour
    {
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
        /// Empty Unity start hook.
        /// </summary>
        void Start()
        {
        }

       
    }
}
