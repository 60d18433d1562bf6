/*
 * Popup explaining why a locked city area cannot be unlocked yet. Refresh fills the text from the
 * lock area's LockCondition: 1 means the area is not connected, 2 means a building must first
 * reach a level. On confirm after condition 2, the highest-level building of the required type is
 * selected and the camera is focused on it. Both confirm and close deselect the lock area and
 * close without animation. Button listeners are added on enable and removed on disable, so they
 * don't pile up when the window is shown again.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.CameraView;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
 
    public class InnerCityUnlockInfoView : Window<InnerCityUnlockInfoModelView>
    {
        [SerializeField] protected Text UnlockInfoText;
        [SerializeField] protected Button ConfirmButton;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Button CancelButton;

        /// <summary>
        /// Set to true only by condition 2 in RefreshInfoText; nothing here sets it back to false.
        /// </summary>
        private bool needUpgradeBuilding = false;
        

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshInfoText();
        }

        protected void OnEnable()
        {
            ConfirmButton.onClick.AddListener(OnConfirmButton);
            CancelButton.onClick.AddListener(OnCloseButton);
            CloseButton.onClick.AddListener(OnCloseButton);
            CloseButton.tag = "BackBtn";
            CommonViewUtil.SetBgColor(CloseButton.GetComponent<Image>());
        }

        protected void OnDisable()
        {
            CancelButton.onClick.RemoveListener(OnCloseButton);
            ConfirmButton.onClick.RemoveListener(OnConfirmButton);
            CloseButton.onClick.RemoveListener(OnCloseButton);
        }

        private void OnConfirmButton()
        {
            if (needUpgradeBuilding)
            {
                // Of all buildings with the required type id, the one with the highest level is
                // picked; when none exists, only the deselect and close below run.
                BuildingBaseModelView maxLevelBuildingBaseModelViewByType
                    = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(ModelView.GetBuildTypeId());

                if (maxLevelBuildingBaseModelViewByType != null)
                {
                    maxLevelBuildingBaseModelViewByType.SetSelect(true);
                    // The focus point is the building position shifted by half its Width along x
                    // and half its Height along negative z; Width 4 and Height 2 give an offset of
                    // (2, 0, -1).
                    CameraHeightChangeController.SetFocusObj(maxLevelBuildingBaseModelViewByType.transform.position +
                                                             new Vector3(maxLevelBuildingBaseModelViewByType.Width / 2.0f,
                                                                 0,
                                                                 -maxLevelBuildingBaseModelViewByType.Height / 2.0f));
                }
            }

            // Deselects the lock area before closing, so the area's highlight does not outlive the
            // popup.
            ModelView.LockAreaModelView.SetSelect(false);
            Close(WindowAni.CloseAniNone);
        }

        private void OnCloseButton()
        {
            ModelView.LockAreaModelView.SetSelect(false);
            Close(WindowAni.CloseAniNone);
        }

        private void RefreshInfoText()
        {
            int lockConditon = ModelView.LockAreaModelView.LockCondition; 
            switch (lockConditon)
            {
                // Condition 0 leaves the text and the button label as they are.
                case 0:break;
                case 1:
                    UnlockInfoText.text = LangUtil.GetString("UI_City_Text_Expand_Unconnected");
                    ConfirmButton.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Sure");
                    break;
                case 2:
                    // The localized template gets two arguments: the required level and the
                    // localized name of the building to upgrade.
                    UnlockInfoText.text =
                        LangUtil.GetString(@"UI_City_Text_Lvrequire", ModelView.GetUnLockBuildLevel().ToString(), LangUtil.GetString(ModelView.GetUnLockBuildName()));
                    ConfirmButton.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Sure");
                    needUpgradeBuilding = true;
                    break;
            }
        }

    }
}
