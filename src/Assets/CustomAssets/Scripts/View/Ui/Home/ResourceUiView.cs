/*
 * Keeps a home-screen resource bar in step with the player's data and opens the matching shop or
 * info windows from its buttons. OnEnable wires the buttons and subscribes to static update
 * events, then waits for player data to be ready and records baseline values. Each update event
 * calls Refresh, which rewrites the texts and pushes new totals through the Last*Value properties;
 * when a value changes, those properties spawn a small floating popup under its text. Most buy
 * buttons go through SecondEvent, a short delay that drops further taps while one is pending.
 * OnDisable undoes every subscription and destroys the popups it spawned.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Home;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Ui.PopulationView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using COD.AssetBundles;

namespace Assets.CustomAssets.Scripts.View.Ui.Home
{
    /// <summary>
    /// The window is typed on ResourceUiModelView, but every value it shows is read straight from
    /// PlayerModel.PlayerData.
    /// </summary>
    public class ResourceUiView : Window<ResourceUiModelView>
    {
        [SerializeField]
        protected Text PowerTxt;

        [SerializeField]
        protected Text CanTxt;

        [SerializeField]
        protected Text SteelTxt;

        [SerializeField]
        protected Text OilTxt;

        [SerializeField]
        protected Text XituTxt;

        [SerializeField]
        protected Text PopulationTxt;

        [SerializeField]
        protected Text WorkerTxt;

        [SerializeField]
        protected Text PopulationMaxTxt;

        [SerializeField]
        protected Text CrashTxt;

        [SerializeField]
        protected Text DiamondTxt;

        [SerializeField]
        protected Text ProspetityText;

        [SerializeField]
        protected Text ElectricText;

        [SerializeField]
        protected Text TotalArmyNumValueText;

        [SerializeField]
        protected Text MaterialWeaponTxt;

        [SerializeField]
        protected Text CampaignText;

        [SerializeField]
        protected Button BuyResourceButton;

        [SerializeField]
        protected Button BuyCanResourceButton;

        [SerializeField]
        protected Button BuySteelResourceButton;

        [SerializeField]
        protected Button BuyOilResourceButton;

        [SerializeField]
        protected Button BuyTombarthiterResourceButton;

        [SerializeField]
        protected Button ProspetityButton;

        [SerializeField]
        protected Button ElectricButton;

        [SerializeField]
        protected Button BuyDiamondButton;

        [SerializeField]
        protected Button BuyGoldButton;

        [SerializeField]
        protected Button BuyCampaignButton;

        [SerializeField]
        protected Animator CanAni;

        [SerializeField]
        protected Animator SteelAni;

        [SerializeField]
        protected Animator OilAni;

        [SerializeField]
        protected Animator XituAni;

        /// <summary>
        /// The _last* fields hold the value last shown for each stat, so a setter can pass an
        /// old/new pair to the popup. InitLastResourceValue seeds most of them directly, without
        /// spawning popups.
        /// </summary>
        private long _lastCanValue;
        private long _lastSteelValue;
        private long _lastOilValue;
        private long _lastTombarthiteValue;
        private long _lastPopulationValue;
        private long _lastWorkerValue;
        private long _lastTotalArmyNumValue;
        private long _lastProspetityValue;
        private long _lastPowerValue;
        /// <summary>
        /// Stores the kind given by the most recent ResourceUpdate. While it equals BuildingRec,
        /// SetInnerCityResourceTextView spawns nothing. Only the next ResourceUpdate overwrites it,
        /// so refreshes caused by army, trap or player-info events reuse the stored kind.
        /// </summary>
        private PushResourceType _pushResourceType;
        /// <summary>
        /// Every spawned popup instance goes in this list, so OnDisable can destroy any that still
        /// exist.
        /// </summary>
        private List<GameObject> _tempInnerInnerCityResourceTextViewList = new List<GameObject>();
        /// <summary>
        /// The asset name CODAssetManager loads for each popup prefab.
        /// </summary>
        private const string InnerCityResourceTextViewName = "InnerCityResourceTextView";
        /// <summary>
        /// The -1 starting values differ from any real power or kill count, so the first ready
        /// Refresh writes PowerTxt and sends both leaderboard scores.
        /// </summary>
        private long _lastPower = -1;
        private long _lastKillNumber = -1;

        /// <summary>
        /// When the value changes, the setter spawns a popup from the old value to the new one and
        /// then stores the new value. For example, 1000 then 1500 gives SetData(1000, 1500, true).
        /// Setting the same value does nothing.
        /// </summary>
        public long LastCanValue
        {
            get
            {
                return _lastCanValue;
            }
            set
            {
                if (_lastCanValue == value)
                {
                    return;
                }

                // This call must come before the assignment below, because it needs the old value
                // still in the field.
                SetInnerCityResourceTextView(_lastCanValue, value, CanTxt, InnerCityResourceTextViewName);

                _lastCanValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to SteelTxt.
        /// </summary>
        public long LastSteelValue
        {
            get
            {
                return _lastSteelValue;
            }
            set
            {
                if (_lastSteelValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastSteelValue, value, SteelTxt, InnerCityResourceTextViewName);

                _lastSteelValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to OilTxt.
        /// </summary>
        public long LastOilValue
        {
            get
            {
                return _lastOilValue;
            }
            set
            {
                if (_lastOilValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastOilValue, value, OilTxt, InnerCityResourceTextViewName);

                _lastOilValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to ProspetityText.
        /// </summary>
        public long LastProspetityValue
        {
            get
            {
                return _lastProspetityValue;
            }
            set
            {
                if (_lastProspetityValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastProspetityValue, value, ProspetityText, InnerCityResourceTextViewName);

                _lastProspetityValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to PowerTxt.
        /// </summary>
        public long LastPowerValue
        {
            get
            {
                return _lastPowerValue;
            }
            set
            {
                if (_lastPowerValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastPowerValue, value, PowerTxt, InnerCityResourceTextViewName);

                _lastPowerValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to XituTxt.
        /// </summary>
        public long LastTombarthiteValue
        {
            get
            {
                return _lastTombarthiteValue;
            }
            set
            {
                if (_lastTombarthiteValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastTombarthiteValue, value, XituTxt, InnerCityResourceTextViewName);

                _lastTombarthiteValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to PopulationTxt.
        /// </summary>
        public long LastPopulationValue
        {
            get
            {
                return _lastPopulationValue;
            }
            set
            {
                if (_lastPopulationValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastPopulationValue, value, PopulationTxt, InnerCityResourceTextViewName);

                _lastPopulationValue = value;
            }
        }

        /// <summary>
        /// Works the same way as LastCanValue, with the popup parented to WorkerTxt. RefreshWorker
        /// is what sets it.
        /// </summary>
        public long LastWorkerValue
        {
            get
            {
                return _lastWorkerValue;
            }
            set
            {
                if (_lastWorkerValue == value)
                {
                    return;
                }

                SetInnerCityResourceTextView(_lastWorkerValue, value, WorkerTxt, InnerCityResourceTextViewName);

                _lastWorkerValue = value;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one shows a popup only when the value goes up. For
        /// example, 200 then 150 just stores 150; a later 180 then shows a popup from 150 to 180.
        /// </summary>
        public long LastTotalArmyNumValue
        {
            get
            {
                return _lastTotalArmyNumValue;
            }
            set
            {
                if (_lastTotalArmyNumValue == value)
                {
                    return;
                }
                if (value > _lastTotalArmyNumValue)
                {
                    SetInnerCityResourceTextView(_lastTotalArmyNumValue, value, TotalArmyNumValueText, InnerCityResourceTextViewName);
                }
                _lastTotalArmyNumValue = value;
            }
        }

        /// <summary>
        /// Each button is null-checked because a prefab may leave some of these fields unassigned.
        /// The listeners added here are removed again in OnDisable, so a window that is re-enabled
        /// does not call its handlers twice. BuyGoldButton gets the same handler as
        /// BuyDiamondButton.
        /// </summary>
        protected void OnEnable()
        {
            if (BuyResourceButton != null)
            {
                BuyResourceButton.onClick.AddListener(OnBuyResourcesClick);
            }

            if (BuyCanResourceButton != null)
            {
                BuyCanResourceButton.onClick.AddListener(OnBuyCanResourcesClick);
            }

            if (BuySteelResourceButton != null)
            {
                BuySteelResourceButton.onClick.AddListener(OnBuySteelResourcesClick);
            }

            if (BuyOilResourceButton != null)
            {
                BuyOilResourceButton.onClick.AddListener(OnBuyOilResourcesClick);
            }

            if (BuyTombarthiterResourceButton != null)
            {
                BuyTombarthiterResourceButton.onClick.AddListener(OnBuyTombarthiteResourcesClick);
            }
               
            if (BuyDiamondButton != null)
            {
                BuyDiamondButton.onClick.AddListener(OnBuyDiamondButtonClick);
            }

            if (BuyGoldButton != null)
            {
                BuyGoldButton.onClick.AddListener(OnBuyDiamondButtonClick);
            }

            if (ElectricButton != null)
            {
                ElectricButton.onClick.AddListener(OnElectricButtonClick);
            }

            if (ProspetityButton != null)
            {
                ProspetityButton.onClick.AddListener(OnProspetityButtonClick);
            }

            if (BuyCampaignButton != null)
            {
                BuyCampaignButton.onClick.AddListener(OnBuyCampaignButtonClick);
            }

            // These are static events, so the handlers must be removed in OnDisable. Otherwise the
            // delegates would keep calling into this view after it is disabled.
            EventHelper.ResourceUpdate += ResourceUpdate;
            EventHelper.ArmyDataUpdateAction += ArmyDataUpdate;
            EventHelper.TrapDataUpdateAction += TrapDataUpdate;
            // RefreshPlayerInfo and PlayerInfoUpdate both lead to the same full Refresh.
            EventHelper.RefreshPlayerInfo += PlayerInfoUpdate;
            EventHelper.PlayerInfoUpdate += PlayerInfoUpdate;

            PopulationSettingView.RefreshWorkerAction += RefreshWorker;

            // Until this coroutine finishes, the _last* fields keep whatever they held before:
            // zero on the first enable, and the last shown values on later enables.
            StartCoroutine(DelayProcessPlayerDataCoroutine());
        }

        /// <summary>
        /// Checks PlayerModel.IsPlayerDataReady once per frame, then seeds the baselines a single
        /// time.
        /// </summary>
        private IEnumerator DelayProcessPlayerDataCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }

            // Seeding writes the fields directly rather than through the setters, so the starting
            // values never spawn popups.
            InitLastResourceValue(PlayerModel.PlayerData);
        }

        /// <summary>
        /// Mirrors OnEnable. It removes every listener and subscription that OnEnable added, and
        /// destroys the popups still alive.
        /// </summary>
        protected void OnDisable()
        {
            if (BuyGoldButton != null)
            {
                BuyGoldButton.onClick.RemoveListener(OnBuyDiamondButtonClick);
            }

            if (BuyResourceButton != null)
            {
                BuyResourceButton.onClick.RemoveListener(OnBuyResourcesClick);
            }

            if (BuyDiamondButton != null)
            {
                BuyDiamondButton.onClick.RemoveListener(OnBuyDiamondButtonClick);
            }

            if (BuyCanResourceButton != null)
            {
                BuyCanResourceButton.onClick.RemoveListener(OnBuyCanResourcesClick);
            }

            if (BuySteelResourceButton != null)
            {
                BuySteelResourceButton.onClick.RemoveListener(OnBuySteelResourcesClick);
            }

            if (BuyOilResourceButton != null)
            {
                BuyOilResourceButton.onClick.RemoveListener(OnBuyOilResourcesClick);
            }

            if (BuyTombarthiterResourceButton != null)
            {
                BuyTombarthiterResourceButton.onClick.RemoveListener(OnBuyTombarthiteResourcesClick);
            }

            if (ElectricButton != null)
            {
                ElectricButton.onClick.RemoveListener(OnElectricButtonClick);
            }

            if (ProspetityButton != null)
            {
                ProspetityButton.onClick.RemoveListener(OnProspetityButtonClick);
            }

            if (BuyCampaignButton != null)
            {
                BuyCampaignButton.onClick.RemoveListener(OnBuyCampaignButtonClick);
            }

            EventHelper.ResourceUpdate -= ResourceUpdate;
            EventHelper.ArmyDataUpdateAction -= ArmyDataUpdate;
            EventHelper.TrapDataUpdateAction -= TrapDataUpdate;
            EventHelper.RefreshPlayerInfo -= PlayerInfoUpdate;
            EventHelper.PlayerInfoUpdate -= PlayerInfoUpdate;

            PopulationSettingView.RefreshWorkerAction -= RefreshWorker;

            ClearInnerCityResourceTextViewList();
        }

        /// <summary>
        /// Remembers which resource the last per-resource buy button chose; OnBuyResourcesEvent
        /// reads it when the delay ends. BuyResourceButton does not change it, so that button opens
        /// Can at first and afterwards whatever type was chosen last.
        /// </summary>
        private ResourceType _resourceType = ResourceType.Can;

        /// <summary>
        /// Sets the animator's Show flag for each of the four resources and schedules it to be
        /// cleared after 3 seconds. CancelInvoke comes first, so calling again within those 3
        /// seconds restarts the timer instead of queueing extra resets. Invoke finds the reset
        /// methods by their string names, so renaming them breaks this without a compile error.
        /// </summary>
        void ResourceFull(long buildingId, ResourceType rt)
        {
            switch (rt)
            {
                case ResourceType.Can:
                    if (CanAni == null) return;

                    CancelInvoke("ResetCanAni");
                    Invoke("ResetCanAni", 3);
                    CanAni.SetBool("Show", true);
                    break;
                case ResourceType.Steel:
                    if (SteelAni == null) return;

                    CancelInvoke("ResetSteelAni");
                    Invoke("ResetSteelAni", 3);
                    SteelAni.SetBool("Show", true);
                    break;
                case ResourceType.Oil:
                    if (OilAni == null) return;

                    CancelInvoke("ResetOilAni");
                    Invoke("ResetOilAni", 3);
                    OilAni.SetBool("Show", true);
                    break;
                case ResourceType.Tombarthite:
                    if (XituAni == null) return;

                    CancelInvoke("ResetXiTuAni");
                    Invoke("ResetXiTuAni", 3);
                    XituAni.SetBool("Show", true);
                    break;
            }
        }

        /// <summary>
        /// Run by name through Invoke from ResourceFull.
        /// </summary>
        void ResetCanAni()
        {
            CanAni.SetBool("Show", false);
        }

        void ResetSteelAni()
        {
            SteelAni.SetBool("Show", false);
        }

        void ResetOilAni()
        {
            OilAni.SetBool("Show", false);
        }

        void ResetXiTuAni()
        {
            XituAni.SetBool("Show", false);
        }

        /// <summary>
        /// The push kind must be stored before Refresh, because the setters Refresh calls read it
        /// through SetInnerCityResourceTextView.
        /// </summary>
        private void ResourceUpdate(PushResourceType pushResourceType)
        {
            _pushResourceType = pushResourceType;
            Refresh();
        }

        private void ArmyDataUpdate()
        {
            Refresh();
        }

        private void TrapDataUpdate()
        {
            Refresh();
        }

        private void PlayerInfoUpdate()
        {
            Refresh();
        }

        /// <summary>
        /// If player data is not ready yet, this starts a waiting coroutine and returns. Each call
        /// made before the data is ready starts its own coroutine, and each of those ends with a
        /// full Refresh.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                StartCoroutine(DelayRefreshCoroutine());

                return;
            }

            if (PowerTxt != null)
            {
                // PowerTxt is rewritten, and the power score sent to the leaderboard, only when
                // the value differs from the last one seen.
                if (_lastPower != PlayerModel.PlayerData.GetPlayerInfo().Data.Power)
                {
                    _lastPower = PlayerModel.PlayerData.GetPlayerInfo().Data.Power;
                    PowerTxt.text = CommonUtils.Num_Thousands(_lastPower);
                    PlatformUtils.SendLeaderboard(_lastPower, "LEADERBOARD_POWER_ID");
                }


                // The kill count is checked only inside the PowerTxt block, so without a PowerTxt
                // no kill score is sent.
                if (_lastKillNumber != PlayerModel.PlayerData.GetPlayerInfo().Data.KillNumber)
                {
                    _lastKillNumber = PlayerModel.PlayerData.GetPlayerInfo().Data.KillNumber;
                    PlatformUtils.SendLeaderboard(_lastKillNumber, "LEADERBOARD_KILL_NUMBER_ID");
                }
            }

            if (CanTxt != null)
            {
                // The shown amount is the normal stock plus the protected stock, for example 1200
                // + 300 = 1500. RefreshLastResource adds up the same sum, so the popup's delta
                // matches the text.
                long num = PlayerModel.PlayerData.Can + PlayerModel.PlayerData.CanProtect;
                CanTxt.text = SetValue(num);
                RefreshLastResource(ResourceType.Can, PlayerModel.PlayerData);
            }

            if (SteelTxt != null)
            {
                long num = PlayerModel.PlayerData.Steel + PlayerModel.PlayerData.SteelProtect;
                SteelTxt.text = SetValue(num);
                RefreshLastResource(ResourceType.Steel, PlayerModel.PlayerData);
            }
            
            if (OilTxt != null)
            {
                long num = PlayerModel.PlayerData.Oil + PlayerModel.PlayerData.OilProtect;
                OilTxt.text = SetValue(num);
                RefreshLastResource(ResourceType.Oil, PlayerModel.PlayerData);
            }

            if (XituTxt != null)
            {
                long num = PlayerModel.PlayerData.Tombarthite + PlayerModel.PlayerData.TombarthiteProtect;
                XituTxt.text = SetValue(num);
                RefreshLastResource(ResourceType.Tombarthite, PlayerModel.PlayerData);
            }

            if (ProspetityText != null)
            {
                // SetColor just returns SetValue(count); the long.MaxValue argument does not
                // affect the text.
                ProspetityText.text = SetColor(PlayerModel.PlayerData.Prospetity, long.MaxValue);
                RefreshLastResource(ResourceType.Prospetity, PlayerModel.PlayerData);
            }

            if (ElectricText != null)
            {
                ElectricText.text = SetColor(PlayerModel.PlayerData.Electric, long.MaxValue);
                // RefreshLastResource has no Electric case, so nothing happens beyond the text
                // update.
                RefreshLastResource(ResourceType.Electric, PlayerModel.PlayerData);
            }



            if (TotalArmyNumValueText != null)
            {
                // The total army count comes from ArmyManager as an int and is formatted with the
                // int overload of SetValue.
                int num = ArmyManager.GetTotalArmyCount(PlayerModel.PlayerData);
                TotalArmyNumValueText.text = SetValue(num);
                RefreshLastTotalArmy(PlayerModel.PlayerData);
            }
            
            if (PopulationMaxTxt != null)
            {
                // The maximum-population text is always blanked.
                PopulationMaxTxt.text = string.Empty;
            }

            // CrashTxt and DiamondTxt both show CODPoint, formatted with thousands separators,
            // whereas the resources use CommonUtils.Num_K.
            if (CrashTxt != null)
            {
                CrashTxt.text = CommonUtils.Num_Thousands(PlayerModel.PlayerData.CODPoint);
            }

            if (DiamondTxt != null)
            {
                DiamondTxt.text = CommonUtils.Num_Thousands(PlayerModel.PlayerData.CODPoint);
            }

            if (MaterialWeaponTxt != null)
            {
                MaterialWeaponTxt.text = SetValue(PlayerModel.PlayerData.MaterialWeapon);
            }

            // RefreshWorker writes the worker text and also feeds LastWorkerValue, which can spawn
            // a popup.
            if (WorkerTxt != null)
            {
                RefreshWorker();
            }

            if (CampaignText != null)
            {
                CampaignText.text = CommonUtils.Num_Thousands(PlayerModel.PlayerData.CampaignPoint);
            }
        }

        string SetColor(long count, long maxcount)
        {
            return SetValue(count);
        }

        /// <summary>
        /// Narrows the long to int and hands it to the int overload, which formats with
        /// CommonUtils.Num_K.
        /// </summary>
        string SetValue(long value)
        {
            return SetValue((int)value);
        }

        string SetValue(int value)
        {
            return CommonUtils.Num_K(value);
        }

        /// <summary>
        /// Waits until player data is ready, then runs Refresh again from the top.
        /// </summary>
        private IEnumerator DelayRefreshCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }

            this.Refresh();
        }

        /// <summary>
        /// Sends a ReqBuildingProsperity request with no payload. The popup opens only when the
        /// reply arrives, with the reply bytes parsed into ResBuildingProsperity and passed to the
        /// window.
        /// </summary>
        private void OnProspetityButtonClick()
        {
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqBuildingProsperity, null, (byte[] bytes) =>
            {
                ResBuildingProsperity resBuildingProsperity = ResBuildingProsperity.Parser.ParseFrom(bytes);

                CODWindowManager.Instance.Open(UiViewEnum.ProsperityView, resBuildingProsperity, WindowLayer.Popup);
            });

        }

        /// <summary>
        /// Opens CityPowerView on the popup layer at once, with no delay.
        /// </summary>
        private void OnElectricButtonClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CityPowerView, null, WindowLayer.Popup);
        }

        /// <summary>
        /// Goes through SecondEvent, so the shop opens after Delaytime seconds, and taps made while
        /// one is pending are dropped.
        /// </summary>
        private void OnBuyDiamondButtonClick()
        {
            SecondEvent(OnBuyDiamondButtonEvent);
        }

        /// <summary>
        /// Opens DiamondShopView on the gift-package section.
        /// </summary>
        void OnBuyDiamondButtonEvent()
        {
            var data = new DiamondShopData()
            {
                Type = IapType.IapItemGiftPackage,
            };

            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data);
        }

        private void OnBuyGoldButtonClick()
        {
            SecondEvent(OnBuyGoldButtonEvent);
        }

        /// <summary>
        /// The window depends on the current CODPoint. At 0 or below, for example 0, it opens the
        /// diamond-buying shop; above that, for example 50, it opens DiamondExchangeView as a
        /// popup.
        /// </summary>
        void OnBuyGoldButtonEvent()
        {
            var point = PlayerModel.PlayerData.CODPoint;
            if (point <= 0)
            {
                var data = new DiamondShopData()
                {
                    Type = IapType.IapItemBuyDiamond,
                };
                CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data);
            }
            else
            {
                CODWindowManager.Instance.Open(UiViewEnum.DiamondExchangeView, null, WindowLayer.Popup);
            }
        }

        private void OnBuyResourcesClick()
        {
            SecondEvent(OnBuyResourcesEvent);
        }

        /// <summary>
        /// Records the chosen resource first, then goes through the same delayed path as the
        /// generic buy button.
        /// </summary>
        private void OnBuyCanResourcesClick()
        {
            _resourceType = ResourceType.Can;
            OnBuyResourcesClick();
        }

        private void OnBuySteelResourcesClick()
        {
            _resourceType = ResourceType.Steel;
            OnBuyResourcesClick();
        }

        private void OnBuyOilResourcesClick()
        {
            _resourceType = ResourceType.Oil;
            OnBuyResourcesClick();
        }

        private void OnBuyTombarthiteResourcesClick()
        {
            _resourceType = ResourceType.Tombarthite;
            OnBuyResourcesClick();
        }

        /// <summary>
        /// _resourceType is read only when the delay ends. If Can and then Steel are tapped within
        /// the delay, the second tap is dropped by SecondEvent but has already set Steel, so the
        /// Steel view opens.
        /// </summary>
        void OnBuyResourcesEvent()
        {
            SelectItemParam selectItemParam = new SelectItemParam();
            selectItemParam.SelectItemType = SelectItemType.ResourceItem;
            selectItemParam.ResourceType = _resourceType;

            // Plays the resource-interface sound before the window opens.
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterResourceInterface.ToString());

            CODWindowManager.Instance.Open(UiViewEnum.ResourceView, selectItemParam);
        }

        /// <summary>
        /// Shows a localized "unavailable" float tip instead of opening a window.
        /// </summary>
        private void OnBuyStrengthButtonClick()
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
        }

        void OnBuyStrengthButtonEvent()
        {
            CODWindowManager.Instance.Open(UiViewEnum.EnergyChargeView);
        }
        /// <summary>
        /// _act holds the action waiting for the delay, and _cor is the pending coroutine; while
        /// _cor is non-null, new requests are ignored.
        /// </summary>
        System.Action _act;
        Coroutine _cor = null;
        [SerializeField]
        protected float Delaytime = 0.5f;
        /// <summary>
        /// Starts at most one delayed action at a time. A call made while _cor is set is dropped
        /// rather than queued. The coroutine runs through Utility.UtilityStartCoroutine rather than
        /// this component's StartCoroutine.
        /// </summary>
        void SecondEvent(System.Action act)
        {
            if (_cor != null) return;
            _act = act;
            _cor = Utility.UtilityStartCoroutine(TimeEvent());
        }

        /// <summary>
        /// With the default 0.5 s, taps at 0 s and 0.3 s run the action once, at 0.5 s. _cor is
        /// cleared only after the action runs, so a tap at 0.6 s starts a new delay.
        /// </summary>
        IEnumerator TimeEvent()
        {
            yield return new WaitForSeconds(Delaytime);
            _act();
            _cor = null;
        }

        /// <summary>
        /// Goes through the property, so an increase in army count shows a popup.
        /// </summary>
        void RefreshLastTotalArmy(PlayerData playerData)
        {
            LastTotalArmyNumValue = ArmyManager.GetTotalArmyCount(playerData);
        }

        /// <summary>
        /// Each case returns early when its text is missing, so no popup is created without a text
        /// to parent it to.
        /// </summary>
        void RefreshLastResource(ResourceType resourceType, PlayerData playerData)
        {
            switch (resourceType)
            {
                case ResourceType.Can:
                    if (CanTxt == null) return;
                    LastCanValue = playerData.Can + playerData.CanProtect;
                    break;
                case ResourceType.Steel:
                    if (SteelTxt == null) return;
                    LastSteelValue = playerData.Steel + playerData.SteelProtect;
                    break;
                case ResourceType.Oil:
                    if (OilTxt == null) return;
                    LastOilValue = playerData.Oil + playerData.OilProtect;
                    break;
                case ResourceType.Tombarthite:
                    if (XituTxt == null) return;
                    LastTombarthiteValue = playerData.Tombarthite + playerData.TombarthiteProtect;
                    break;
                case ResourceType.Prospetity:
                    if (ProspetityText == null) return;
                    LastProspetityValue = playerData.Prospetity;
                    break;
            }
        }

        /// <summary>
        /// Nothing happens for building-collection pushes. Otherwise the prefab is loaded on every
        /// call, and a popup is created only if the load succeeds and the text is active in the
        /// hierarchy. The popup is added as the text's last child, moved 30 units down, given the
        /// old value, the new value and whether the value rose, and recorded for cleanup. The debug
        /// log is written even when no popup was created.
        /// </summary>
        private void SetInnerCityResourceTextView(long lastValue, long currentValue, Text txtTrans, string uiName)
        {
            if (_pushResourceType == PushResourceType.BuildingRec)
            {
                return;
            }

            var uiPrefab = CODAssetManager.Load<GameObject>(uiName);
            GameObject instance = null;
            if (uiPrefab != null && txtTrans.gameObject.activeInHierarchy)
            {
                instance = Utility.AddChildGameObjectAsLastSibling(uiPrefab, txtTrans.rectTransform);
                instance.transform.localPosition = new Vector3(0, -30, 0);
                var innerCityValueTextModelView = instance.GetComponent<InnerCityResourceTextModelView>();
                innerCityValueTextModelView.SetData(lastValue, currentValue, currentValue > lastValue);

                _tempInnerInnerCityResourceTextViewList.Add(instance);
            }

            EDebug.LogFormat("SetInnerCityResourceTextView > currentVal: {0}, lastValue: {1}, text: {2}", currentValue, lastValue, txtTrans.name);
        }

        /// <summary>
        /// Entries may already be destroyed, so null ones are skipped; the list is emptied either
        /// way.
        /// </summary>
        private void ClearInnerCityResourceTextViewList()
        {
            foreach (var gameObject in _tempInnerInnerCityResourceTextViewList)
            {
                if (gameObject != null)
                {
                    Destroy(gameObject);
                }
            }

            _tempInnerInnerCityResourceTextViewList.Clear();
        }

        /// <summary>
        /// Prosperity, power and population are not seeded here, so their first change after
        /// enabling compares against their previous field values.
        /// </summary>
        private void InitLastResourceValue(PlayerData playerData)
        {
            _lastCanValue = playerData.Can + playerData.CanProtect;
            _lastSteelValue = playerData.Steel + playerData.SteelProtect;
            _lastOilValue = playerData.Oil + playerData.OilProtect;
            _lastTombarthiteValue = playerData.Tombarthite + playerData.TombarthiteProtect;
            // The worker total comes from WorkerManager, using the same source as RefreshWorker.
            _lastWorkerValue = WorkerManager.GetTotalWorkerNum(PlayerModel.PlayerData);
            _lastTotalArmyNumValue = ArmyManager.GetTotalArmyCount(playerData);
        }
		
		/// <summary>
		/// The int parameter with a default lets this method subscribe to RefreshWorkerAction; the
		/// argument itself is ignored.
		/// </summary>
		private void RefreshWorker(int data = 0)
		{
            if (WorkerTxt == null) return;
            // The total is read twice: once for the text and once for the popup baseline.
            WorkerTxt.text = WorkerManager.GetTotalWorkerNum(PlayerModel.PlayerData).ToString();
            LastWorkerValue = WorkerManager.GetTotalWorkerNum(PlayerModel.PlayerData);
        }

        /// <summary>
        /// Opens SelectItemView for campaign points with NeedResourceNum set to 0. Unlike the shop
        /// buttons, it opens immediately, without the SecondEvent delay.
        /// </summary>
        private void OnBuyCampaignButtonClick()
        {
            SelectItemParam selectItemParam = new SelectItemParam()
            {
                SelectItemType = SelectItemType.OtherResourceItem,
                ResourceType = ResourceType.CampaignPoint,
                NeedResourceNum = 0,
            };

            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectItemParam);
        }
    }

}
