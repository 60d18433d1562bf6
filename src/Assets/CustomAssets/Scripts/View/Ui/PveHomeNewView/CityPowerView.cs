/*
 * Shows the city's electricity balance in a window. Refresh compares the electric supply in
 * PlayerData with the consumption summed over powered buildings, and uses that ratio to set the
 * description, the warning, the slider and the percentage. It then fills the resource cells and
 * level labels for building type 113 from its current and next level config. Button handlers are
 * added in OnEnable and cleared in OnDisable. Confirm closes the window and, through a
 * scene-change callback, opens the UI for building 113.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class CityPowerView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button Background;
        [SerializeField]
        protected Text DesText;
        [SerializeField]
        protected Text Power;
        [SerializeField]
        protected Text CurrentLevel;
        [SerializeField]
        protected Text NextLevel;
        [SerializeField]
        protected GameObject UpIcon;
        [SerializeField]
        protected Text PowerConsume;
        [SerializeField]
        protected Slider PowerSlider;
        [SerializeField]
        protected Button Confirm;
        [SerializeField]
        protected Button Cancel;
        [SerializeField]
        protected GameObject WarningObj;
        [SerializeField]
        protected Text ChargeRate;

        [SerializeField]
        protected CityPowerResCell CanCell;
        [SerializeField]
        protected CityPowerResCell OilCell;
        [SerializeField]
        protected CityPowerResCell SteelCell;
        [SerializeField]
        protected CityPowerResCell TombarthiteCell;
        [SerializeField]
        protected CityPowerResCell PowerCell;

        /// <summary>
        /// Upper bound of the slider, and the ratio used when supply is zero, so an unpowered city
        /// reads as twice over capacity.
        /// </summary>
        private float _maxVal = 2f;

        protected override void Refresh(object dataChangedInfos = null)
        {
            Power.text = PlayerModel.PlayerData.Electric.Num_K() + "W";
            PowerSlider.maxValue = _maxVal;
            var consume = CalPowerConsume();
            PowerConsume.text = consume.ToString("#,##0") + "W";
            // The warning is hidden on every refresh and only switched back on in the high branch,
            // so it clears as soon as consumption drops below supply.
            WarningObj.SetActive(false);
            // Ratio of consumption to supply. For example, 1,400 W used against 2,000 W gives 0.7,
            // which lands in the normal band because the low band needs a value below 0.7. With no
            // supply the ratio is set to _maxVal instead of dividing by zero.
            var rate = PlayerModel.PlayerData.Electric > 0 ? consume * 1f / PlayerModel.PlayerData.Electric
                : _maxVal;
            if (rate < 0.7f)
            {
                DesText.text = LangUtil.GetString("UI_Electric_Text_Low");
            }
            else if (rate < 1.0f)
            {
                DesText.text = LangUtil.GetString("UI_Electric_Text_Normal");
            }
            else
            {
                WarningObj.gameObject.SetActive(true);
                DesText.text = LangUtil.GetString("UI_Electric_Text_High");
            }

            // The slider's max is _maxVal, so a ratio above 2 shows as a full bar while the
            // percentage text still shows the exact value.
            PowerSlider.value = rate;
            ChargeRate.text = rate.ToString("P");

            RefreshResAndLevel();
        }

        /// <summary>
        /// Adds the ElectricCost of each building that BuildingManager reports as on an electric
        /// source, looked up by type id and current level. Other buildings add nothing, and the sum
        /// follows BuildingDic as it is at call time.
        /// </summary>
        public long CalPowerConsume()
        {
            var buildingList = PlayerModel.PlayerData.BuildingDic;
            long consume = 0;
            foreach (var building in buildingList.Values)
            {
                if (!BuildingManager.WithElectricSource(building, PlayerModel.PlayerData))
                {
                    continue;
                }

                BuildingLevel buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>()
                    .GetItemById(building.TypeId, building.Level);
                consume += buildingLevel.ElectricCost;
            }

            return consume;
        }

        protected void OnEnable()
        {
            Background.onClick.AddListener(CloseWindow);
            Cancel.onClick.AddListener(CloseWindow);
            Confirm.onClick.AddListener(OnConfirmClick);
        }

        /// <summary>
        /// RemoveAllListeners undoes the AddListener calls in OnEnable, so enabling the window
        /// again does not stack duplicate handlers.
        /// </summary>
        protected void OnDisable()
        {
            Background.onClick.RemoveAllListeners();
            Cancel.onClick.RemoveAllListeners();
            Confirm.onClick.RemoveAllListeners();
        }

        private void CloseWindow()
        {
            Close();
        }

        private void OnConfirmClick()
        {
            // The window closes first; the jump to building 113's UI runs in the callback handed
            // to GotoCitySceneTODO.
            Close();
            JumpManager.GotoCitySceneTODO(() =>
            {
                JumpManager.Instance.JumpDetail(JumpType.OpenUiWithParam, string.Empty, 113);
            });
        }

        /// <summary>
        /// Fills the resource cells with the current and next level effect values of building type
        /// 113, then sets the level labels. Nothing is updated if the player has no such building,
        /// if the type has no configured levels, or if the current level has no config row.
        /// </summary>
        private void RefreshResAndLevel()
        {
            var building = PlayerModel.PlayerData.GetBuildingInfoByTypeId(113);
            var maxLevel = BuildingManager.GetBuildingConfigMaxLevelFromTypeId(113);
            if (building == null || maxLevel == 0)
            {
                return;
            }

            var level = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(113, building.Level);
            // This lookup is not null-checked here; the checks at the end treat a null nextLevel
            // as no further level.
            var nextLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(113, building.Level + 1);
            if (level == null)
            {
                return;
            }

            var lvEffects = BuildingManager.GetBuildingBasicEffectMap(level, true);
            var nextEffects = BuildingManager.GetBuildingBasicEffectMap(nextLevel, true);

            foreach (var effect in lvEffects)
            {
                // An effect that is absent from the next level shows 0 as its next value.
                var nextVal = 0;
                if (nextEffects.ContainsKey(effect.Key))
                {
                    nextVal = nextEffects[effect.Key];
                }

                var effectFunc = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(effect.Key);
                // A missing effect function entry returns from the whole method, so the effects
                // after it and the level labels stay as they were.
                if (effectFunc == null)
                {
                    return;
                }
                
                // Each listed effect id selects one cell, and ids not listed are skipped.
                switch (effectFunc.EffectId)
                {
                    case 216:
                        CanCell.gameObject.SetActive(true);
                        CanCell.SetData(effect.Value, nextVal, effectFunc.EffectIntro, effectFunc.Type);
                        break;
                    case 236:
                        OilCell.gameObject.SetActive(true);
                        OilCell.SetData(effect.Value, nextVal, effectFunc.EffectIntro, effectFunc.Type);
                        break;
                    case 226:
                        SteelCell.gameObject.SetActive(true);
                        SteelCell.SetData(effect.Value, nextVal, effectFunc.EffectIntro, effectFunc.Type);
                        break;
                    case 246:
                        TombarthiteCell.gameObject.SetActive(true);
                        TombarthiteCell.SetData(effect.Value, nextVal, effectFunc.EffectIntro, effectFunc.Type);
                        break;
                    case 255:
                        PowerCell.SetData(effect.Value, nextVal, effectFunc.EffectIntro, effectFunc.Type);
                        break;
                }
            }

            // The next-level label and the up icon show only when a config row exists for the
            // level after the current one. The NextLevel text is set either way.
            NextLevel.gameObject.SetActive(nextLevel != null);
            UpIcon.gameObject.SetActive(nextLevel != null);
            CurrentLevel.text = LangUtil.GetString("UI_City_Text_Lv", building.Level.ToString());
            NextLevel.text = LangUtil.GetString("UI_City_Text_Lv", (building.Level + 1).ToString());
        }
    }
}
