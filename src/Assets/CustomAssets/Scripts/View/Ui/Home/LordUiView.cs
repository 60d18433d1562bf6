/*
 * Shows the lord summary panel: portrait, character art, level, experience, power, name, alliance,
 * VIP level and an energy bar, read from LordUiModelView and PlayerModel. Refresh fills every
 * assigned widget, but while player data is not ready it hands off to a coroutine that waits frame
 * by frame and then refreshes again. While enabled the view listens to resource, player-data,
 * player-info, VIP, power and scene-load events and drops them on disable. Most of these rerun
 * Refresh, while VIP and power updates touch only their own widgets. A power change also spawns a
 * floating number under the power label.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Assets.CustomAssets.Scripts.Foundation.ModelView;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Model;

using Assets.CustomAssets.Scripts.ModelView.Ui.Home;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;

namespace Assets.CustomAssets.Scripts.View.Ui.Home
{
    public class LordUiView : ViewBase<LordUiModelView>
    {
        [SerializeField]
        protected Image IconImage;
        [SerializeField]
        protected Image CharacterImage;
        [SerializeField]
        protected Button VipButton;
        [SerializeField]
        protected UnityEngine.UI.Text VipText;
        [SerializeField]
        protected UnityEngine.UI.Text VipNumText;
        [SerializeField]
        protected UnityEngine.UI.Text LevelText;
        [SerializeField]
        protected Slider ExpSlider;
        [SerializeField]
        protected Slider EnergySlider;
        [SerializeField]
        protected UnityEngine.UI.Text PowerText;
        [SerializeField]
        protected UnityEngine.UI.Text NameText;
        [SerializeField]
        protected UnityEngine.UI.Text AllianceNameText;
        /// <summary>
        /// Asset name of the floating number prefab that SetPowerTextView loads for each power
        /// change.
        /// </summary>
        const string InnerCityResourceTextViewName = "InnerCityResourceTextView";
        /// <summary>
        /// Every widget is null-checked, so a prefab may leave any serialized field unassigned. The
        /// refresh ends by posting PveRedPointUpdate, so each successful refresh also notifies
        /// listeners of that event.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                // Returning here leaves the widgets untouched until the coroutine sees the data
                // and calls Refresh again.
                StartCoroutine(DelayRefreshCoroutine());
                return;
            }

            // VIP texts are filled by the same method the VipUpdateAction event calls, so both
            // paths format them identically.
            OnVipUpdateAction();
            //refresh icon
            if (IconImage != null)
            {
                IconImage.sprite = CODUtil.GetSpriteByName(ModelView.IconPath, CODUtil.DefaultPlayerIcon);
            }
            //refresh character
            if (CharacterImage != null)
            {
                CharacterImage.sprite = CODUtil.GetSpriteByName(ModelView.CharacterPath, CODUtil.DefaultPlayerIcon);
            }
            //level
            if (LevelText != null)
            {
                LevelText.text = ModelView.LevelString;
            }
            //exp
            if (ExpSlider != null)
            {
                ExpSlider.value = ModelView.ExpRate;
            }
            //power
            if (PowerText != null)
            {
                PowerText.text = ModelView.Power.Num_Thousands();
            }
            //name
            if (NameText != null)
            {
                NameText.text = ModelView.Name;
            }
            if (AllianceNameText != null)
            {
                AllianceNameText.text = ModelView.AllianceName;
            }
            //refresh Energy
            OnRefreshEnergy();

            Utility.SafePostEvent(EventHelper.PveRedPointUpdate);
        }
        
        /// <summary>
        /// Polls once per frame with yield return null and stops as soon as the data is ready, so
        /// Refresh runs exactly once from here.
        /// </summary>
        IEnumerator DelayRefreshCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
            Refresh();
        }

        /// <summary>
        /// The default argument lets Refresh call this with no argument, while the string parameter
        /// matches the scene-load event it is also attached to. The scene check reads
        /// SceneLoadManager rather than the argument.
        /// </summary>
        void OnRefreshEnergy(string scene="")
        {
            if (EnergySlider == null)
            {
               return;
            }

            // The bar is recoloured through the Image on its fill rect; if that object has no
            // Image, neither the colour nor the value is updated.
            Image icon = EnergySlider.fillRect.gameObject.GetComponent<Image>();
            if (icon == null)
            {
                return;
            }

            // Outside CityScene the bar shows EnergyRate in one colour; inside CityScene it shows
            // CampaignPointRate in another.
            if (!Singleton<SceneLoadManager>.Instance.IsInScene("CityScene"))
            {
                icon.color = (new Color(232 / 255.0f, 184 / 255.0f, 74 / 255.0f)); //金黄色
                EnergySlider.value = ModelView.EnergyRate;
            }
            else
            {
                icon.color = (new Color(21 / 255.0f, 232 / 255.0f, 29 / 255.0f)); //鲜绿
                EnergySlider.value = 1f*ModelView.CampaignPointRate;
            }
        }

        /// <summary>
        /// The pushed resource type is ignored, so any resource change leads to a full Refresh.
        /// </summary>
        void OnRefreshUI(PushResourceType type)
        {
            Refresh();
        }

        /// <summary>
        /// Parameterless adapter so the player-data and player-info events can trigger Refresh.
        /// </summary>
        void RefreshUI()
        {
            Refresh();
        }
        private void OnEnable()
        {
            // Refreshing before subscribing makes a re-enabled view show current data even if
            // events fired while it was disabled.
            Refresh();
            // Handlers are added on every enable and removed on disable, so each enable cycle
            // registers them once.
            EventHelper.ResourceUpdate += OnRefreshUI;
            EventHelper.OnPlayerDataUpdate += RefreshUI;
            EventHelper.PlayerInfoUpdate += RefreshUI;
            EventHelper.VipUpdateAction += OnVipUpdateAction;
            EventHelper.OnPlayerPowerUpdateEvent += OnPowerUpdate;
            SceneStateChangeAction.LoadSceneCompleteEvent += OnRefreshEnergy;

            if (VipButton != null)
            {
                VipButton.onClick.AddListener(OnVipButtonClick);
            }
        }
        /// <summary>
        /// The handlers and the button listener are paired with OnEnable, so each is registered only
        /// once per enable; OnDisable also runs before the view is destroyed.
        /// </summary>
        private void OnDisable()
        {
            EventHelper.ResourceUpdate -= OnRefreshUI;
            EventHelper.OnPlayerDataUpdate -= RefreshUI;
            EventHelper.PlayerInfoUpdate -= RefreshUI;
            EventHelper.VipUpdateAction -= OnVipUpdateAction;
            EventHelper.OnPlayerPowerUpdateEvent -= OnPowerUpdate;
            SceneStateChangeAction.LoadSceneCompleteEvent -= OnRefreshEnergy;
            if (VipButton != null)
            {
                VipButton.onClick.RemoveListener(OnVipButtonClick);
            }
        }

        private void OnVipButtonClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.VipView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Both texts also require IsPlayerDataReady, because the VIP event may arrive before
        /// player data exists.
        /// </summary>
        private void OnVipUpdateAction()
        {
             if (VipText != null && PlayerModel.IsPlayerDataReady)
            {
                VipText.text = LangUtil.GetString("UI_Vip_Level", PlayerModel.PlayerData.VipLevel.ToString());
            }
            if (VipNumText != null && PlayerModel.IsPlayerDataReady)
            {
                VipNumText.text = PlayerModel.PlayerData.VipLevel.ToString();
            } 
        }

        private void OnPowerUpdate(long lastValue, long currentValue)
        {
            if (PowerText != null)
            {
                // The floating number is parented to the power label itself.
                SetPowerTextView(lastValue, currentValue, PowerText.transform, InnerCityResourceTextViewName);
            }
        }

        private void SetPowerTextView(long lastValue, long currentValue, Transform parentTransform, string uiName)
        {
            // The prefab is loaded on every power update, before any of the conditions below are
            // checked.
            GameObject go = CODAssetManager.Load<GameObject>(uiName);
            GameObject go1 = null;
            // No floating text is spawned when the prefab is missing, when the power label is
            // inactive in the hierarchy, or when the value did not change.
            if (go != null && parentTransform.gameObject.activeInHierarchy && currentValue != lastValue)
            {
                go1 = Utility.AddChildGameObjectAsLastSibling(go, parentTransform);
                // Starts 30 units below the label's local origin.
                go1.transform.localPosition = new Vector3(0, -30, 0);
                // The third argument marks an increase. For example, 1000 to 1200 passes true and
                // 1200 to 1000 passes false.
                go1.GetComponent<InnerCityResourceTextModelView>().SetData(lastValue, currentValue, currentValue > lastValue);
            }
        }
    }
}
