/*
 * Renders one machine component as a cell with its icon, name, level and progress towards the next
 * level. The data comes from the GdsComponentBasic and GdsComponentLevel config tables. SetData
 * fills the cell, and the cell redraws itself when a component-update event carries its own
 * ConfigId. The upgrade button checks the level limit and whether the player holds the upgrade
 * item before it opens ResourceUseView with that item. Pressing the cell posts a show-tips event,
 * and releasing or leaving it posts a hide. Every subscription made in OnEnable is undone in
 * OnDisable, so a pooled or re-enabled cell never stacks handlers.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView
{
    public class MachineComponentRect : MonoBehaviour
    {
        [SerializeField]
        protected Image CompoentIcon;

        [SerializeField]
        protected Button UpgradeButton;
        [SerializeField]
        protected Text UpgradeButtonText;

        [SerializeField]
        protected Text LevelText;

        [SerializeField]
        protected Text NameText;

        [SerializeField]
        protected Image ProgressImage;

        [SerializeField]
        protected Button InfoButton;
        
        [SerializeField]
        protected PointerResponser PointerResponser;

        /// <summary>
        /// Set only by SetData. Every handler reads it, so SetData must run before the cell gets
        /// clicks or events.
        /// </summary>
        private MachineComponentInfo _componentInfo;

        private void OnEnable()
        {
            EventHelper.OnMachineComponentUpdateEvent += OnMachineComponentUpdateEvent;
            UpgradeButton.onClick.AddListener(OnUpgradeClick);
            PointerResponser.PointerDownEvent += OnPointerDown;
            PointerResponser.PointerUpEvent += OnPointerUp;
            // Exit uses the same handler as release, so dragging the pointer off the cell also
            // hides the tip.
            PointerResponser.PointerExitEvent += OnPointerUp;
        }

        private void OnDisable()
        {
            EventHelper.OnMachineComponentUpdateEvent -= OnMachineComponentUpdateEvent;
            UpgradeButton.onClick.RemoveListener(OnUpgradeClick);
            PointerResponser.PointerDownEvent -= OnPointerDown;
            PointerResponser.PointerUpEvent -= OnPointerUp;
            PointerResponser.PointerExitEvent -= OnPointerUp;
        }

        private void OnUpgradeClick()
        {
            int mxLevel =
                NoObjSingleton<MysteryTechnologyManager>.Instance.GetComponentMaxLevelByConfig(_componentInfo.ConfigId);
            // Only the exact maximum level is blocked here; the server-side rules for higher
            // values are not part of this code.
            if (_componentInfo.Level == mxLevel)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_UpgradeLimit"));
                return;
            }
            var componentBasic = GdsManager.Instance.GetGds<GdsComponentBasic>().GetItemById(_componentInfo.ConfigId);
            var protoItem = PlayerModel.PlayerData.GetProtoItemByCfgId(componentBasic.Item);
            // The upgrade item is the one named by the component's config row. A missing stack and
            // an empty stack show the same tip.
            if (protoItem == null || protoItem.Count < 1)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_NeedItem"));
                return;
            }
            var  resourceUseData = new ResourceUseData();
            resourceUseData.Data = protoItem;
            // This cell sends no upgrade request itself. The ResourceUseView popup gets the
            // player's item stack and handles its use.
            CODWindowManager.Instance.Open(UiViewEnum.ResourceUseView, resourceUseData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        public void SetData(MachineComponentInfo machineComponentInfo)
        {
            UpgradeButtonText.text = LangUtil.GetString("UI_MysteryTechnology_Upgrade");
            _componentInfo = machineComponentInfo;
            var componentBasic = GdsManager.Instance.GetGds<GdsComponentBasic>().GetItemById(_componentInfo.ConfigId);
            CompoentIcon.sprite = CODUtil.GetSpriteByName(componentBasic.Image);
            // The icon object is hidden when no sprite matches the configured name, so no blank
            // image is shown.
            CompoentIcon.gameObject.SetActive(CompoentIcon.sprite != null);
            NameText.text = LangUtil.GetString(componentBasic.Name);
            LevelText.text = _componentInfo.Level.ToString();
            var componentLevel = GdsManager.Instance.GetGds<GdsComponentLevel>()
                .GetComponentLevelByLevel(_componentInfo.ConfigId, _componentInfo.Level + 1);
            float progress = 0;
            if (componentLevel != null)
            {
                // Multiplying by 1f makes the division floating-point. For example, 30 exp against
                // a next-level requirement of 120 gives a fill of 0.25.
                progress = _componentInfo.Exp * 1f / componentLevel.Exp;
            }

            ProgressImage.fillAmount = progress;
        }

        private void OnPointerUp(PointerResponser arg1, PointerEventData arg2)
        {
            // Reacts only when the sender is this cell's own responser.
            if (arg1 == PointerResponser)
            {
                Utility.SafePostEvent(EventHelper.OnShowMachineComponentTips,_componentInfo.ConfigId, false);
            }
        }

        private void OnPointerDown(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == PointerResponser)
            {
                Utility.SafePostEvent(EventHelper.OnShowMachineComponentTips,_componentInfo.ConfigId, true);
            }
        }


        private void OnMachineComponentUpdateEvent(MachineComponentInfo machineComponentInfo)
        {
            // Every cell receives every update, and only the cell showing the same config id
            // redraws itself with the new info.
            if (_componentInfo.ConfigId == machineComponentInfo.ConfigId)
            {
                SetData(machineComponentInfo);
            }
        }
    }
}
