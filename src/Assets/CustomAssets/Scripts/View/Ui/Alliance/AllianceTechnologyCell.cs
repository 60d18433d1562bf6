/*
 * Drives a header row for one alliance technology category that expands or collapses when tapped.
 * SetData(AllianceTechType) stores the category and shows its name, adding a locked note while the
 * player's alliance tech count is below its UnlockNumber. A click on a locked category only plays
 * the sound. A click or SendOpen flips the OpenObj/CloseObj visuals and broadcasts the category
 * and new state on the static OnTechOpen, while SetOpen changes the visuals silently.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTechnologyCell : MonoBehaviour
    {
        /// <summary>
        /// Static, so one subscriber hears every cell's open and close events; it receives the
        /// category and the new open state.
        /// </summary>
        public static Action<AllianceTechType, bool> OnTechOpen;

        #region 表现

        /// <summary>
        /// 打开
        /// </summary>
        [SerializeField]
        protected Button OpenBtn = null;

        /// <summary>
        /// 关闭状态
        /// </summary>
        [SerializeField]
        protected GameObject CloseObj = null;

        /// <summary>
        ///  打开状态
        /// </summary>
        [SerializeField]
        protected GameObject OpenObj = null;

        [SerializeField]
        protected Text TypeName = null;

        #endregion

        /// <summary>
        /// True while the category is expanded; OpenObj shows when true and CloseObj when false.
        /// </summary>
        private bool _currenttype = false;

        private AllianceTechType _data;

        private void Start()
        {
            OpenBtn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            // With no category set (_data null) the lock check is skipped and the click still
            // toggles.
            if (_data != null && PlayerModel.PlayerData.GetAllianceTechCount() < _data.UnlockNumber)
                return;

            _currenttype = !_currenttype;
            OpenObj.SetActive(_currenttype);
            CloseObj.SetActive(!_currenttype);
            Utility.SafePostEvent(OnTechOpen, _data, _currenttype);
        }

        public void SetData()
        {
            // This overload shows a fixed recommended label and leaves _data untouched, so later
            // events carry whatever category was set before, or null.
            TypeName.text = "<color=#ffffff>" + LangUtil.GetString("UI_Alliance_Technology_Recommending") + "</color>";
        }

        public void SetData(UFramework.AllianceTechType ty)
        {
            _data = ty;
            if (PlayerModel.PlayerData.GetAllianceTechCount() >= ty.UnlockNumber)
            {
                TypeName.text = "<color=#ffffff>" + LangUtil.GetString(_data.Name) + "</color>";
            }
            else
            {
                // Locked text: the name followed by a localized note filled with the unlock number
                // and the current count, without the white colour tag.
                TypeName.text = LangUtil.GetString(_data.Name) + " " + LangUtil.GetString("IDS_Name_Alliance_Technology_Locked", ty.UnlockNumber.ToString(), PlayerModel.PlayerData.GetAllianceTechCount().ToString());
            }
        }

        public UFramework.AllianceTechType GetData()
        {
            return _data;
        }

        /// <summary>
        /// 主动开启
        /// </summary>
        public void SendOpen(bool value)
        {
            _currenttype = value;
            OpenObj.SetActive(_currenttype);
            CloseObj.SetActive(!_currenttype);
            Utility.SafePostEvent(OnTechOpen, _data, _currenttype);
        }

        /// <summary>
        /// 自动开启
        /// </summary>
        public void SetOpen(bool value)
        {
            // Sets the open state like SendOpen, but raises no OnTechOpen: the list that calls it
            // is already opening or closing the category's rows.
            _currenttype = value;
            OpenObj.SetActive(_currenttype);
            CloseObj.SetActive(!_currenttype);
        }
    }
}
