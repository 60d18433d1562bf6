/*
 * A selectable button for a weapon-model marker that shows one of three marks: normal, selected
 * (click) or equipped. A click broadcasts the button's Index through a static action shared by
 * every button. SetPartId records the equipped part, and SetSelect picks the visible mark from the
 * selection state and that part id.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// 武器强化按钮界面
    /// </summary>
    public class WeaponModelMarkBtn : MonoBehaviour
    {
        [SerializeField] protected Image NormalMark;
        [SerializeField] protected Image ClickMark;
        [SerializeField] protected Image EquipMark;
        [SerializeField] protected Button Btn;

        /// <summary>
        /// This is static, so one listener hears clicks from every button and tells them apart by
        /// the index passed.
        /// </summary>
        public static Action<int> WeaponModelMarkBtnClick;
        public int Index;
        private int _partsid;

        #region Unity

        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            Utility.SafePostEvent(WeaponModelMarkBtnClick, Index);
        }

        #endregion

        #region Function

        public void SetIndex(int index)
        {
            Index = index;
        }

        public void SetPartId(int partsid)
        {
            _partsid = partsid;
            // Only a positive id changes the marks here. An id of 0 just stores the value, and the
            // normal mark returns on the next SetSelect(false).
            if (_partsid > 0)
            {
                NormalMark.gameObject.SetActive(false);
                EquipMark.gameObject.SetActive(true);
            }
        }

        public void SetSelect(bool value)
        {
            if (value)
            {
                NormalMark.gameObject.SetActive(false);
                EquipMark.gameObject.SetActive(false);
                ClickMark.gameObject.SetActive(true);
            }
            else
            {
                // An id of 0 means nothing is equipped; any other value, including a negative one,
                // shows the equipped mark.
                if (_partsid == 0)
                {
                    NormalMark.gameObject.SetActive(true);
                    EquipMark.gameObject.SetActive(false);
                    ClickMark.gameObject.SetActive(false);
                }
                else
                {
                    NormalMark.gameObject.SetActive(false);
                    EquipMark.gameObject.SetActive(true);
                    ClickMark.gameObject.SetActive(false);
                }
            }
        }

        #endregion
    }
}
