/*
 * Renders one row of a building level-up list as an unlock entry, an effect value, an army stat, a
 * plain text line or a power figure. Refresh first calls RefreshRectType to show exactly one of
 * four root panels for the row's type. It then calls each section refresher in turn. Each
 * refresher returns early unless the type matches, except RefreshArmysData, which runs whenever
 * ArmysData is set. Effect rows and army rows share the icon, text and arrow widgets under
 * BuffRoot, and a current-versus-next comparison picks the arrow and colour. Start shades
 * alternate rows.
 */
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    ///     建筑解锁奖励格子
    /// </summary>
    public class BuildingLevelUpBuffRectView : ViewBase<BuildingLevelUpBuffRectModelView>
    {
        [SerializeField] protected GameObject UnlockRoot;
        [SerializeField] protected GameObject BuffRoot;
        [SerializeField] protected GameObject NormalInfoRoot;
        [SerializeField] protected GameObject PowerRoot;
        [SerializeField] protected Image UnlockIcon;
        [SerializeField] protected Text UnlockLangText;
        [SerializeField] protected Text UnlockLevelText;
        [SerializeField] protected Text UnlockNameText;
        [SerializeField] protected Image BuffIcon;
        [SerializeField] protected Text BuffInfoText;
        [SerializeField] protected Text BuffNumText;
        [SerializeField] protected Text BuffAdditionalText;
        [SerializeField] protected GameObject ToImage;
        [SerializeField] protected GameObject BuffUpImage;
        [SerializeField] protected GameObject BuffDownImage;
        [SerializeField] protected Text NormalInfoText;
        [SerializeField] protected GameObject ImgBg;
        [SerializeField] protected Text PowerNumText;
        [SerializeField] protected Text PowerAdditionalTxt;
        [SerializeField] protected GameObject PowerToImage;

        public void Start()
        {
            // Runs once in Start, not in Refresh. Odd indexes show the background: Index 3 shows
            // it and Index 4 hides it. In C# a negative odd index gives -1 here, so it stays
            // hidden.
            if (ModelView != null && ImgBg != null)
            {
                ImgBg.gameObject.SetActive((ModelView.Index % 2) == 1);
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // The panel toggle runs before the content writers. Later writers overwrite the shared
            // BuffRoot widgets, so when ArmysData is set its values replace those written by the
            // effect refreshers.
            RefreshRectType();
            RefreshUnlockInfo();
            RefreshUpgradeBuffInfo();
            RefreshDetailBuffInfo();
            RefreshArmysData();
            RefreshNormalInfo();
            RefreshDetailPowerInfo();
            RefreshUpgradePowerInfo();
        }

        /// <summary>
        /// A type that matches none of these branches leaves every root in its previous state.
        /// </summary>
        private void RefreshRectType()
        {
            if (ModelView.BuildingLevelUpBuffType == BuildingLevelUpBuffType.DetailBuffType ||
                ModelView.BuildingLevelUpBuffType == BuildingLevelUpBuffType.UpgradeBuffType)
            {
                UnlockRoot.SetActive(false);
                BuffRoot.SetActive(true);
                NormalInfoRoot.SetActive(false);
                PowerRoot.SetActive(false);
            }
            else if (ModelView.BuildingLevelUpBuffType == BuildingLevelUpBuffType.UnlockType)
            {
                UnlockRoot.SetActive(true);
                BuffRoot.SetActive(false);
                NormalInfoRoot.SetActive(false);
                PowerRoot.SetActive(false);
            }
            else if (ModelView.BuildingLevelUpBuffType == BuildingLevelUpBuffType.NormalInfoType)
            {
                UnlockRoot.SetActive(false);
                BuffRoot.SetActive(false);
                NormalInfoRoot.SetActive(true);
                PowerRoot.SetActive(false);
            }
            else if (ModelView.BuildingLevelUpBuffType == BuildingLevelUpBuffType.DetailPowerType ||
                     ModelView.BuildingLevelUpBuffType == BuildingLevelUpBuffType.UpgradePowerType)
            {
                UnlockRoot.SetActive(false);
                BuffRoot.SetActive(false);
                NormalInfoRoot.SetActive(false);
                PowerRoot.SetActive(true);
            }
        }

        private void RefreshUnlockInfo()
        {
            if (ModelView.BuildingLevelUpBuffType != BuildingLevelUpBuffType.UnlockType)
            {
                return;
            }

            // Param3 is the building level shown in the level text. Param1 picks the kind of
            // unlocked thing: 1 is an arms entry and 2 is a building, each looked up by Param2.
            // Any other Param1 leaves the name and icon as they were.
            UnlockLangText.text = LangUtil.GetString("UI_City_Text_Unlock_Desc", string.Empty);
            UnlockLevelText.text = LangUtil.GetString("UI_City_Text_Lv_Building", ModelView.Param3.ToString());
            if (ModelView.Param1 == 1)
            {
                var data = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(ModelView.Param2);
                UnlockNameText.text = LangUtil.GetString(data.Name);
                UnlockIcon.sprite = CODUtil.GetSpriteByName(data.Icon);
            }
            else if (ModelView.Param1 == 2)
            {
                var data = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(ModelView.Param2);
                UnlockNameText.text = LangUtil.GetString(data.Name);

                // A building's icon comes from its level record, keyed by both the id (Param2) and
                // the level (Param3).
                var levelData = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(ModelView.Param2, ModelView.Param3);
                UnlockIcon.sprite = CODUtil.GetSpriteByName(levelData.Icon);
            }
        }

        private void RefreshUpgradeBuffInfo()
        {
            if (ModelView.BuildingLevelUpBuffType != BuildingLevelUpBuffType.UpgradeBuffType)
            {
                return;
            }
            // A zero or negative BuffId skips the whole section, so the widgets keep whatever they
            // showed before.
            if (ModelView.BuffId <= 0)
            {
                return;
            }
            var data = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(ModelView.BuffId);

            // The icon is hidden first so that a sprite which cannot be found leaves no stale icon
            // from earlier data.
            BuffIcon.gameObject.SetActive(false);

            var sprite = CODUtil.GetSpriteByName(data.Icon);
            if (sprite != null)
            {
                BuffIcon.sprite = sprite;
                BuffIcon.gameObject.SetActive(true);
                BuffIcon.SetNativeSize();
            }

            BuffInfoText.text = LangUtil.GetString(data.Description);
            BuffNumText.text = GetValueNum(ModelView.CurBuffValue);

            // The arrow objects are null-checked because they are optional in the prefab. Equal
            // values hide the next value and both arrows. When the value drops, for example from
            // 500 to 300, the row shows "500", a down arrow and "300" in red. When it rises, the
            // up arrow shows and the next value is uncoloured.
            if (ModelView.CurBuffValue == ModelView.NextBuffValue)
            {
                BuffAdditionalText.gameObject.SetActive(false);
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(false);
                }
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(false);
                }
            }
            else if (ModelView.CurBuffValue > ModelView.NextBuffValue)
            {
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(true);
                }
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(false);
                }
                BuffAdditionalText.gameObject.SetActive(true);
                BuffAdditionalText.text = "<color=#ff0000>" + GetValueNum(ModelView.NextBuffValue) + "</color>";
            }
            else if (ModelView.CurBuffValue < ModelView.NextBuffValue)
            {
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(true);
                }
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(false);
                }
                BuffAdditionalText.gameObject.SetActive(true);
                BuffAdditionalText.text = GetValueNum(ModelView.NextBuffValue);
            }

            // The "to" arrow is visible only while a next value is visible.
            if (ToImage)
            {
                ToImage.gameObject.SetActive(BuffAdditionalText.gameObject.activeSelf);
            }
        }

        private void RefreshDetailBuffInfo()
        {
            if (ModelView.BuildingLevelUpBuffType != BuildingLevelUpBuffType.DetailBuffType)
            {
                return;
            }
            if (ModelView.BuffId <= 0)
            {
                return;
            }
            var data = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(ModelView.BuffId);

            BuffIcon.gameObject.SetActive(false);

            var sprite = CODUtil.GetSpriteByName(data.Icon);
            if (sprite != null)
            {
                BuffIcon.sprite = sprite;
                BuffIcon.gameObject.SetActive(true);
                BuffIcon.SetNativeSize();
            }

            BuffInfoText.text = LangUtil.GetString(data.Description);
            BuffNumText.text = GetValueNum(ModelView.CurBuffValue);
            // The bonus shows only when it is positive and the displayed level equals the
            // building's real level. Its text is always written, even while hidden.
            BuffAdditionalText.gameObject.SetActive((ModelView.AdditionalBuffValue > 0) && (ModelView.CurBuildingLevel == ModelView.RealBuildingLevel));
            // When IsPercent is true, 250 becomes "+2.50%". Otherwise it becomes "+250", using
            // plain ToString with no digit grouping.
            BuffAdditionalText.text = string.Format("+{0}", ModelView.IsPercent ? GetValueNum(ModelView.AdditionalBuffValue) : ModelView.AdditionalBuffValue.ToString());
        }

        private void RefreshDetailPowerInfo()
        {
            if (ModelView.BuildingLevelUpBuffType != BuildingLevelUpBuffType.DetailPowerType)
            {
                return;
            }
            PowerNumText.text = ModelView.CurPower.ToString();
            PowerAdditionalTxt.text = string.Empty;
            // Detail rows show only the current power, so the next value is cleared and its arrow
            // hidden.
            PowerToImage.SetActive(false);
        }

        private void RefreshUpgradePowerInfo()
        {
            if (ModelView.BuildingLevelUpBuffType != BuildingLevelUpBuffType.UpgradePowerType)
            {
                return;
            }
            // Upgrade rows show the current and next power joined by the arrow.
            PowerNumText.text = ModelView.CurPower.ToString();
            PowerAdditionalTxt.text = ModelView.NextPower.ToString();
            PowerToImage.SetActive(true);
        }

        private string GetValueNum(int value)
        {
            // The custom format groups thousands, so 12345 becomes "12,345" with the current
            // culture's separator. Zero gives an empty string, because "#" placeholders print no
            // digits for zero.
            string VALUE = value.ToString("#,###");
            if (ModelView.IsPercent)
            {
                // Percent values are treated as hundredths of a percent: 1250 becomes "12.50%".
                VALUE = string.Format("{0:0.00}%", (value / 100f));
            }
            return VALUE;
        }

        /// <summary>
        /// This section is gated only on ArmysData being non-null, not on the row type.
        /// </summary>
        private void RefreshArmysData()
        {
            if (ModelView.ArmysData == null)
            {
                return;
            }

            BuffIcon.gameObject.SetActive(false);

            if (!string.IsNullOrEmpty(ModelView.ArmysData.Icon))
            {
                var sprite = CODUtil.GetSpriteByName(ModelView.ArmysData.Icon);
                if (sprite != null)
                {
                    BuffIcon.sprite = sprite;
                    BuffIcon.gameObject.SetActive(true);
                    BuffIcon.SetNativeSize();
                }
            }

            BuffInfoText.text = LangUtil.GetString(ModelView.ArmysData.Des);
            // Uses the same grouping format as GetValueNum but never the percent form.
            BuffNumText.text = ModelView.ArmysData.CurVal.ToString("#,###");
            if (ModelView.ArmysData.CurVal == ModelView.ArmysData.NextVal)
            {
                BuffAdditionalText.gameObject.SetActive(false);
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(false);
                }
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(false);
                }
            }
            else if (ModelView.ArmysData.CurVal > ModelView.ArmysData.NextVal)
            {
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(true);
                }
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(false);
                }
                BuffAdditionalText.gameObject.SetActive(true);
                BuffAdditionalText.text = "<color=#ff0000>" + ModelView.ArmysData.NextVal.ToString("#,###") + "</color>";
            }
            else if (ModelView.ArmysData.CurVal < ModelView.ArmysData.NextVal)
            {
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(true);
                }
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(false);
                }
                BuffAdditionalText.gameObject.SetActive(true);
                BuffAdditionalText.text = ModelView.ArmysData.NextVal.ToString("#,###");
            }

            // When both values are negative, the number, the next value and both arrows are
            // hidden. The "to" arrow below then hides as well, because it follows the next-value
            // text.
            if (ModelView.ArmysData.CurVal < 0 && ModelView.ArmysData.NextVal < 0)
            {
                if (BuffUpImage)
                {
                    BuffUpImage.SetActive(false);
                }
                if (BuffDownImage)
                {
                    BuffDownImage.SetActive(false);
                }
                BuffNumText.gameObject.SetActive(false);
                BuffAdditionalText.gameObject.SetActive(false);
            }

            if (ToImage)
            {
                ToImage.gameObject.SetActive(BuffAdditionalText.gameObject.activeSelf);
            }
        }

        private void RefreshNormalInfo()
        {
            if (ModelView.BuildingLevelUpBuffType != BuildingLevelUpBuffType.NormalInfoType)
            {
                return;
            }
            // A null NormalInfo clears the text instead of looking up a key.
            if (ModelView.NormalInfo == null)
            {
                NormalInfoText.text = string.Empty;
                return;
            }
            NormalInfoText.text = LangUtil.GetString(ModelView.NormalInfo);
        }
    }
}
