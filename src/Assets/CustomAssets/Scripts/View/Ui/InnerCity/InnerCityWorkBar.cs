/*
 * Timer bar over a building that shows the time left on a running job and its progress, and offers
 * a speed-up action. SetData stores the start and end times and sets the label; from then on
 * Update redraws every frame, and the object destroys itself once the server time reaches the end.
 * The action button either sends a free building speed-up or opens the speed-item selection
 * window, depending on BarType. Times are server milliseconds and are divided by 1000 wherever
 * seconds are needed.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityWorkBar : MonoBehaviour
    {
        [SerializeField] protected Image Img;
        [SerializeField] protected Text Txt;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Button ActionBtn;
        [SerializeField] protected GameObject FreeTime;
        /// <summary>
        /// Update does nothing until SetData has run.
        /// </summary>
        private bool _hasdata;
        private long _starttime;
        private long _endtime;
        /// <summary>
        /// Set only while still zero or below, so later SetData calls keep the first duration and
        /// progress stays measured against the first start and end.
        /// </summary>
        private long _totalTime;
        private WorkBarType _type;
        private BuildingBaseModelView _building;
        /// <summary>
        /// True labels the bar with the given name and level; false picks a fixed label from
        /// BarType.
        /// </summary>
        private bool _isUpgrade=true;
        /// <summary>
        /// Decides both the label when _isUpgrade is false and what the action button does, so it
        /// should be set before SetData.
        /// </summary>
        public WorkBarType BarType
        {
            get { return _type; }
            set { _type = value; }
        }
        public void OnEnable() {
            ActionBtn.onClick.AddListener(OnActionBtnClick);
        }
        public void OnDisable() {
            ActionBtn.onClick.RemoveListener(OnActionBtnClick);
        }

        public void SetIsUpgrade(bool isUpgrade)
        {
            _isUpgrade = isUpgrade;
        }

        public void SetData(long starttime, long endtime,string name="",int level = 0) {
            _starttime = starttime;
            _endtime = endtime;
            _hasdata = true;
            // With start 1000 and end 61000, the total becomes 60000; a later call with end 31000
            // still keeps 60000.
            if (_totalTime <= 0) {
                _totalTime = _endtime - _starttime;
            }

            if (_isUpgrade)
            {
                if (level>0)
                {
                    // A level above 0 adds a localized level prefix before the name; a level of 0
                    // shows the name alone.
                    NameTxt.text = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil.GetString("UI_City_Text_Lv_Building", level.ToString()) + name;
                }
                else
                {
                    NameTxt.text = name;
                }
            }
            else
            {
                // Other types, such as Building, leave NameTxt unchanged when _isUpgrade is false.
                if (_type == WorkBarType.Train)
                {
                    NameTxt.text = LangUtil.GetString("UI_Army_Text_Training");
                }
                else if (_type == WorkBarType.Technology)
                {
                    NameTxt.text = LangUtil.GetString("UI_Alliance_Technology_Researching");       
                }
                else if (_type == WorkBarType.Heal)
                {
                    NameTxt.text = LangUtil.GetString("UI_Alliance_Help_Detail_Healing"); 
                }
            }
            
            // Draws at once, so the text is right before the first Update; an end time already
            // passed destroys the bar here.
            ShowWorld();
        }

        public void SetSprite(string str) {
            Img.sprite = CODAssetManager.Load<Sprite>(str);
            // Resizes the image to the loaded sprite's own pixel size.
            Img.SetNativeSize();
        }
        
        public void SetColor(Color cor) {
            Img.color = cor;
        }

        public void SetBuildingData(BuildingBaseModelView building) {
            _building = building;
        }

        void Update() {
            if (_hasdata) {
                ShowWorld();
            }
        }

        private void ShowWorld() {
            long now = Utility.GetServerTime();
            // Once the end is reached, the bar removes itself and returns before touching the text
            // or the slider.
            if (_endtime <= now) {
                Destroy(gameObject);
                return;
            }

            // Milliseconds are rounded up to whole seconds: 1500 ms left shows 2 seconds.
            int time = Mathf.CeilToInt((_endtime - now) / 1000f);
            if (time < 0) {
                time = 0;
            }

            Txt.text = Utility.FormatTimeFromSeconds(time);

            // Elapsed time is the total minus what is left; with total 60000 and 15000 left, the
            // slider reads 45000 / 60000 = 0.75.
            long length = _totalTime - (_endtime - Foundation.Common.Utility.GetServerTime());
            Bar.value = length/(float)_totalTime;
        }

        private void OnActionBtnClick()
        {
            switch (BarType)
            {
                case WorkBarType.Building:
                    // Each timestamp is truncated to seconds on its own before subtracting; an end
                    // of 125900 and a now of 100100 give 125 − 100 = 25.
                    int timeLeft = (int)(_building.EndTime /1000) -
                                   (int)(Foundation.Common.Utility.GetServerTime() / 1000);
                    // Strictly below the free threshold, the speed-up is sent as free with zero
                    // costs, and no window opens.
                    if (timeLeft < PlayerModel.PlayerData.BuildBaseFreeTime)
                    {
                        var type= NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
                        PlayerNetManager.NotifyBuildingSpeedUp(_building.Id, type, 0, 0);
                    }
                    else
                    {
                        // The selection window gets the building's id and its start, end and total
                        // times in seconds.
                        var param = new ItemSpeedOpen();
                        param.Id = _building.Id;
                        param.Sender = SpeedUpSender.Building;
                        param.SpeedItemType = SpeedItemType.Building;
                        param.ExchangeType = ExchangeType.ExchangeBuildTime;
                        param.EndTime = (int)(_building.EndTime / 1000);
                        param.StartTime = (int)(_building.StartTime / 1000);
                        param.TotalTime = (int)(_building.TotalTime / 1000);
                        var selectData = new SelectItemParam();
                        selectData.SelectItemType = SelectItemType.SpeedItem;
                        selectData.CurrentSpeedData = param;
                        CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectData,Foundation.UI.WindowLayer.Window,Foundation.UI.WindowAni.DefaultOpen, true);
                    }
                    break;
                // Research bars have no action.
                case WorkBarType.Technology:
                    break;
                case WorkBarType.Train:
                    var armyQueues = PlayerModel.PlayerData.GetArmyQueueListFromBuildingUid(_building.Id);
                    // Needs the building to be working and at least one queue; only the first
                    // queue in the list is sped up.
                    if (_building.Working && armyQueues != null && armyQueues.Count > 0)
                    {
                        ArmyQueueInfo armyQueue = armyQueues[0];
                        var param = new ItemSpeedOpen();
                        param.EndTime = (int)(armyQueue.EndTime/1000);
                        param.StartTime = (int)(armyQueue.StartTime/1000);
                        param.TotalTime = armyQueue.TotalTime/1000;
                        param.Sender = SpeedUpSender.SoldierProduction;
                        param.SpeedItemType = SpeedItemType.Army;
                        param.ExchangeType = ExchangeType.ExchangeProductTime;
                        param.Id = armyQueue.Id;
                        var selectData = new SelectItemParam();
                        selectData.SelectItemType = SelectItemType.SpeedItem;
                        selectData.CurrentSpeedData = param;
                        CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectData, Foundation.UI.WindowLayer.Window, Foundation.UI.WindowAni.DefaultOpen, true);
                    }
                    break;
            }
        }
    }
}
