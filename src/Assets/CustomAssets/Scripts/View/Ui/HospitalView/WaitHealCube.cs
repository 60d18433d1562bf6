/*
 * One slot in the waiting-for-treatment grid, showing an army's icon and count. A click raises the
 * static WaitHealClick event with the slot's row, column and army, which are set by WaitCubeBar.
 * Empty slots hide their box and raise nothing, and SetSelect toggles the highlight.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class WaitHealCube : MonoBehaviour
    {
        /// <summary>
        /// The static event carries the row, the column and the army, shared by all slots.
        /// </summary>
        public static Action<int, int, ArmyInfo> WaitHealClick;

        [SerializeField] protected GameObject Box;
        [SerializeField] protected Image Img;
        [SerializeField] protected Text Count;
        [SerializeField] protected GameObject SelectImg;
        [SerializeField] protected Button Btn;

        private int _line;
        private int _index;
        private ArmyInfo _armyInfo;


        void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            // An empty slot raises no event.
            if (_armyInfo != null)
            {
                Utility.SafePostEvent(WaitHealClick, _line, _index, _armyInfo);
            }

        }

        public void SetIndex(int line,int index)
        {
            _line = line;
            _index = index;
        }
        /// <summary>
        /// Null empties the slot. Otherwise the count is shown, and the icon is loaded from config;
        /// if the config entry is missing, the old sprite is left in place.
        /// </summary>
        public void SetData(ArmyInfo info)
        {
            _armyInfo = info;
            if (info == null)
            {
                Box.SetActive(false);
            }
            else
            {
                Box.SetActive(true);
                Count.text = info.Count.ToString("n0");
                var armsDataGds = GdsManager.Instance.GetGds<GdsArmsData>();
                var armsData = armsDataGds.GetItemById(info.ArmyId);

                if (armsData == null)
                {
                    return;
                }
                Img.sprite = CODAssetManager.Load<Sprite>(armsData.Icon);
            }
        }

        public void SetSelect(bool value)
        {
            SelectImg.SetActive(value);
        }
    }
}
