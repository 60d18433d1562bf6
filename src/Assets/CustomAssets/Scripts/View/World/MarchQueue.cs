/*
 * Shows one march as an entry in the march queue panel. SetMarchInfo stores the march, activates
 * the object and sets the buttons, position text and icon for its MarchState once. Update then
 * refreshes the countdown and progress slider every frame from server time. When the march is
 * null, or a returning march has passed its end time, Update hides the object and posts
 * OnMarchQueueDelete; hiding also runs OnDisable, which removes the button listeners OnEnable
 * added. Button handlers send recall, alliance recall, rally info and speed-up requests, or post
 * an event that moves the map to the march.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class MarchQueue :MonoBehaviour
    {
        /// <summary>
        /// UI references wired in the inspector. UpdateView shows and hides the four action buttons
        /// per state, while ToMarchButton keeps whatever visibility the prefab gives it.
        /// </summary>
        [SerializeField] protected Text PosText;
        [SerializeField] protected Text TimeText;
        [SerializeField] protected Button SpeedUpButton;
        [SerializeField] protected Image TypeIcon;
        [SerializeField] protected Slider TimeSlider;
        [SerializeField] protected Button ReturnButton;
        [SerializeField] protected Button AllianceReturnButton;
        [SerializeField] protected Button AllianceMassInfoButton;
        [SerializeField] protected Button ToMarchButton;
        
        /// <summary>
        /// Set through SetMarchInfo. Update reads it every frame and treats null as a finished
        /// march.
        /// </summary>
        public MarchInfo CurrentMarch;
        public static Action<string> MarchQueueFinishedAction;
        
        public void Update()
        {
            float rate = 0.0f; 
            // totalTime is handled as milliseconds: the rate below multiplies the remaining
            // seconds by 1000 before comparing.
            float totalTime = CurrentMarch != null ? CurrentMarch.TotalTime : 0f;
            // Only a GoBack march ends by time alone. Other states stay visible past EndTime with
            // the countdown clamped to 0. Deactivating the object stops Update, so the delete
            // event is posted once per hide.
            if (CurrentMarch == null || (CurrentMarch.EndTime < Utility.GetServerTime() && CurrentMarch.MarchState==MarchState.GoBack) )
            {
                this.gameObject.SetActive(false);
                //发送新消息，队列已经删除
                Utility.SafePostEvent(EventHelper.OnMarchQueueDelete);
            }
            else
            {
                // EndTime and server time are handled as milliseconds here; dividing by 1000 gives
                // the remaining seconds.
                var timeLong = (CurrentMarch.EndTime - Utility.GetServerTime())/1000;
                // A collecting march with collect data shows the time left on the collection
                // instead, and the collection's total length replaces TotalTime for the slider.
                if (CurrentMarch.MarchState == MarchState.Collect && CurrentMarch.MarchCollect!=null)
                {
                    timeLong = CurrentMarch.GetLeftCollectTime() / 1000;
                    totalTime = CurrentMarch.GetCollectTotalTime(); 
                }
                if (timeLong < 0)
                {
                    timeLong = 0;
                }
                
                // During battle the slider is pinned full and the text shows the combat label
                // instead of a countdown.
                if (CurrentMarch.MarchState == MarchState.Battle)
                {
                    TimeText.text = LangUtil.GetString("IDS_World_Status_Combat");
                    TimeSlider.value = 1;
                }
                else
                {
                    TimeText.text = CommonUtils.SecondToString((int)timeLong);
                    if (totalTime > 0)
                    {
                        // Example: a totalTime of 60000 with 15 s left gives (60000 - 15000) /
                        // 60000 = 0.75. A zero or negative total shows full progress.
                        rate = (totalTime - timeLong*1000f) / totalTime;
                    }
                    else
                    {
                        rate = 1.0f;
                    }

                    TimeSlider.value = rate;
                }
            }

        }
        
        /// <summary>
        /// Activating before UpdateView runs OnEnable if the object was inactive, so the button
        /// listeners are attached by the time the panel shows.
        /// </summary>
        public void SetMarchInfo(MarchInfo marchInfo)
        {
            CurrentMarch = marchInfo;
            this.gameObject.SetActive(true);
            UpdateView();
        }

        /// <summary>
        /// Runs once per SetMarchInfo, not every frame, so button states and text stay as set until
        /// the next call. States without a case leave buttons and text as they were and get the
        /// airplane icon.
        /// </summary>
        private void UpdateView()
        {
            string iconName = "icon_airplane";
            switch (CurrentMarch.MarchState)
            {
                case MarchState.GoOut:
                {
                    ReturnButton.gameObject.SetActive(false);
                    AllianceMassInfoButton.gameObject.SetActive(false);
                    AllianceReturnButton.gameObject.SetActive(false);
                    SpeedUpButton.gameObject.SetActive(true);
                    SpeedUpButton.interactable = true;
                    // The target's To.X and To.Z fill the coordinates in the moving label.
                    PosText.text = LangUtil.GetString("UI_World_Info_Moving", CurrentMarch.To.X.ToString(), CurrentMarch.To.Z.ToString());

                    iconName = "icon_airplane";
                    
                    //检查是否是打巢穴出征英雄
                    if (CurrentMarch.MarchId == PlayerModel.PlayerData._giveHeroSimulateId)
                    {
                        // This turns off the speed-up button that was just shown above, so a march
                        // with this id ends up with no speed-up.
                        SpeedUpButton.gameObject.SetActive(false);
                    }
                        
                    break;
                }
                case MarchState.Battle:
                {
                    // Battle changes no button visibility. Buttons keep whatever visibility the
                    // previous state gave them and are only made non-clickable if currently shown.
                    if (ReturnButton.gameObject.activeSelf)
                    {
                        ReturnButton.interactable = false;
                    }

                    AllianceMassInfoButton.gameObject.SetActive(false);
                    AllianceReturnButton.gameObject.SetActive(false);

                    if (SpeedUpButton.gameObject.activeSelf)
                    {
                        SpeedUpButton.interactable = false;
                    }

                    PosText.text = LangUtil.GetString("UI_World_Info_Attacking", CurrentMarch.To.X.ToString(), CurrentMarch.To.Z.ToString());
                    
                        
                    iconName = "icon_airplane";
                    break;
                }
                    
                case MarchState.GoBack:
                {
                    AllianceMassInfoButton.gameObject.SetActive(false);
                    ReturnButton.gameObject.SetActive(false);
                    AllianceReturnButton.gameObject.SetActive(false);
                    SpeedUpButton.gameObject.SetActive(true);
                    if (SpeedUpButton.gameObject.activeSelf)
                    {
                        SpeedUpButton.interactable = true;
                    }

                    PosText.text = LangUtil.GetString("UI_World_Info_Returning");
                        
                    iconName = "icon_airplane";
                    break;
                }
                case MarchState.Collect:   //采集形式的行军
                {
                    AllianceMassInfoButton.gameObject.SetActive(false);
                    AllianceReturnButton.gameObject.SetActive(false);
                    ReturnButton.gameObject.SetActive(true);
                    ReturnButton.interactable = true;
                    SpeedUpButton.gameObject.SetActive(false);
                    PosText.text = LangUtil.GetString("UI_World_Info_Collecting");
                    // Resource types without a case keep the airplane icon.
                    switch (CurrentMarch.MarchCollect.ResType)
                    {
                        case ResourceType.Can:
                            iconName = "icon_FoodManufacturer";
                            break;
                        case ResourceType.Oil:
                            iconName = "icon_refinery";
                            break;
                        case ResourceType.Steel:
                            iconName = "icon_SteelPlant";
                            break;
                        case ResourceType.Tombarthite:
                            iconName = "icon_tombarthite";
                            break;
                    }

                    break;
                }
                // Both rally waiting states show only the rally info button and take their text
                // from MarchStateShow.
                case MarchState.MassWait:
                case MarchState.MassJoinWait:
                {
                    AllianceMassInfoButton.gameObject.SetActive(true);
                    AllianceReturnButton.gameObject.SetActive(false);
                    ReturnButton.gameObject.SetActive(false);
                    SpeedUpButton.gameObject.SetActive(false);
                    SetAllianceText(CurrentMarch.MarchStateShow);
                    break;
                }
                    
                // Waiting on support shows only the alliance recall button.
                case MarchState.SupportWait:
                {
                    AllianceMassInfoButton.gameObject.SetActive(false);
                    AllianceReturnButton.gameObject.SetActive(true);
                    ReturnButton.gameObject.SetActive(false);
                    SpeedUpButton.gameObject.SetActive(false);
                    SetAllianceText(CurrentMarch.MarchStateShow);
                    break;
                }
            }
            
            TypeIcon.sprite = CODAssetManager.Load<Sprite>(iconName);
        }

        /// <summary>
        /// Sets PosText from the finer-grained display state. Battle, GoOut and MassGoOut build a
        /// coordinate string and return early; the other listed values pick a key for the shared
        /// lookup at the end. Any unlisted value reaches that lookup with string.Empty as the key.
        /// </summary>
        private void SetAllianceText(MarchInfo.Types.MarchStateShow stateShow)
        {
            string tempKey = string.Empty;
            switch (stateShow)
            {
                case MarchInfo.Types.MarchStateShow.Battle:
                    PosText.text = LangUtil.GetString("UI_World_Info_Attacking", CurrentMarch.To.X.ToString(), CurrentMarch.To.Z.ToString());
                    return;
                case MarchInfo.Types.MarchStateShow.Build:
                    tempKey = "UI_World_Info_Building";
                    break;
                case MarchInfo.Types.MarchStateShow.Collect:
                    tempKey = "UI_World_Info_Collecting";
                    break;
                case MarchInfo.Types.MarchStateShow.Demolish:
                    tempKey = "IDS_Alliance_Building_Demolish";
                    break;
                case MarchInfo.Types.MarchStateShow.Mass:
                    tempKey = "UI_World_Info_Assembling";
                    break;
                case MarchInfo.Types.MarchStateShow.Station:
                    tempKey = "UI_World_Info_Stationed";
                    break;
                case MarchInfo.Types.MarchStateShow.GoOut:
                    PosText.text = LangUtil.GetString("UI_World_Info_Moving", CurrentMarch.To.X.ToString(), CurrentMarch.To.Z.ToString());
                    return;
                case MarchInfo.Types.MarchStateShow.Back:
                    tempKey = "UI_World_Info_Returning";
                    break;
                case MarchInfo.Types.MarchStateShow.MassGoOut:
                    PosText.text = LangUtil.GetString("UI_World_Info_Moving", CurrentMarch.To.X.ToString(), CurrentMarch.To.Z.ToString());
                    return;
            }
            PosText.text = LangUtil.GetString(tempKey);
        }

        /// <summary>
        /// Each AddListener here is paired with a RemoveListener in OnDisable, so re-enabling the
        /// panel does not stack duplicate handlers.
        /// </summary>
        protected void OnEnable()
        {
            SpeedUpButton.onClick.AddListener(SpeedUpClick);
            ReturnButton.onClick.AddListener(OnReturnClick);
            AllianceReturnButton.onClick.AddListener(OnAllianceReturnClick);
            AllianceMassInfoButton.onClick.AddListener(CheckAllianceInfo);
            ToMarchButton.onClick.AddListener(OnToMarchClick);
        }
        
        protected void OnDisable()
        {
            SpeedUpButton.onClick.RemoveListener(SpeedUpClick);
            ReturnButton.onClick.RemoveListener(OnReturnClick);
            AllianceReturnButton.onClick.RemoveListener(OnAllianceReturnClick);
            AllianceMassInfoButton.onClick.RemoveListener(CheckAllianceInfo);
            ToMarchButton.onClick.RemoveListener(OnToMarchClick);
        }

        private void CheckAllianceInfo()
        {
            long marchId;
            // When MassMainMarchId is nonzero, the request is made for that main march instead of
            // for this march's own id.
            if (CurrentMarch.MassMainMarchId != 0)
            {
                marchId = CurrentMarch.MassMainMarchId;
            }
            else
            {
                marchId = CurrentMarch.MarchId;
            }
            // The reply bytes are passed to GetMsgBack.
            PlayerNetManager.GetAllianceMarchInfo(marchId, GetMsgBack);
        }
        
        private void GetMsgBack(byte[] data)
        {
            // Parses the reply as ResMarchMassInfo and opens the alliance aggregation window with
            // it on the Window layer.
            var resMarchInfo = ResMarchMassInfo.Parser.ParseFrom(data);
            CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationView, resMarchInfo,WindowLayer.Window,WindowAni.DefaultOpen, true);
        }

        private void OnAllianceReturnClick()
        {
            PlayerNetManager.AllianceMarchReCall(CurrentMarch.MarchId);
        }

        private void OnToMarchClick()
        {
            EDebug.Log("OnToMarchClick");
            // Hands the current march to whatever listens for WorldMapView.ClickMarchArmy.
            Utility.SafePostEvent(WorldMapView.ClickMarchArmy,CurrentMarch);
        }
        
        /// <summary>
        /// Recall asks for confirmation first. Only the confirm action runs OnReturnMarch, which
        /// sends the recall for this march's id.
        /// </summary>
        private void OnReturnClick()
        {
            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
            messageBoxInfo.Contents = LangUtil.GetString("IDS_World_Troop_Return");
            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageBoxInfo.ConfirnAction = OnReturnMarch;
            messageBoxInfo.Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention");
            messageBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            messageBoxInfo.CancelAction = cancelFun;
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }

        void cancelFun()
        {
        }

        void OnReturnMarch()
        {
            PlayerNetManager.ReturnMarch(CurrentMarch.MarchId);
        }

        void SpeedUpClick()
        {
            EDebug.Log("SpeedUpClick");
            // Speed-up is delegated with the whole march object rather than just its id.
            CommonViewUtil.MarchQueueSpeedUp(CurrentMarch);
        }

        private void Empty()
        { }
    }
}
