/*
 * One entry in a list of defence buildings. It shows either a building the player owns
 * (BuildingInfo, at its current level) or a buildable type (BuildingBasic, at level 1, locked
 * until prerequisites are met). Both SetData overloads fill in the title, icon, description, level
 * and attack figure from the level config. Clicks raise the static OnSelect or OnConfirm events
 * with the type id and the building id, which is 0 for an unbuilt type. Every enabled item listens
 * to OnSelect, so only the matching entry shows its selection marker.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using System;
using Assets.CustomAssets.Scripts.Model.NetManager;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class CityDefenseItem : MonoBehaviour
    {
        public static Action<int, long> OnSelect;//选择了某个防御单位，（type=1）点击按钮照样使用type=0，(typeId,buildingId)
        public static Action<int, long> OnConfirm;//确认建造某个防御单位，(typeId,buildingId)

        [SerializeField]
        protected Text Title;

        [SerializeField]
        protected Text Des;

        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Text Level;

        [SerializeField]
        protected GameObject LockCover;

        //防御属性
        [SerializeField]
        protected Image SkillIcon;

        [SerializeField]
        protected Text Attack;

        [SerializeField]
        protected Text AttackNum;

        //简略属性
        [SerializeField]
        protected Image Up;

        [SerializeField]
        protected Image Down;

        //选择显示
        [SerializeField]
        protected GameObject SelectedObj;

        //空白显示
        [SerializeField]
        protected GameObject EmptyObj;

        //显示建筑物
        [SerializeField]
        protected GameObject BuildingObj;

        /// <summary>
        /// _building is null for a type that is not yet built, and _buildingBasic is set by both
        /// overloads; SetEmpty uses the pair to decide whether the entry looks empty.
        /// </summary>
        private BuildingInfo _building;
        private BuildingBasic _buildingBasic;
        private long _attack;

        /// <summary>
        /// Attack value from the last RefreshBuffs; it keeps its previous value, 0 at first, when
        /// no arms data is found.
        /// </summary>
        public long AttackVal
        {
            get
            {
                return _attack;
            }
        }

        public void SetData(BuildingInfo building)
        {
            _building = building;
            // With a non-null building, SetEmpty shows BuildingObj and hides EmptyObj.
            SetEmpty();
            if (SelectedObj != null)
            {
                // The selection marker is cleared whenever new data arrives and is shown again
                // only by the next OnSelect event.
                SelectedObj.SetActive(false);
            }
            var buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(building.TypeId, building.Level);
            var constData = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
            _buildingBasic = constData;
            Icon.sprite = CODUtil.GetSpriteByName(buildingLevel.Icon);
            if (Des != null)
            {
                Des.text = LangUtil.GetString(constData.Descript);
            }
            Title.text = LangUtil.GetString(constData.Name);
            // The localized text is used as the format string and receives the building level as
            // {0}.
            Level.text = string.Format(LangUtil.GetString("UI_Common_Lv{0}"), building.Level);
            if (LockCover != null)
            {
                LockCover.SetActive(false);
            }

            RefreshBuffs(buildingLevel);
        }

        public void SetData(BuildingBasic building)
        {
            _buildingBasic = building;
            // Clearing _building marks this entry as an unbuilt type: OnSelectBtnClick then
            // reports building id 0, and OnCityDefenseItemClick matches it by type id.
            _building = null;
            SetEmpty();

            if (SelectedObj != null)
            {
                SelectedObj.SetActive(false);
            }

            var buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(building.TypeId, 1);

            Icon.sprite = CODUtil.GetSpriteByName(buildingLevel.Icon);
            if (Des != null)
            {
                Des.text = LangUtil.GetString(_buildingBasic.Descript);
            }
            
            Title.text = LangUtil.GetString(_buildingBasic.Name);
            Level.text = string.Empty;
            // Prerequisite check for level 1; when it fails, the lock cover shows and the
            // description is replaced by the unlock requirement.
            var checkfront = BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, building.TypeId, 1);
            if (LockCover != null)
            {
                LockCover.SetActive(!checkfront);
            }

            if (!checkfront)
            {
                RefreshUnLockText(buildingLevel);
            }

            RefreshBuffs(buildingLevel);
        }

        private void RefreshBuffs(BuildingLevel buildingLevel)
        {
            // TowerData selects the arms entry that supplies the attack number; if there is no
            // entry or no Attack text, nothing here changes.
            var constData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(buildingLevel.TowerData);

            if (constData != null && Attack != null)
            {
                Attack.text = LangUtil.GetString("UI_Army_Info_Hurt");
                _attack = constData.Attack;
                // The '#,###' format writes 12500 as '12,500' and writes 0 as an empty string.
                AttackNum.text = constData.Attack.ToString("#,###");
                if (SkillIcon != null)
                {
                    SkillIcon.gameObject.SetActive(false);
                }
            }
        }

        private void RefreshUnLockText(BuildingLevel buildingLevel)
        {
            if (Des == null)
            {
                return;
            }
            // FrontBuildingIds is read as 'typeId;level', and only the first pair is used. For
            // example, '1001;5' shows a requirement of level 5 with the localized name of building
            // type 1001.
            var buildings = buildingLevel.FrontBuildingIds.Split(';');
            int reqBuilding = int.Parse(buildings[0]);
            int reqLv = int.Parse(buildings[1]);
            var frontBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(reqBuilding);
            Des.text = LangUtil.GetString("UI_City_Text_Require", reqLv.ToString(), LangUtil.GetString(frontBuildingLevel.Name));
        }

        /// <summary>
        /// null hides both arrows, true shows only Up and false shows only Down.
        /// </summary>
        public void SetBuffUp(bool? up = null)
        {
            if (up == null)
            {
                Up.gameObject.SetActive(false);
                Down.gameObject.SetActive(false);
            }
            else
            {
                Up.gameObject.SetActive(up.Value);
                Down.gameObject.SetActive(!up.Value);
            }
        }

        private void SetEmpty()
        {
            // Empty only when neither a building nor a type is set, which is the case when
            // OnEnable runs before the first SetData.
            bool isEmpty = _building == null && _buildingBasic == null;
            if (EmptyObj != null)
            {
                EmptyObj.gameObject.SetActive(isEmpty);
            }
            if (BuildingObj != null)
            {
                BuildingObj.gameObject.SetActive(!isEmpty);
            }
        }

        public void OnSelectBtnClick()
        {
            // Unbuilt types report building id 0; the type id comes from _buildingBasic, so either
            // SetData must have run first.
            long buildingId = _building == null ? 0 : _building.BuildingId;
            int typeId = _buildingBasic.TypeId;

            // Every enabled item subscribes to OnSelect in OnEnable, so this click updates the
            // selection marker of all of them, including this one.
            Utility.SafePostEvent(OnSelect, typeId, buildingId);
        }

        //新增一个Confirm按钮，确认建造某个防御单位，
        public void OnConfirmBtnClick()
        {
            long buildingId = _building == null ? 0 : _building.BuildingId;
            int typeId = _buildingBasic.TypeId;

            // Nothing in this class listens to OnConfirm, so whoever subscribes decides how the
            // build proceeds.
            Utility.SafePostEvent(OnConfirm, typeId, buildingId);
        }

        protected void OnEnable() {
            SetEmpty();
            // The handler is added on enable and removed on disable, so hidden items ignore
            // selections and re-enabling does not add it twice.
            OnSelect += OnCityDefenseItemClick;
        }

        private void OnDisable()
        {
            OnSelect -= OnCityDefenseItemClick;
        }

        /// <summary>
        /// Selection by building id comes first: when buildingId &gt; 0, only the owned building
        /// with that id is marked. Otherwise the unbuilt entry of that type is marked and owned
        /// entries of the same type stay unmarked; for example, (2001, 0) marks only the unbuilt
        /// 2001 item.
        /// </summary>
        private void OnCityDefenseItemClick(int typeId, long buildingId)
        {
            if (SelectedObj == null)
            {
                return;
            }
            if (buildingId > 0)
            {
                
                SelectedObj.SetActive(_building != null && _building.BuildingId == buildingId);
            }
            else if (typeId > 0)
            {
                SelectedObj.SetActive(_buildingBasic != null && _buildingBasic.TypeId == typeId && _building == null);
            }
            
        }
    }
}
