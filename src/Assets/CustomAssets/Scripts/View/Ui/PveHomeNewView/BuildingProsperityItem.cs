/*
 * Draws one row of a building's prosperity: its localized name, current and maximum prosperity, an
 * icon and warning markers. SetBuilding looks up the building's type config and the player's
 * building record, then reads the level config for the building's current level. That level config
 * supplies the maximum prosperity and the icon. Clicking the row posts
 * ProsperityView.OnBuildingItemClick with the stored building record.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class BuildingProsperityItem : MonoBehaviour
    {
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text ProsperityTxt;
        [SerializeField] protected Text MaxProsperityTxt;

        [SerializeField] protected Button ItemButton;

        [SerializeField] protected Color Full;
        [SerializeField] protected Color Empty;
        [SerializeField] protected Color Warning;
        [SerializeField] protected Image Icon;
        [SerializeField] protected GameObject WarningObj;
        [SerializeField] protected GameObject WarningFrame;
        [SerializeField] protected GameObject EmptyObj;
        private BuildingProspetity _building;
        /// <summary>
        /// Player record for the building, looked up in SetBuilding and sent with the click event.
        /// </summary>
        private BuildingInfo _buildingInfo;
        public void SetBuilding(BuildingProspetity building)
        {
            _building = building;
            BuildingBasic buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(_building.BuildingTypeId);
            NameTxt.text = LangUtil.GetString(buildingBasic.Name);
            // The building id must be present in the player's building map for this lookup to
            // succeed.
            _buildingInfo = PlayerModel.PlayerData.BuildingDic[_building.BuildingId];

            BuildingLevel buildingNext = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildingBasic.TypeId, _buildingInfo.Level);
            if (_building.Prospetity > 0)
            {
                // The "##,###" format groups thousands, e.g. 1500 shows as "1,500". It prints
                // nothing for zero, so a zero maximum shows only "/".
                ProsperityTxt.text = string.Format("<color=#{0}>{1:##,###}</color>", ColorUtility.ToHtmlStringRGB(Full), _building.Prospetity);
                MaxProsperityTxt.text = string.Format("/{0:##,###}", buildingNext.Prosperity);
                EmptyObj.gameObject.SetActive(false);
                WarningObj.gameObject.SetActive(false);
                WarningFrame.gameObject.SetActive(false);
            }
            else
            {
                // At zero prosperity, the value is written as a literal 0 in the Empty color, and
                // the empty marker and warning frame are shown.
                ProsperityTxt.text = string.Format("<color=#{0}>0</color>", ColorUtility.ToHtmlStringRGB(Empty));
                MaxProsperityTxt.text = string.Format("/{0:##,###}", buildingNext.Prosperity);
                EmptyObj.gameObject.SetActive(true);
                WarningObj.gameObject.SetActive(false);
                WarningFrame.gameObject.SetActive(true);
            }
            Icon.sprite = CODUtil.GetSpriteByName(buildingNext.Icon);

            // The row activates itself once filled, so it can be kept hidden until data arrives.
            this.gameObject.SetActive(true);
        }

        protected void OnEnable()
        {
            ItemButton.onClick.AddListener(OnItemClick);
        }

        protected void OnDisable()
        {
            // RemoveAllListeners drops every listener on the button, including any added outside
            // this component.
            ItemButton.onClick.RemoveAllListeners();
        }

        private void OnItemClick()
        {
            Utility.SafePostEvent(ProsperityView.OnBuildingItemClick, _buildingInfo);
        }
    }
}
