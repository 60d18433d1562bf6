/*
 * Fills one row of the city hall list for a single resource. It maps the resource to its
 * production building and effect types, then reads that building's level-1 config for a
 * prerequisite building. If the player's highest level of the prerequisite meets the required
 * level, the row shows the production rate and turns on the View button. Otherwise it shows an
 * unlock tip and hides the button. ViewButtonClick opens the bonus detail window with the stored
 * resource type, so SetData must run first.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class CityHallDetailCell : MonoBehaviour
    {
        [SerializeField] protected Image ResIcon;
        [SerializeField] protected Text ResOutputName;
        [SerializeField] protected Text AddResOutput;
        [SerializeField] protected Button ViewBtn;
        [SerializeField] protected Text LockTip;

        private ResourceType _curType;
        public void SetData(ResourceType type)
        {
            _curType = type;
            ResOutputName.text = CODUtil.GetOutputNameByType(type);
            ResIcon.sprite = CODUtil.GetResIconSpriteByType(type);
            BuildingType btype = BuildingType.UnUse;
            EffectType etype = EffectType.EtUnuse;
            // Both texts are cleared first, so a row whose config has no usable prerequisite ends
            // up blank, with the View button left in whatever state it had.
            LockTip.text = string.Empty;
            AddResOutput.text = string.Empty;
            switch (_curType)
            {
                case ResourceType.Can:
                    btype = BuildingType.Can;
                    etype = EffectType.EtYieldCan;
                    break;
                case ResourceType.Steel:
                    btype = BuildingType.Steel;
                    etype = EffectType.EtYieldSteel;
                    break;
                case ResourceType.Oil:
                    btype = BuildingType.Oil;
                    etype = EffectType.EtYieldOil;
                    break;
                case ResourceType.Tombarthite:
                    btype = BuildingType.Tombarthite;
                    etype = EffectType.EtYieldTombarthite;
                    break;
            }
            // Always the level-1 entry of the production building, whatever level the player has
            // reached.
            BuildingLevel blGds = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById((int)btype, 1);
            if (blGds != null)
            {
                if (!string.IsNullOrEmpty(blGds.FrontBuildingIds))
                {
                    // FrontBuildingIds is read as "typeId;level". Any other number of parts leaves
                    // the row blank, and int.Parse throws if either part is not a number.
                    string[] list = blGds.FrontBuildingIds.Split(';');
                    string tipStr = string.Empty;
                    if (list.Length == 2)
                    {
                        int typeId = int.Parse(list[0]);
                        int level = int.Parse(list[1]);
                        // The highest level among all the player's buildings of the prerequisite
                        // type.
                        int curLevel = PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(typeId);
                        BuildingBasic basic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
                        string buildName = string.Empty;
                        if (basic != null)
                        {
                            buildName = LangUtil.GetString(basic.Name);
                        }
                        // For example, required level 5 with a best owned level of 5 unlocks the
                        // row, while a best of 4 shows the tip.
                        if (curLevel >= level)
                        {
                            long add = PlayerModel.PlayerData.GetBuildingBufTotalByType(btype, type, etype);
                            string addStr = string.Format("<color=#FFFFFFFF>{0}</color>", add.ToString());
                            AddResOutput.text = LangUtil.GetString("UI_CityHall_Text_ProductionRate", addStr);
                            ViewBtn.gameObject.SetActive(true);
                        }
                        else
                        {
                            // The tip uses the raw level text from config, not the parsed number.
                            tipStr = LangUtil.GetString("UI_CityHall_Text_ViewUnlock", buildName, list[1]);
                            LockTip.text = tipStr;
                            ViewBtn.gameObject.SetActive(false);
                        }
                        
                    }
                }
            }


        }
        /// <summary>
        /// Paired with the removal in OnDisable so pooled or re-enabled rows never double-fire.
        /// </summary>
        protected void OnEnable()
        {
            ViewBtn.onClick.AddListener(ViewButtonClick);
        }
        protected void OnDisable()
        {
            ViewBtn.onClick.RemoveListener(ViewButtonClick);
        }
        private void ViewButtonClick()
        {
            // Opens the bonus detail window, passing this row's resource type as its argument.
            CODWindowManager.Instance.Open(UiViewEnum.CityHallBonusDetail, _curType);
        }
    }
}
