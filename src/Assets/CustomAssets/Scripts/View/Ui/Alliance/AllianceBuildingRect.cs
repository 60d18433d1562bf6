/*
 * One row of the alliance building list. `SetGdsData` shows the building's name, description and
 * icon, and checks the player's alliance membership, member count, tech count and power against
 * the building's unlock values. The results are kept as a lock flag and an "able" flag, which the
 * list reads through `GetLock` and `GetAble`. Clicking the build button posts the building id
 * through the static `OnBuildEvent`.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBuildingRect : MonoBehaviour
    {
        /// <summary>
        /// Shared by every row instance; subscribers receive the clicked building's id.
        /// </summary>
        public static System.Action<int> OnBuildEvent;

        [SerializeField]
        protected CodOriginalButton BuildBtn;
        [SerializeField]
        protected Image Img;
        [SerializeField]
        protected Text TitleTxt;
        [SerializeField]
        protected Text DetailTxt;

        [SerializeField]
        protected Text LockTxt;

        /// <summary>
        /// Assigned in `SetGdsData`, which must run before a click, since `OnBuildClick` reads
        /// `_data.Id`.
        /// </summary>
        private UFramework.AllianceBuilding _data;
        private bool _isLock;
        private bool _isAble;

        private void OnEnable()
        {
            BuildBtn.onValueChanged += OnBuildClick;

        }

        private void OnDisable()
        {
            BuildBtn.onValueChanged -= OnBuildClick;
        }

        private void OnBuildClick()
        {
            Utility.SafePostEvent(OnBuildEvent, _data.Id);
        }

        public void SetGdsData(UFramework.AllianceBuilding ab)
        {
            _data = ab;
            TitleTxt.text = LangUtil.GetString(ab.Name);
            DetailTxt.text = LangUtil.GetString(ab.Descript);

            Img.sprite = CODUtil.GetSpriteByName(ab.Icon);

            // Each failed requirement sets `lockIt` and appends one line to `content`. For
            // example, with 10 members against `UnlockMember` 20, the member line is added and the
            // row locks.
            bool lockIt = false;
            var content = string.Empty;
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                lockIt = true;
                content += "Add an Alliance\n";
            }

            // Both the member check and the power check are skipped when `GetAllianceInfo` returns
            // null.
            if (PlayerModel.PlayerData.GetAllianceInfo() != null && PlayerModel.PlayerData.GetAllianceInfo().MemberCount < ab.UnlockMember)
            {
                lockIt = true;
                content += LangUtil.GetString("IDS_Desc_Build_Alliance_Building_Need_Member", ab.UnlockMember.ToString()) + "\n";
            }

            if (PlayerModel.PlayerData.GetAllianceTechCount() < ab.UnlockTech)
            {
                lockIt = true;
                content += LangUtil.GetString("IDS_Desc_Build_Alliance_Building_Need_Tech", ab.UnlockTech.ToString()) + "\n";
            }

            // `Power` is cast to `int` before the comparison, so any fraction is dropped.
            if (PlayerModel.PlayerData.GetAllianceInfo() != null && (int)PlayerModel.PlayerData.GetAllianceInfo().Power < ab.UnlockPower)
            {
                lockIt = true;
                content += LangUtil.GetString("IDS_Desc_Build_Alliance_Building_Need_Power", ab.UnlockPower.ToString()) + "\n";
            }
            // The text stays empty when every requirement passes.
            LockTxt.text = content;


            _isLock = lockIt; //显示锁
            BuildBtn.interactable = !lockIt;

            // Only unlocked rows get an able state: they are able when not already built. Locked
            // rows keep `_isAble` at its previous value, false on a new row.
            if (!lockIt)
            {
                //是否已经建造
                SetAble(!PlayerModel.PlayerData.CheckBuildingIsAlreadyBuild(_data.Id));
            }
        }

        public bool GetLock()
        {
            return _isLock;
        }

        /// <summary>
        /// Keeps the flag and the button's interactable state in step.
        /// </summary>
        public void SetAble(bool value)
        {
            _isAble = value;
            BuildBtn.interactable = value;
        }

        public bool GetAble()
        {
            return _isAble;
        }


    }
}
