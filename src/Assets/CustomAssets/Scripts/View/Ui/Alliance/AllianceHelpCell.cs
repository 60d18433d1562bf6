/*
 * Shows one alliance help request row. SetData stores the request, fills in the name, icon and
 * progress bar, and builds the title from the help type. It also sets whether the help button is
 * visible and clickable for the local player. Clicking sends a help request for this one entry's
 * id, and GetData returns the stored request to the list view that built the cell.
 */
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceHelpCell : MonoBehaviour
    {
        #region 界面属性
        [SerializeField]
        protected GameObject Obj;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Text PlayerNameTxt;
        [SerializeField]
        protected Text TitleTxt;
        [SerializeField]
        protected Text BarTxt;
        [SerializeField]
        protected Slider Bar;
        [SerializeField]
        protected Button Btn;
        #endregion

        /// <summary>
        /// Set by SetData and read by OnHelpClick and GetData, so the click handler depends on
        /// SetData having run first.
        /// </summary>
        private AllianceHelpInfo _info;
        private void Start()
        {
            Btn.onClick.AddListener(OnHelpClick);
        }
        private void OnHelpClick()
        {
            Model.NetManager.PlayerNetManager.ReqAllianceHelpMsg(new List<long>() { _info.Id });
        }
        /// <summary>
        /// Toggles Obj by parity: value 0 hides it, 1 shows it, 2 hides it. The list view passes a
        /// running row count, so Obj alternates between consecutive rows.
        /// </summary>
        public void SetSingleOrDouble(int value)
        {
            Obj.SetActive(value % 2 == 1);
        }
        public void SetData(AllianceHelpInfo info)
        {
            _info = info;
            // The sprite is replaced only when an icon name is present; otherwise the prefab's
            // sprite stays.
            if (info.PlayerData.Icon != null)
            {
                Icon.sprite = Model.CODUtil.GetSpriteByName(info.PlayerData.Icon);
            }
            PlayerNameTxt.text = info.PlayerData.NickName;
            // For example, Count 3 and TotalCount 5 give the text "3/5" and a bar at 3 of 5.
            // maxValue is set before value because Slider clamps value to the current range.
            BarTxt.text = info.Count + "/" + info.TotalCount;
            Bar.maxValue = info.TotalCount;
            Bar.value = info.Count;
            switch (info.HelpType)
            {
                case HelpType.Building:
                    // The building name key from the config and the request's level fill the
                    // format string.
                    BuildingBasic config = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.ClientSync.Gds.GdsBuildingBasic>().GetItemById(info.HelpInfo.ConfigId);
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Help_Detail_Building", LangUtil.GetString(config.Name), info.HelpInfo.Level.ToString());
                    break;
                case HelpType.Science:
                    TechBasic technology = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.Gds.GdsTechBasic>().GetItemById(info.HelpInfo.ConfigId);
                    string itemName;
                    // If the tech config is missing, the raw id becomes the name, so ConfigId 1203
                    // displays as "1203".
                    if (technology == null)
                    {
                        itemName = info.HelpInfo.ConfigId.ToString();


                    }
                    else
                    {

                        itemName = LangUtil.GetString(technology.Name);
                    }
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Help_Detail_Researching", itemName, info.HelpInfo.Level.ToString());
                    break;
                case HelpType.Hospital:
                    TitleTxt.text = LangUtil.GetString("UI_Alliance_Help_Detail_Healing");
                    break;
                default:
                    TitleTxt.text = "不支持的升级类型";
                    break;
            }
            // The local player's own requests hide the button. For other requests the button shows
            // but is disabled once the local player's id appears in info.PlayerId.
            if (info.PlayerData.PlayerId == Model.Player.PlayerModel.PlayerData.Id)
            {
                Btn.gameObject.SetActive(false);
            }
            else
            {
                Btn.gameObject.SetActive(true);
                Btn.interactable = !info.PlayerId.Contains(Model.Player.PlayerModel.PlayerData.Id);
            }
        }
        public AllianceHelpInfo GetData()
        {
            return _info;
        }
    }
}
