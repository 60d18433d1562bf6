/*
 * Shows the city wall's defense value and fire state, and lets the player put out a fire or add
 * defense through server requests. InitData runs on every Refresh. It reads the model view's
 * defense info and the first city-defence table row, moves the city camera to a fixed spot, and
 * chooses which boards, texts and slider colour to show. That choice depends on whether the wall
 * is burning and whether defense is below the maximum. InitData also sets burnFlag and
 * addDefenseFlag, which Update then uses each frame to count down the fire, project the falling
 * defense value and refresh the add-defense cooldown. OnEnable and OnDisable pair the button and
 * EventHelper subscriptions, and OnDisable also puts the camera back.
 */
using System;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;

namespace CustomAssets.Scripts.View.Ui.CityWallView
{
    public class CityWallView : Window<CityWallModelView>
    {
        [SerializeField]
        protected Text RepairValue;

        [SerializeField]
        protected Slider DefenseSlider;
       

        [SerializeField]
        protected Text DefenseValText;

        [SerializeField]
        protected Button InfoButton;

        [SerializeField]
        protected GameObject NormalInfoBoard;

        [SerializeField]
        protected GameObject DangerInfoBoard;

        [SerializeField]
        protected Button PutOutFireBtn;

        [SerializeField]
        protected Button AddDefenseValBtn;

        [SerializeField]
        protected Text FireOffForAddDefenseText;

        [SerializeField]
        protected Text FireOnForAddDefenseText;

        [SerializeField]
        protected Text FireOffForPutOutFireText;

        [SerializeField]
        protected Text FireOnForPutOutFireText;

        [SerializeField]
        protected Text NormalStateForAddDefenseBtn;

        [SerializeField]
        protected GameObject UsedStateForAddDefenseBtn;

        [SerializeField]
        protected GameObject CityCamera;

        [SerializeField]
        protected Text ResetTimeText;

        [SerializeField]
        protected Text GoldNum;

        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Text DangerInfoText;

        [SerializeField]
        protected Text AddDefenseTitleText;

        [SerializeField]
        protected GameObject EffectWarning;

        protected Coroutine _cor;


        /// <summary>
        /// First row of the city-defence table, read for the put-out-fire gold cost, the repair
        /// amount and the repair cooldown.
        /// </summary>
        private CityDefence _gdsData;

        /// <summary>
        /// Defense info from the model view; Update lowers its BurningLeftTime in place while the
        /// fire runs.
        /// </summary>
        private CityWallDefenseInfo _info;
        /// <summary>
        /// _endTime is the server time when the fire ends, and _startTime is the server time when
        /// InitData ran; the projected defense value is measured from _startTime.
        /// </summary>
        private long _endTime;
        private long _startTime;
        /// <summary>
        /// Starts as a server time, then counts frame time since the last text redraw, which
        /// throttles Update's redraws.
        /// </summary>
        private long _lastUpdateTime;
        private bool burnFlag;
        private bool addDefenseFlag;
        private int maxVal;
        /// <summary>
        /// Camera position saved before the view moves the camera; _camMoved keeps later refreshes
        /// from overwriting it with the moved position, and OnDisable restores it and clears the
        /// flag.
        /// </summary>
        private Vector3 _originCamPos;
        private bool _camMoved;

        protected override void Refresh(object dataChangedInfos = null)
        {
            InitData();
        }

        public void InitData()
        {
            maxVal = CityWallManager.GetCurrentMaxDefenseVal(PlayerModel.PlayerData);
            _gdsData = GdsManager.Instance.GetGds<GdsCityDefence>().GetItemById(1);
            _info = ModelView.cityWallDefenseInfo;
            // The serialized CityCamera reference is replaced by a lookup by object name on every
            // refresh.
            CityCamera = GameObject.Find("CityScene Main Camera");
            if (!_camMoved)
            {
                _originCamPos = CityCamera.transform.position;
                _camMoved = true;
            }
            // Fixed position the camera is moved to while the view is open.
            CityCamera.transform.position = new Vector3(11f, 17f, -21f);
            // BurningLeftTime is added to server time, so it uses the same units. With 0 left,
            // _endTime equals _startTime and the countdown ends on the first Update.
            _endTime = Utility.GetServerTime() + _info.BurningLeftTime;
            _startTime = Utility.GetServerTime();
            _lastUpdateTime = _startTime;

            GoldNum.text = _gdsData.OutfireGold.ToString();
            NormalStateForAddDefenseBtn.text = LangUtil.GetString("Button_AddDefenceValue");
            // Derived from the burn speed: a BurningSpeed of 0.002 gives 1 / 2 = 0.5 for the text.
            var burnSpeedPercent = 1f/ (_info.BurningSpeed * 1000f) ;
            FireOnForAddDefenseText.text = LangUtil.GetString("Des_BurningStatus",burnSpeedPercent.ToString());
            // RepairCDTime is divided by 60000 with integer division, so 1800000 gives 30, and the
            // result is formatted into the text.
            FireOffForAddDefenseText.text = LangUtil.GetString("Des_AddDefenceValue",(_gdsData.RepairCDTime / 60000).ToString());
            FireOffForPutOutFireText.text = LangUtil.GetString("Des_Outfire");
            
            DefenseSlider.maxValue = maxVal;
            DefenseSlider.minValue = 0;
            // The slider shows the value as rounded up by ShowDefenseVal, against a maximum of
            // maxVal.
            DefenseSlider.value = ShowDefenseVal(_info.DefenseVal);
            RepairValue.text = _gdsData.RepairOnce.ToString();


      


            if (_info.DefenseVal < maxVal)
            {
                
                DangerInfoText.gameObject.SetActive(true);
            }
            else
            {
                DangerInfoText.gameObject.SetActive(false);
            }

            // There are three states. Burning shows the danger board with fire texts, a red slider
            // and the warning effect. Not burning but below max shows the danger board with repair
            // texts. At full defense only the normal board is shown.
            if (_info.BurningLeftTime > 0)
            {
                DangerInfoBoard.SetActive(true);
                NormalInfoBoard.SetActive(false);
                FireOnForAddDefenseText.gameObject.SetActive(true);
                FireOnForPutOutFireText.gameObject.SetActive(true);
                FireOffForAddDefenseText.gameObject.SetActive(false);
                FireOffForPutOutFireText.gameObject.SetActive(false);
                PutOutFireBtn.gameObject.SetActive(true);
                FireOnForAddDefenseText.text = LangUtil.GetString("Des_BurningStatus", burnSpeedPercent.ToString());
                DefenseValText.text = string.Format("<size='50'><color=#ffffff>{0}</color></size>/{1}", ShowDefenseVal(_info.DefenseVal), maxVal);
               
                DefenseSlider.fillRect.transform.GetComponent<Image>().color = Color.red;
                EffectWarning.SetActive(true);
                DangerInfoText.text = LangUtil.GetString("Des_CityDefence_Burning");

                AddDefenseTitleText.text = LangUtil.GetString("Title_BurningStatus");
                
            }
            else
            {
                DefenseSlider.fillRect.transform.GetComponent<Image>().color = Color.white;
                EffectWarning.SetActive(false);
                DangerInfoText.text = LangUtil.GetString("Des_CityDefence_Outfire");
                if (_info.DefenseVal < maxVal)
                {
                    DangerInfoBoard.SetActive(true);
                    NormalInfoBoard.SetActive(false);
                    FireOnForAddDefenseText.gameObject.SetActive(false);
                    FireOnForPutOutFireText.gameObject.SetActive(false);
                    FireOffForAddDefenseText.gameObject.SetActive(true);
                    FireOffForPutOutFireText.gameObject.SetActive(true);
                    PutOutFireBtn.gameObject.SetActive(false);
                    DefenseValText.text = string.Format("<size='50'><color=#ffffff>{0}</color></size>/{1}", ShowDefenseVal(_info.DefenseVal), maxVal);
                    AddDefenseTitleText.text = LangUtil.GetString("Title_AddDefenceValue");
                }
                else
                {
                    DangerInfoBoard.SetActive(false);
                    NormalInfoBoard.SetActive(true);
                    DefenseValText.text = string.Format("<size='50'><color=#ffffff>{0}</color></size>/{1}", ShowDefenseVal(_info.DefenseVal), maxVal);
                }
            }

            // These flags are only ever set to true here. Update clears burnFlag when the fire
            // ends, and addDefenseFlag is cleared only when _info is null in
            // RefreshAddDefenseState.
            if (_info.BurningLeftTime > 0)
            {
                burnFlag = true;
            }

            if (_info.DefenseVal < maxVal)
            {
                addDefenseFlag = true;
            }
        }

        /// <summary>
        /// Switches the add-defense button between two states by comparing _info.ResetTime with
        /// server time. On cooldown it shows a minute:second countdown and is disabled; otherwise
        /// it shows its normal label and is enabled.
        /// </summary>
        public void RefreshAddDefenseState()
        {

            if (_info == null)
            {
                Close();
                addDefenseFlag = false;
            }

            long time = Utility.GetServerTime();

            if (_info.ResetTime > time)
            {
                NormalStateForAddDefenseBtn.gameObject.SetActive(false);
                UsedStateForAddDefenseBtn.SetActive(true);
                // restTime is whole seconds, so 125 s gives minute 2 and second 5, shown as "2:5"
                // with no zero padding; minutes wrap at 60.
                long restTime = (_info.ResetTime - time) / Utility.MlSecondsPerSecond;
                int secondI = (int)(restTime % 60);
                int minuteI = (int)(restTime / 60 % 60);
                ResetTimeText.text = LangUtil.GetString("Button_AddDefenceValueCD", string.Format("{0}:{1}", minuteI, secondI));
                AddDefenseValBtn.interactable = false;
                RepairValue.gameObject.SetActive(false);
            }
            else
            {
                NormalStateForAddDefenseBtn.gameObject.SetActive(true);
                NormalStateForAddDefenseBtn.text = LangUtil.GetString("Button_AddDefenceValue");
                UsedStateForAddDefenseBtn.SetActive(false);
                AddDefenseValBtn.interactable = true;
                RepairValue.gameObject.SetActive(true);
            }

        }

        /// <summary>
        /// While burning, each frame updates the countdown and the projected defense; once the end
        /// time passes, it shows the stored value and stops the countdown.
        /// </summary>
        protected void Update()
        {
            if (burnFlag)
            {
                long time = Utility.GetServerTime();
                if (_endTime > time)
                {
                    
                    FireOnForPutOutFireText.gameObject.SetActive(true);
                    FireOffForPutOutFireText.gameObject.SetActive(false);
                    // 3725 s left gives "1:2:5"; hours also wrap at 60.
                    long restTime = (_endTime - time) / Utility.MlSecondsPerSecond;
                    int secondI = (int)(restTime % 60);
                    int minuteI = (int)(restTime / 60 % 60);
                    int hourI = (int)(restTime / 3600 % 60);
                    FireOnForPutOutFireText.text = LangUtil.GetString("Des_BurningTime", string.Format("{0}:{1}:{2}", hourI, minuteI, secondI));
                    // The shared model's remaining time is reduced by this frame's duration,
                    // converted with MlSecondsPerSecond.
                    _info.BurningLeftTime -= (long)(Time.deltaTime * Utility.MlSecondsPerSecond);
                    // The projected value falls linearly from the value read at InitData:
                    // DefenseVal 1000, BurningSpeed 0.01 and 20000 elapsed units give 800.
                    float val = _info.DefenseVal - (time - _startTime) * _info.BurningSpeed;
                    // On the first frame _lastUpdateTime still holds a server time, so this check
                    // passes. After the reset to 0 it must pass 100 again, so the text and slider
                    // redraw at most once per 100 units of accumulated frame time.
                    if (_lastUpdateTime > 100)
                    {
                        DefenseValText.text = string.Format("<size='50'><color=#ffffff>{0}</color></size>/{1}", ShowDefenseVal(val), maxVal);
                        
                        DefenseSlider.value = ShowDefenseVal(val);
                        _lastUpdateTime = 0;
                    }

                    _lastUpdateTime += (long)(Time.deltaTime * Utility.MlSecondsPerSecond);
                }
                else
                {
                    FireOnForPutOutFireText.gameObject.SetActive(false);
                    FireOffForPutOutFireText.gameObject.SetActive(true);
                    // At the end the text goes back to _info.DefenseVal rather than the projected
                    // value, and the slider is left as last drawn.
                    DefenseValText.text = string.Format("<size='50'><color=#ffffff>{0}</color></size>/{1}", ShowDefenseVal(_info.DefenseVal), maxVal);
                    burnFlag = false;
                }
                
            }

            // Runs every frame while the flag is set, so the cooldown text ticks down live.
            if (addDefenseFlag)
            {
                RefreshAddDefenseState();
            }
        }

        /// <summary>
        /// Listeners and EventHelper handlers are added here and removed in OnDisable, so reopening
        /// the view doesn't register them twice.
        /// </summary>
        protected void OnEnable()
        {
            PutOutFireBtn.onClick.AddListener(PutOutFireClick);
            AddDefenseValBtn.onClick.AddListener(AddDefenseClick);
            BackBtn.onClick.AddListener(OnBackBtnClick);
            InfoButton.onClick.AddListener(OnInfoBtnClick);
            EventHelper.OnCityWallPutOutFire += OnPutOutFire;
            EventHelper.OnCityWallAddDefense += OnAddDefense;
        }

    

        protected void OnDisable()
        {
            PutOutFireBtn.onClick.RemoveListener(PutOutFireClick);
            AddDefenseValBtn.onClick.RemoveListener(AddDefenseClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            InfoButton.onClick.RemoveListener(OnInfoBtnClick);
            EventHelper.OnCityWallPutOutFire -= OnPutOutFire;
            EventHelper.OnCityWallAddDefense -= OnAddDefense;
            // Restoring the camera and clearing _camMoved lets the next InitData save a fresh
            // original position.
            CityCamera.transform.position = _originCamPos;
            _camMoved = false;
        }

        protected void OnInfoBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CityWallInfoPopView);
        }

        /// <summary>
        /// Sends the same projected value that Update displays, computed from the server time
        /// elapsed since InitData.
        /// </summary>
        protected void PutOutFireClick()
        {
            long time = Utility.GetServerTime();
            float val = _info.DefenseVal - (time - _startTime) * _info.BurningSpeed;
            PlayerNetManager.RequestPutOutFire(val);
        }

        protected void AddDefenseClick()
        {
            PlayerNetManager.RequestAddDefenseVal();
        }

        protected void OnBackBtnClick()
        {
            Close();
        }

        /// <summary>
        /// Returns false only when val is above oldVal truncated toward zero: oldVal 10.7 becomes
        /// 10, so val 10.5 gives false and val 10 gives true.
        /// </summary>
        protected bool CheckVal(float val, float oldVal)
        {
            int truncatedOldVal = (int)oldVal;
            if (val > truncatedOldVal)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rounds up any value whose string form has a decimal point, so 12.3 gives 13 and 12 gives
        /// 12. For negatives the cast truncates toward zero, so -2.5 gives -1.
        /// </summary>
        protected int ShowDefenseVal(float val)
        {
            string valText = val.ToString();
        
            if (valText.Contains("."))
            {
                return (int)(val + 1.0f);
            }
            else
            {
                return (int)val;
            }
        }

        /// <summary>
        /// Handlers for EventHelper events; each shows a floating tip, and the add-defense tip
        /// includes the table's RepairOnce amount.
        /// </summary>
        protected void OnAddDefense()
        {
            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("Button_AddDefenceValue", _gdsData.RepairOnce.ToString()));
        }

        protected void OnPutOutFire()
        {
            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("Des_Outfire"));
        }
    }
}
