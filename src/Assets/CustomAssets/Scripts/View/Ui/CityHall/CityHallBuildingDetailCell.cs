/*
 * Draws one row of the bonus detail list for a single building: its name, level, icon, and how
 * much the summed city bonus adds to that building's base output. SetData must run before the Go
 * button is used, because GoButtonClick reads the stored BuildingInfo. On click, the button closes
 * every window and popup and then jumps using that building's TypeId.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityHall
{
    public class CityHallBuildingDetailCell : MonoBehaviour
    {
        [SerializeField] protected Image ResIcon;
        [SerializeField] protected Text BuildingNameText;
        [SerializeField] protected Text AddBonusText;
        [SerializeField] protected Button GoBtn;
        [SerializeField] protected Text LevelText;

        private BuildingInfo _curBuildingInfo;
        public void SetData(BuildingInfo info,long add , EffectType etype)
        {
            _curBuildingInfo = info;
            // A missing config entry leaves the name empty instead of failing.
            BuildingBasic basic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(_curBuildingInfo.TypeId);
            string buildName = string.Empty;
            bool isHighLigth = false;
            int nextLv = 1;
            if (basic != null)
            {
                buildName = LangUtil.GetString(basic.Name);
            }
            BuildingNameText.text = buildName;
            LevelText.text = LangUtil.GetString( "UI_City_Text_Lv", _curBuildingInfo.Level.ToString());
            // The icon comes from the level-1 config entry, since nextLv is 1, not from the
            // building's current level.
            BuildingLevel blGds = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(_curBuildingInfo.TypeId, nextLv);
            if (blGds != null)
            {
                ResIcon.sprite = CODUtil.GetSpriteByName(blGds.Icon);
            }
            
            // The TypeId is cast to BuildingType to look up this building's base effect. add is in
            // units of 1/10000, so add 2500 on baseEffect 400 gives +100, truncated toward zero.
            int baseEffect = PlayerModel.PlayerData.GetBuildingBaseEffectByType((BuildingType)info.TypeId, etype);
            int addVal = (int)(add / 10000f * baseEffect);
            string addStr = string.Format("<color=#FFD543FF>+{0}</color>", addVal.ToString());
            AddBonusText.text = LangUtil.GetString("UI_CityHall_Text_BuildingProductionRate", addStr, baseEffect.ToString());
        }

        protected void OnEnable()
        {
            GoBtn.onClick.AddListener(GoButtonClick);
        }
        protected void OnDisable()
        {
            GoBtn.onClick.RemoveListener(GoButtonClick);
        }

        private void GoButtonClick()
        {
            EDebug.Log("GoButtonClick");
            // Every window and popup is closed first; the jump then receives the stored building's
            // TypeId as its last argument.
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            Singleton<JumpManager>.Instance.Jump(4, "", _curBuildingInfo.TypeId);
        }
    }
}
