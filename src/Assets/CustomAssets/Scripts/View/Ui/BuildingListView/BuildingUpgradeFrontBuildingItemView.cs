/*
 * Shows one prerequisite building for an upgrade. It displays the name and required level in red
 * or green, a check or error mark, the building's icon at that level, and a go-to button while the
 * requirement is unmet. All values come from the bound model view, and Refresh redraws the whole
 * item. The go-to button either opens the building list window with the building's config id or
 * posts a jump request with the building's model view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildingUpgradeFrontBuildingItemView : ViewBase<BuildingUpgradeFrontBuildingItemModelView>
    {
        [SerializeField]
        protected Button GotoButton;
        [SerializeField]
        protected Text BuildingNameText;
        [SerializeField]
        protected Image BuildingStateLineImage;
        [SerializeField]
        protected Image BuildingIconImage;

        [SerializeField]
        protected GameObject MarkRight;
        [SerializeField]
        protected GameObject MarkError;
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshItem();
        }
        
        /// <summary>
        /// Adding the listener on enable and removing it on disable keeps exactly one click
        /// listener, however often the object is toggled.
        /// </summary>
        protected void OnEnable()
        {
            GotoButton.onClick.AddListener(OnGotoButtonClick);
        }

        protected void OnDisable()
        {
            GotoButton.onClick.RemoveListener(OnGotoButtonClick);
        }
        
        private void OnGotoButtonClick()
        {
            // Without a front-building model view, the building list window opens with the config
            // id as its argument; otherwise BuildingDetailUpgradeBox.JumpAction receives that
            // model view.
            if (ModelView.FrontBuildingBaseModelView == null)
            {
                CODWindowManager.Instance.Open(UiViewEnum.BuildingListView, ModelView.FrontBuildingCfgId, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
            else
            {
                Utility.SafePostEvent(BuildingDetailUpgradeBox.JumpAction, ModelView.FrontBuildingBaseModelView);
            }
        }
        
        private void RefreshItem()
        {
            if (!ModelView.FrontBuildingIsOk)
            {
                BuildingNameText.text =
                    "<color=#Df5050>" + ModelView.BuildingName + "  Lv." + ModelView.FrontBuildingNeedLevel + "</color>";
                if (BuildingStateLineImage)
                {
                    // The components match the red text colour scaled to 0–1; for example, DF is
                    // 223 and 223/255 ≈ 0.87, while 50 is 80 and 80/255 ≈ 0.31.
                    BuildingStateLineImage.color = new Color(0.87f, 0.31f, 0.31f);
                }
            }
            else
            {
                BuildingNameText.text =
                    "<color=#87D25AFF>" + ModelView.BuildingName + "  Lv." + ModelView.FrontBuildingNeedLevel + "</color>";
                if (BuildingStateLineImage)
                {
                    // The same green as the text: 87, D2 and 5A are 135, 210 and 90, each divided
                    // by 255.
                    BuildingStateLineImage.color = new Color(0.5294118f, 0.8235294f, 0.3529412f);
                }
            }

            // The go-to button and the error mark show only while the requirement is unmet; the
            // check mark shows otherwise.
            GotoButton.gameObject.SetActive(!ModelView.FrontBuildingIsOk);
            MarkRight.SetActive(ModelView.FrontBuildingIsOk);
            MarkError.SetActive(!ModelView.FrontBuildingIsOk);

            // The icon comes from the config row for the front building at its needed level; a
            // missing row keeps the previous sprite.
            var buildLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(ModelView.FrontBuildingCfgId, ModelView.FrontBuildingNeedLevel);
            if (buildLevel != null)
            {
                BuildingIconImage.sprite = CODUtil.GetSpriteByName(buildLevel.Icon);
            }
        }
    }
}
