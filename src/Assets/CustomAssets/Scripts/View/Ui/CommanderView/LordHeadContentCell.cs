/*
 * Lists commander head icons in a section labelled locked or obtained, with one LordIconUi per
 * LordIcon. LordHeadContentCell rebuilds its cells on every SetData. Each LordIconUi shows its
 * icon, fills an unlock condition text from a building or hero requirement, and marks whether it
 * is the player's current icon. Selection runs through the static EventHelper.HeadIconSelectAction
 * event: a click posts the cell's LordIcon, and every enabled cell compares that Id with its own
 * to turn its Select marker on or off.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    /// <summary>
    /// 指挥官动态数据
    /// </summary>
    public class LordHeadContentCell : MonoBehaviour
    {
        [SerializeField]
        protected Text TypeDesc;

        [SerializeField]
        protected Transform Content;

        [SerializeField]
        protected LordIconUi Item;

        private string _type;
        private List<LordIcon> _lordList = new List<LordIcon>();
        private List<LordIconUi> _list = new List<LordIconUi>();

        public void SetData(List<LordIcon> date, string lockType)
        {
            _lordList = date;
            _type = lockType;

            // Any value other than "lock", including null, shows the obtained label.
            if (lockType == "lock")
            {
                TypeDesc.text = LangUtil.GetString("UI_General_Text_Locked");
            }
            else
            {
                TypeDesc.text = LangUtil.GetString("UI_General_Text_Obtained");
            }

            Refresh();
        }

        private void Refresh()
        {
            // Old cells are destroyed and forgotten first, so repeated SetData calls do not stack
            // icons. Unity removes the destroyed objects at the end of the frame.
            foreach (var node in _list)
            {
                Destroy(node.gameObject);
            }
            _list.Clear();

            foreach (var item in _lordList)
            {
                // Each returned cell is kept in _list so the next Refresh can destroy it. An empty
                // list leaves Content with no cells.
                LordIconUi unlockCell = Item.AddChildAsLastSibling(Content);
                unlockCell.SetData(item, _type);
                _list.Add(unlockCell);
            }
        }
    }

    /// <summary>
    /// 指挥官动态数据
    /// </summary>
    public class LordIconUi : MonoBehaviour
    {
        [SerializeField]
        protected Image IconImage;

        [SerializeField]
        protected Image Select;

        [SerializeField]
        protected Text VipText;

        [SerializeField]
        protected Text LevelText;

        [SerializeField]
        protected Text UnLockConditionText;

        [SerializeField]
        protected Slider ExpSlider;

        [SerializeField]
        protected Button IconBtn;

        [SerializeField]
        protected Transform IsUsing;

        private LordIcon _data;

        private string _type;

        public void SetData(LordIcon data, string type = "unlock")
        {
            _data = data;
            _type = type;

            if (IconImage != null)
            {
                IconImage.sprite = CODUtil.GetSpriteByName(_data.Icon, CODUtil.DefaultPlayerIcon);
            }

            // 检查是否可解锁
            CheckUnlockCondition();
            CheckInUsing();
        }

        /// <summary>
        /// 检查玩家建筑是否满足解锁条件，若不满足(解锁字段是条件描述)
        /// </summary>
        private void CheckUnlockCondition()
        {
            if (UnLockConditionText == null)
            {
                return;
            }

            // Clearing first keeps a reused cell from showing an old condition when UnlockType is
            // 0 or any value other than 1 or 2.
            UnLockConditionText.text = string.Empty;

            // 0不限制
            // 1建筑
            // 2英雄
            var type = _data.UnlockType;
            if (type == 1)
            {
                CheckBuild(_data);
            }
            else if (type == 2)
            {
                CheckHero(_data);
            }

        }

        /// <summary>
        /// 检查建筑
        /// </summary>
        public bool CheckBuild(LordIcon icon)
        {
            // UnlockValue holds the building type id at index 0 and the required level at index 1;
            // any other length gives false and leaves the text empty. Example: [10, 5] with the
            // player's type-10 building at level 4 writes the condition and returns false, and at
            // level 5 it returns true.
            if (icon.UnlockValue.Count != 2)
            {
                return false;
            }

            var buildingInfo = Model.Player.PlayerModel.PlayerData.GetBuildingInfoByTypeId(icon.UnlockValue[0]);
            var build = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(icon.UnlockValue[0]);
            if (build == null)
            {
                return false;
            }

            UnLockConditionText.text = LangUtil.GetString("UI_General_Unlock_Desc_Build", LangUtil.GetString(build.Name), icon.UnlockValue[1].ToString());
            // A player who has no building of that type fails the check, and the condition text
            // stays visible either way.
            if (buildingInfo != null && buildingInfo.Level >= icon.UnlockValue[1])
            {

                return true;
            }

            return false;
        }

        public bool CheckHero(LordIcon icon)
        {
            // Index 0 is the hero type id, and any further entries are ignored.
            if (icon.UnlockValue.Count < 1)
            {
                return false;
            }

            var hero = Model.Player.PlayerModel.PlayerData.GetHeroDataByTypeId(icon.UnlockValue[0]);
            // The condition text appears only when the player lacks the hero and the hero table
            // has the id. Owning the hero leaves the text empty and returns true.
            if (hero == null)
            {
                var list = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(icon.UnlockValue[0]);

                if (list != null)
                {
                    var str = LangUtil.GetString("UI_General_Unlock_Desc_Hero", LangUtil.GetString(list.Name));

                    UnLockConditionText.text = str;
                }
            }

            return !(hero == null);
        }

        /// <summary>
        /// 检查是否装载中
        /// </summary>
        private void CheckInUsing()
        {
            if (IsUsing != null)
            {
                // Only cells whose Icon equals the player's current Icon show the in-use marker.
                // This reruns on every OnPlayerDataUpdate.
                IsUsing.gameObject.SetActive(_data.Icon == Model.Player.PlayerModel.PlayerData.Icon);
            }
        }

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so hidden or destroyed cells neither
        /// react to selection nor stay referenced by the static events.
        /// </summary>
        private void OnEnable()
        {
            if (IconBtn != null)
            {
                IconBtn.onClick.AddListener(OnIconClick);
            }

            EventHelper.HeadIconSelectAction += HeadSelectChange;
            EventHelper.OnPlayerDataUpdate += CheckInUsing;
        }
        private void OnDisable()
        {
            if (IconBtn != null)
            {
                IconBtn.onClick.RemoveListener(OnIconClick);
            }

            EventHelper.HeadIconSelectAction -= HeadSelectChange;
            EventHelper.OnPlayerDataUpdate -= CheckInUsing;
        }

        private void HeadSelectChange(LordIcon data)
        {
            if (Select)
            {
                // This runs on every enabled cell, including the clicked one, so only cells whose
                // Id matches the selected icon keep Select active.
                Select.gameObject.SetActive(_data.Id == data.Id);
            }

            CheckInUsing();
        }


        private void OnIconClick()
        {
            // The marker turns on at once, and the event that follows clears the markers of the
            // other cells.
            if (Select)
            {
                Select.gameObject.SetActive(true);
            }

            FunUtil.SafePostEvent(EventHelper.HeadIconSelectAction, _data);
        }
    }
}
