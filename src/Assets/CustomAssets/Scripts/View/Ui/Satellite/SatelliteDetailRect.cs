/*
 * Drives a satellite detail panel: it shows one satellite's config row and the player's state for
 * it, pages through the satellites the player owns, asks the server to display a satellite, and
 * sends train requests. SetData and the server callbacks all funnel into DoDataChange, which
 * reloads the config and player info and then redraws the effects, the train buttons, the item
 * counts and the paging arrows. Button listeners and EventHelper handlers are attached in OnEnable
 * and detached in OnDisable, so show, train and exchange results come back through OnChangeShow,
 * OnTrainSuccess and OnChangeItem. When rare training lacks items, a confirmation box offers an
 * item exchange followed by a train request.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Satellite;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    /// <summary>
    /// Inspector-wired panel; several references are null-checked before use, but the train,
    /// display and navigation buttons, the attribute container and RareOperationContent are used
    /// without checks and must be assigned.
    /// </summary>
    public class SatelliteDetailRect : MonoBehaviour
    {
        [SerializeField]
        [TooltipAttribute("培养需要物品容器")]
        protected GameObject RareOperationContent;

        [SerializeField]
        [TooltipAttribute("特殊合金拥有数量")]
        protected Text TxtOwenSpecial;

        [SerializeField]
        [TooltipAttribute("特殊合金训练消耗")]
        protected Text TxtConsumeSpecial;

        [SerializeField]
        [TooltipAttribute("普通合金拥有数量")]
        protected Text TxtOwenItem;
        
        [SerializeField]
        [TooltipAttribute("免费培养")]
        protected Button BtnFreeTrain;
        
        [SerializeField]
        [TooltipAttribute("免费培养")]
        protected Text TxtFreeTimes;
        
        [SerializeField]
        [TooltipAttribute("普通培养")]
        protected Button ItemTrainButton;

        [SerializeField]
        [TooltipAttribute("一次消耗提示组")]
        protected Transform RareOneTrainComsumeGroup;

        [SerializeField]
        [TooltipAttribute("普通培养按钮text")]
        protected Text ItemTrainText;

        [SerializeField]
        [TooltipAttribute("普通培养按钮text")]
        protected Text ItemTrainConsumeText;

        [SerializeField]
        [TooltipAttribute("稀有培养一次")]
        protected Button RareOneTrainButton;

        [SerializeField]
        [TooltipAttribute("稀有培养一次Text")]
        protected Text RareOneTrainText;

        [SerializeField]
        [TooltipAttribute("稀有培养一次Text")]
        protected Text RareOneConsumeTrainText;

        [SerializeField]
        [TooltipAttribute("稀有培养十次")]
        protected Button RareTenTrainButton;

        [SerializeField]
        [TooltipAttribute("十次消耗提示组")]
        protected Transform RareTenTrainComsumeGroup;

        [SerializeField]
        [TooltipAttribute("稀有培养十次Text")]
        protected Text RareTenTrainText;

        [SerializeField]
        [TooltipAttribute("稀有培养十次Text")]
        protected Text RareTenConsumeTrainText;

        [SerializeField]
        [TooltipAttribute("剩余培养次数")]
        protected Text TxtLeftSpecialTimes;

        [SerializeField]
        [TooltipAttribute("突破进度提示")]
        protected Text TxtLeftMutilUp;
        
        [SerializeField]
        [TooltipAttribute("属性面板显示")]
        protected SatelliteAttributeCell
            SatelliteAttributeCell;


        [SerializeField]
        protected Transform SatelliteAttributesContent;

        [SerializeField]
        [TooltipAttribute("基础信息")]
        protected SatelliteSimpleRect RectBaseInfo;

        [SerializeField]
        [TooltipAttribute("显示按钮")]
        protected Button DisplayButton;

        [SerializeField]
        [TooltipAttribute("显示按钮Text")]
        protected Text DisplayText;

		[SerializeField]
		[TooltipAttribute("属性标题")]
		protected Text TextPropTittle;

        [SerializeField]
        protected Button InfoButton;
        [SerializeField]
        protected Button LeftButton;
        [SerializeField]
        protected Button RightButton;
        /// <summary>
        /// Player-side state of the shown satellite; DoDataChange, OnChangeShow and OnTrainSuccess
        /// replace it, and most handlers read it.
        /// </summary>
        private SatelliteInfo _satelliteInfo;
        /// <summary>
        /// Config row of the shown satellite, reloaded from GdsSatelliteList by id in DoDataChange.
        /// </summary>
        private SatelliteList _satellite;

        /// <summary>
        /// Filled by OnRareTrain when rare items run short, then read by OnExchangeCallBack after
        /// the player confirms.
        /// </summary>
        private int _exchangeItemId;
        private int _exchangeItemCount;
        private int _exchangeNeedMoney;

        /// <summary>
        /// Remembered train type so that OnExchangeCallBack can send the same train request after
        /// the exchange.
        /// </summary>
        private int _selectedTrainType;
        /// <summary>
        /// One-based key into _satelliteList for the shown satellite, recomputed by
        /// UpdateSelectedDic.
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// Crit points from the last train result, consumed from the front by PlayCritAnimation.
        /// </summary>
        private RepeatedField<int> _critList;

        /// <summary>
        /// Maps positions 1, 2, 3... to the config rows the player owns, in the order
        /// GdsSatelliteList returns them; the paging arrows test for neighbouring keys.
        /// </summary>
        private Dictionary<int,SatelliteList> _satelliteList = new Dictionary<int, SatelliteList>();

        /// <summary>
        /// Screen slot for the next crit popup, reset to 0 for each train result and raised by one
        /// per popup.
        /// </summary>
        private int _lastAnimalIndex;
        /// <summary>
        /// Written through the out parameter of GetNextBreachRate and read later by both the
        /// ten-train label and the breach text.
        /// </summary>
        private int _leftBreachTimes;

        /// <summary>
        /// The free-train button shares OnItemTrainButtonClick with the normal button, so both send
        /// train type 1.
        /// </summary>
        protected void OnEnable()
        {
            ItemTrainButton.onClick.AddListener(OnItemTrainButtonClick);
            RareOneTrainButton.onClick.AddListener(OnRareOneTrainButtonClick);
            RareTenTrainButton.onClick.AddListener(OnRareTenTrainButtonClick);
            DisplayButton.onClick.AddListener(OnDisplayButtonClick);
            BtnFreeTrain.onClick.AddListener(OnItemTrainButtonClick);
            LeftButton.onClick.AddListener(OnLeftButtonClick);
            RightButton.onClick.AddListener(OnRightButtonClick);
            InfoButton.onClick.AddListener(OnInfoButtonClick);
            
            EventHelper.SatelliteShowSuccess += OnChangeShow;
            EventHelper.SatelliteTrainSuccess += OnTrainSuccess;
            EventHelper.SatelliteResExchangeItemSuccess += OnChangeItem;

            // Both arrows are shown here; the next UpdateSelectedDic hides any arrow that has no
            // neighbour.
            LeftButton.gameObject.SetActive(true);
            RightButton.gameObject.SetActive(true);
        }

        /// <summary>
        /// Mirrors OnEnable exactly; EventHelper events are reached through the type, so a handler
        /// left attached would keep running on a disabled panel, and a second OnEnable would attach
        /// listeners twice.
        /// </summary>
        protected void OnDisable()
        {
            BtnFreeTrain.onClick.RemoveListener(OnItemTrainButtonClick);
            ItemTrainButton.onClick.RemoveListener(OnItemTrainButtonClick);
            RareOneTrainButton.onClick.RemoveListener(OnRareOneTrainButtonClick);
            RareTenTrainButton.onClick.RemoveListener(OnRareTenTrainButtonClick);
            DisplayButton.onClick.RemoveListener(OnDisplayButtonClick);
            LeftButton.onClick.RemoveListener(OnLeftButtonClick);
            RightButton.onClick.RemoveListener(OnRightButtonClick);
            InfoButton.onClick.RemoveListener(OnInfoButtonClick);
            
            EventHelper.SatelliteShowSuccess -= OnChangeShow;
            EventHelper.SatelliteTrainSuccess -= OnTrainSuccess;
            EventHelper.SatelliteResExchangeItemSuccess -= OnChangeItem;

            LeftButton.gameObject.SetActive(false);
            RightButton.gameObject.SetActive(false);
        }

        /// <summary>
        /// Example: at index 3 with key 2 present, the index becomes 2 and SetData redraws that
        /// satellite; at index 1 there is no key 0, so nothing happens.
        /// </summary>
        private void OnLeftButtonClick()
        {
            if (_satelliteList.ContainsKey(_selectedIndex - 1))
            {
                _selectedIndex--;
                // SetData runs DoDataChange, which rebuilds the dictionary and recomputes
                // _selectedIndex from the newly shown config id.
                SetData(_satelliteList[_selectedIndex]);
            }
        }
        
        private void OnRightButtonClick()
        {
            if (_satelliteList.ContainsKey(_selectedIndex + 1))
            {
                _selectedIndex++;
                SetData(_satelliteList[_selectedIndex]);
            }
        }

        /// <summary>
        /// Builds two title/content pairs, the titles as language keys and the contents taken from
        /// the config row's two description fields, and hands the list to the info popup as its
        /// parameter.
        /// </summary>
        private void OnInfoButtonClick()
        {
            var list = new List<SatelliteInfoModelView.SatelliteInfoParam>();
            SatelliteInfoModelView.SatelliteInfoParam param1 = new SatelliteInfoModelView.SatelliteInfoParam {TitleStr = "UI_Satellite_SatelliteInfoDes1",ContentStr = _satellite.Description1};
            list.Add(param1);
            SatelliteInfoModelView.SatelliteInfoParam param2 =new SatelliteInfoModelView.SatelliteInfoParam {TitleStr = "UI_Satellite_SatelliteInfoDes2",ContentStr = _satellite.Description2};
            list.Add(param2);
            CODWindowManager.Instance.Open(UiViewEnum.SatelliteInfoView, list, WindowLayer.Popup,
                WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Ignores show events until a satellite has been set; afterwards _satelliteInfo is
        /// replaced by the player info for the event's config id.
        /// </summary>
        private void OnChangeShow(int configId)
        {
            if (_satellite == null)
            {
                return;
            }
            
            _satelliteInfo = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(configId);
            ChangeShowState(_satelliteInfo.IsShow);
        }

        /// <summary>
        /// The display button is visible only while the satellite is not shown, so it can only turn
        /// display on.
        /// </summary>
        public void ChangeShowState(bool isShow)
        {
            if (DisplayButton != null)
            {
                DisplayButton.gameObject.SetActive(!isShow);
            }
        }

        /// <summary>
        /// Opens one crit popup per call and removes that point from the front of the list. While
        /// points remain, it reschedules itself by name with Invoke after 0.3 seconds, so renaming
        /// the method breaks the chain. Example: points [5, 8] give popup "5" in slot 0 at once and
        /// popup "8" in slot 1 after 0.3 seconds.
        /// </summary>
        private void PlayCritAnimation()
        {
            if (_critList.Count > 0)
            {
                NormalLevelUpTextParam param = new NormalLevelUpTextParam
                {
                    AnimationType = NormalLevelUpAnimationEnum.CritLevelUpTextAnim,
                    TipsStr = LangUtil.GetString("UI_Satellite_CritLevelUpTips",_critList[0].ToString()),
                    PositionIndex = _lastAnimalIndex
                };
                ++_lastAnimalIndex;
                CODWindowManager.Instance.Open(Assets.CustomAssets.Scripts.View.UiManager.UiViewEnum.NormalLevelUpTextView,
                    param, WindowLayer.Popup, WindowAni.DefaultOpen);
                // _critList holds the response's own CritPoints collection, so removing here
                // shortens that collection too.
                _critList.RemoveAt(0);
                if (_critList.Count > 0)
                {
                    Invoke("PlayCritAnimation", 0.3f);
                }
            }
        }

        /// <summary>
        /// Shows the success tip, stores the new server state, redraws, then plays crit popups and,
        /// if the level rose, a level-up popup.
        /// </summary>
        private void OnTrainSuccess(ResSatelliteInfo resInfo)
        {
            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Satellite_Train_Success"));
            // The old level is read before the store is updated and before DoDataChange reloads
            // _satelliteInfo, so the comparison below uses the level from before training.
            int oLevel = _satelliteInfo.Level;
            PlayerModel.PlayerData.UpdateSatelliteInfo(resInfo.SatelliteInfo);
            DoDataChange(resInfo.SatelliteInfo.ConfigId);

            // Crit popups and the level-up popup can run at the same time; the crit chain
            // continues through Invoke after this method returns.
            if (resInfo.CritPoints.Count > 0)
            {
                _critList = resInfo.CritPoints;
                _lastAnimalIndex = 0;
                PlayCritAnimation();
            }

            // Example: old level 4 and new level 5 open the level-up popup with "5"; an equal
            // level opens nothing.
            if (resInfo.SatelliteInfo.Level > oLevel)
            {
                NormalLevelUpTextParam param = new NormalLevelUpTextParam
                {
                    AnimationType = NormalLevelUpAnimationEnum.NormalLevelUpTextAnim,
                    TipsStr = LangUtil.GetString("UI_Satellite_SatelliteLevelUpText",resInfo.SatelliteInfo.Level.ToString())
                };
                CODWindowManager.Instance.Open(Assets.CustomAssets.Scripts.View.UiManager.UiViewEnum.NormalLevelUpTextView,
                    param, WindowLayer.Popup, WindowAni.DefaultOpen);
            }

        }

        /// <summary>
        /// Sets fixed labels once; the property title is optional in the prefab.
        /// </summary>
        void Start ()
        {
            ItemTrainText.text = LangUtil.GetString("UI_Satellite_Train_Normal");
			if (TextPropTittle != null)
			{
				TextPropTittle.text = LangUtil.GetString("UI_Satellite_Text_Arrtibutes");
			}
        }

        /// <summary>
        /// Sends the exchange request first, then the train request for the remembered type with
        /// the third argument set to true, using the id and count stored by OnRareTrain.
        /// </summary>
        private void OnExchangeCallBack()
        {
            PlayerNetManager.ReqResExchangeItem(_exchangeItemId,_exchangeItemCount);
            PlayerNetManager.ReqSatelliteTrain(_satelliteInfo.Id,_selectedTrainType,true);
        }
        /// <summary>
        /// Type 1 goes to the Normal branch of OnRareTrain, provided
        /// SatelliteResConst.TrainType.Normal equals 1.
        /// </summary>
        private void OnItemTrainButtonClick()
        {
            OnRareTrain(1);
        }

        private void OnRareOneTrainButtonClick()
        {
            OnRareTrain(2);
        }

        private void OnRareTenTrainButtonClick()
        {
            OnRareTrain(3);
        }

        private void OnDisplayButtonClick()
        {
            if (_satelliteInfo != null)
            {
                PlayerNetManager.ReqSatelliteShow(_satelliteInfo.Id);
            }
        }
        
        /// <summary>
        /// Stores the type, reads the owned and required item counts for it, and branches on the
        /// train type constants; a type that matches no case sends nothing.
        /// </summary>
        private void OnRareTrain(int type)
        {
            if (_satelliteInfo == null)
            {
                return;
            }

            _selectedTrainType = type;

            int leftItem = NoObjSingleton<SatelliteManager>.Instance.GetHasItemNum(type, _satelliteInfo.ConfigId);//拥有数量
            int needItem = NoObjSingleton<SatelliteManager>.Instance.GetTrainNeedItemNum(type, _satelliteInfo.ConfigId);//消耗数量

            switch (type)
            {
                case (int)SatelliteResConst.TrainType.Normal://普通                
                    // Free trains take priority: while any remain, the request is sent without
                    // checking items.
                    int freeTimes = NoObjSingleton<SatelliteManager>.Instance.GetFreeTrainNum(_satelliteInfo.ConfigId);
                    if (freeTimes > 0)
                    {
                        PlayerNetManager.ReqSatelliteTrain(_satelliteInfo.Id, type, false);
                    }
                    else
                    {
                        if (leftItem >= needItem)//够了，直接发送请求
                        {
                            PlayerNetManager.ReqSatelliteTrain(_satelliteInfo.Id, type, false);
                        }
                        else//不足
                        {
                            // Short on items with no free trains: returns silently;
                            // OnChangeTrainTimes has already greyed this button in that state.
                            return;
                        }
                    }
                    break;
                case (int)SatelliteResConst.TrainType.OnceRare://稀有一次
                case (int)SatelliteResConst.TrainType.TenRare://稀有十次
                    // Rare training needs at least one rare train left; the ten-train option needs
                    // at least ten.
                    int leftRareTimes = NoObjSingleton<SatelliteManager>.Instance.GetrareTrainNum(_satelliteInfo.ConfigId);
                    if (leftRareTimes < 1)
                    {
                        return;
                    }

                    if (type == (int)SatelliteResConst.TrainType.TenRare)//大于10次时才能点击10次按钮
                    {
                        if (leftRareTimes < 10)
                        {
                            return;
                        }
                    }


                    if (leftItem >= needItem)//够了，直接发送请求
                    {
                        PlayerNetManager.ReqSatelliteTrain(_satelliteInfo.Id, type, false);
                    }
                    else//不足
                    {
                        //去GDS中查询需要几个才能兑换1个特殊合金
                        //在gds中查询需要的合金价格
                        //判断下自己有没有这么多血钻
                        //然后显示弹窗确认购买


                        _exchangeItemId = NoObjSingleton<SatelliteManager>.Instance.GetTrainNeedItemId(type, _satelliteInfo.ConfigId);//需要的物品Id
                        // Example: 10 needed and 3 owned gives an exchange count of 7.
                        _exchangeItemCount = needItem - leftItem;//需要的数量

                        _exchangeNeedMoney = NoObjSingleton<SatelliteManager>.Instance.GetExchangeNeedMoney(type, _satelliteInfo.ConfigId);//获取到所需的血钻数
                        // Without enough currency, the box only refreshes the buttons through
                        // OnCancelCallBack when confirmed, and nothing is sent.
                        if (PlayerModel.PlayerData.CODPoint < _exchangeNeedMoney)//血钻不足
                        {
                            MessageBoxInfo messageBoxInfoGoToChargeInfo = new MessageBoxInfo();
                            messageBoxInfoGoToChargeInfo.Contents = LangUtil.GetString("UI_Message_Text_Gold_Buy");
                            messageBoxInfoGoToChargeInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                            messageBoxInfoGoToChargeInfo.ConfirnAction = OnCancelCallBack;
                            MessageBoxManager.Instance.Show(messageBoxInfoGoToChargeInfo);
                        }
                        else//显示兑换的血钻
                        {
                            // Both rare buttons stay disabled while the exchange box is open;
                            // OnChangeTrainTimes turns them back on, either from the cancel action
                            // or from DoDataChange once a train result arrives.
                            RareOneTrainButton.enabled = false;
                            RareTenTrainButton.enabled = false;
                            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                            messageBoxInfo.Title = string.Empty;
                            messageBoxInfo.Contents = LangUtil.GetString("UI_Satellite_Exchange_Confirm", _exchangeNeedMoney.ToString(), _exchangeItemCount.ToString());
                            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                            messageBoxInfo.ConfirnAction = OnExchangeCallBack;
                            messageBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
                            messageBoxInfo.CancelAction = OnCancelCallBack;
                            MessageBoxManager.Instance.Show(messageBoxInfo);
                        }
                    }
                    break;
               
            }
        }

        /// <summary>
        /// Redraws the train buttons, which also re-enables the rare buttons disabled by
        /// OnRareTrain.
        /// </summary>
        private void OnCancelCallBack()
        {
            OnChangeTrainTimes(_satelliteInfo);
        }
        

        /// <summary>
        /// A null argument is ignored; otherwise DoDataChange reloads the config row by the
        /// argument's id, so the object passed in is replaced by the stored row.
        /// </summary>
        public void SetData(SatelliteList satellite)
        {
            if (satellite == null)
            {
                return;
            }

            _satellite = satellite;
            DoDataChange(satellite.Id);
        }

        /// <summary>
        /// Numbers owned satellites from 1 in GDS enumeration order and skips configs with no
        /// player info. Example: configs A, B and C with A and C owned give 1→A and 2→C; while C is
        /// shown, _selectedIndex is 2, and only the left arrow appears. If the shown config is not
        /// owned, _selectedIndex keeps its previous value.
        /// </summary>
        private void UpdateSelectedDic()
        {
            Dictionary<int, SatelliteList> dict =
                GdsManager.Instance.GetGds<GdsSatelliteList>().GetAllItem();

            int index = 0;
            foreach (var item in dict.Values)
            {
                var info = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(item.Id);
                if (info == null)
                {
                    continue;
                }

                ++index;
                _satelliteList[index] = item;
                // _satellite must already be set; SetData and DoDataChange assign it before this
                // runs.
                if (_satellite.Id == item.Id)
                {
                    _selectedIndex = index;
                }
            }

            IsShowLeftAndRightButton(); 
        }
        
        /// <summary>
        /// Each arrow is shown only when the neighbouring position exists in the dictionary.
        /// </summary>
        private void IsShowLeftAndRightButton()
        {
            RightButton.gameObject.SetActive(_satelliteList.ContainsKey(_selectedIndex + 1));
            LeftButton.gameObject.SetActive(_satelliteList.ContainsKey(_selectedIndex - 1));
            
        }

        /// <summary>
        /// Returns null until DoDataChange finds player info for the shown config.
        /// </summary>
        public SatelliteInfo GetCurrSatelliteInfo()
        {
            return _satelliteInfo;
        }
        /// <summary>
        /// The order matters: _satelliteInfo must be loaded before OnChangeTrainTimes and
        /// OnChangeItem read its config id, and UpdateSelectedDic needs _satellite set.
        /// </summary>
        public void DoDataChange(int configId)
        {
            _satellite = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(configId);
            if (RectBaseInfo != null)
            {
                RectBaseInfo.SetData(_satellite);
            }

            _satelliteInfo = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(configId);
            if (_satelliteInfo != null)
            {
                ChangeShowState(_satelliteInfo.IsShow);
            }
            OnChangeEffect(_satelliteInfo);

            OnChangeTrainTimes(_satelliteInfo);
            OnChangeItem();

            UpdateSelectedDic();
            // The train controls are hidden at max level; for example, Level 10 with
            // SatelliteMaxLevel 10 hides them.
            RareOperationContent.gameObject.SetActive(_satelliteInfo.Level < _satelliteInfo.SatelliteMaxLevel);
        }

        /// <summary>
        /// Clears the attribute container, then adds one cell per effect from the player info; a
        /// null argument leaves the old cells in place.
        /// </summary>
        public void OnChangeEffect(SatelliteInfo dataInfo)
        {
            if (dataInfo != null)
            {
                CODUtil.ClearAllChild(SatelliteAttributesContent.gameObject);
                List<EffectFunction> effectList = dataInfo.GetEffectDatas();
                foreach (var efffect in effectList)
                {
                    var go = Utility.AddChildAsLastSibling(this.SatelliteAttributeCell, SatelliteAttributesContent);
                    go.SetData(efffect);
                }
            }
        }

        /// <summary>
        /// Redraws every train control from the satellite manager's counts; a null argument leaves
        /// the controls unchanged.
        /// </summary>
        public void OnChangeTrainTimes(SatelliteInfo dataInfo)
        {
            if (dataInfo == null)
            {
                return;
            }

            // Resets enabled and interactable first, undoing the disabling done in OnRareTrain and
            // any greying from an earlier satellite.
            RareOneTrainButton.enabled = true;
            RareTenTrainButton.enabled = true;
            RareOneTrainButton.interactable = true;
            RareTenTrainButton.interactable = true;

            int freeTimes = NoObjSingleton<SatelliteManager>.Instance.GetFreeTrainNum(dataInfo.ConfigId);//免费剩余次数
            // The free and normal train buttons, together with their parents, are mutually
            // exclusive: one is shown while free trains remain, the other once they run out.
            bool isHaveFreeTime = freeTimes > 0;
            if (BtnFreeTrain != null)
            {
                //免费培养
                BtnFreeTrain.transform.parent.gameObject.SetActive(isHaveFreeTime);
                BtnFreeTrain.gameObject.SetActive(isHaveFreeTime);
            }

            if (TxtFreeTimes != null)
            {
                TxtFreeTimes.text = LangUtil.GetString("UI_Satellite_Free", freeTimes.ToString());
            }

            //普通培养
            if (ItemTrainButton != null)
            {
                ItemTrainButton.transform.parent.gameObject.SetActive(!isHaveFreeTime);
                ItemTrainButton.gameObject.SetActive(!isHaveFreeTime);
                if (!isHaveFreeTime)
                {
                    int leftItem = NoObjSingleton<SatelliteManager>.Instance.GetHasItemNum((int)SatelliteResConst.TrainType.Normal, dataInfo.ConfigId); //剩余普通合金数量
                    int trainItem = NoObjSingleton<SatelliteManager>.Instance.GetTrainNeedItemNum((int)SatelliteResConst.TrainType.Normal, dataInfo.ConfigId);//按钮上的消耗

                    // The normal button is clickable only when the owned count covers the cost,
                    // and it is greyed to match.
                    ItemTrainButton.interactable = leftItem >= trainItem;
                    UiEffectTool.SetImageGray(ItemTrainButton.GetComponent<Image>(), !ItemTrainButton.interactable);
                }
            }

            int leftRareTimes = NoObjSingleton<SatelliteManager>.Instance.GetrareTrainNum(dataInfo.ConfigId);//剩余稀有次数
            // _leftBreachTimes is written before the ten-train label below reads it.
            int leftBreachRate = NoObjSingleton<SatelliteManager>.Instance.GetNextBreachRate(out _leftBreachTimes, dataInfo.ConfigId);
            // With no rare trains left, both rare buttons are turned off and each consume group
            // greys its first Image, which may be on the group object itself.
            if (leftRareTimes <= 0)//不拥有稀有，特殊合金合金变暗
            {
                RareOneTrainButton.interactable = false;
                RareTenTrainButton.interactable = false;
                if (RareOneTrainText != null)
                {
                    RareOneTrainText.text = LangUtil.GetString("UI_Satellite_Rare_NoTimes");
                }

                if (RareOneTrainComsumeGroup != null)
                {
                    var imgs = RareOneTrainComsumeGroup.GetComponentsInChildren<Image>();
                    UiEffectTool.SetImageGray(imgs[0], true);
                }

                if (RareTenTrainText != null)
                {
                    RareTenTrainText.text = LangUtil.GetString("UI_Satellite_Rare_NoTimes");
                }

                if (RareTenTrainComsumeGroup != null)
                {
                    var imgs = RareTenTrainComsumeGroup.GetComponentsInChildren<Image>();
                    UiEffectTool.SetImageGray(imgs[0], true);
                }
            }
            else
            {
                // From 1 to 9 rare trains left, only the ten-train button is turned off; the
                // one-train controls stay active.
                if (leftRareTimes < 10)//拥有的次数不足10次，十次按钮禁用
                {
                    RareTenTrainButton.interactable = false;
                }

                if (RareOneTrainText != null)
                {
                    RareOneTrainText.text = LangUtil.GetString("UI_Satellite_Train_1");
                }

                if (RareOneTrainComsumeGroup != null)
                {
                    RareOneTrainComsumeGroup.gameObject.SetActive(true);
                    var imgs = RareOneTrainComsumeGroup.GetComponentsInChildren<Image>();
                    UiEffectTool.SetImageGray(imgs[0], false);
                }

                if (RareTenTrainText != null)
                {
                    // With fewer than 10 rare trains left, the ten-train label shows the remaining
                    // breach count instead of 10.
                    RareTenTrainText.text = LangUtil.GetString("UI_Satellite_Train_10",
                        (leftRareTimes < 10 ? _leftBreachTimes : 10).ToString());
                }

                if (RareTenTrainComsumeGroup != null)
                {
                    RareTenTrainComsumeGroup.gameObject.SetActive(true);
                    var imgs = RareTenTrainComsumeGroup.GetComponentsInChildren<Image>();
                    UiEffectTool.SetImageGray(imgs[0], false);
                }
            }

            // Greying is applied after all interactable decisions, so the button images always
            // match their final state.
            UiEffectTool.SetImageGray(RareOneTrainButton.GetComponent<Image>(), !RareOneTrainButton.interactable);
            UiEffectTool.SetImageGray(RareTenTrainButton.GetComponent<Image>(), !RareTenTrainButton.interactable);

            //剩余特训次数
            if (TxtLeftSpecialTimes != null)
            {
                // Shows the raw remaining rare train count, which can be 0.
                TxtLeftSpecialTimes.text = leftRareTimes.ToString();
            }

            if (TxtLeftMutilUp != null)
            {
                // When exactly one train remains before a breach, a separate text with only the
                // rate is shown; otherwise both the remaining count and the rate appear.
                TxtLeftMutilUp.text = _leftBreachTimes == 1 ? LangUtil.GetString("UI_Satellite_Will_Breach", leftBreachRate.ToString()) 
                    : LangUtil.GetString("UI_Satellite_Breach_Tips", _leftBreachTimes.ToString(), leftBreachRate.ToString());
            }
        }

        /// <summary>
        /// Redraws item counts and cost colours for the shown satellite; it reads _satelliteInfo
        /// directly and so needs DoDataChange to have loaded it.
        /// </summary>
        void OnChangeItem()
        {
            int trainItem = NoObjSingleton<SatelliteManager>.Instance.GetTrainNeedItemNum((int)SatelliteResConst.TrainType.Normal, _satelliteInfo.ConfigId);//按钮上的消耗
            int leftItem = NoObjSingleton<SatelliteManager>.Instance.GetHasItemNum((int)SatelliteResConst.TrainType.Normal, _satelliteInfo.ConfigId); //剩余普通合金数量

            //剩余普通合金
            if (TxtOwenItem != null)
            {
                // Red when the owned normal items are fewer than one normal train costs, green
                // otherwise.
                TxtOwenItem.color = leftItem < trainItem ? Color.red : Color.green;
                TxtOwenItem.text = leftItem.ToString();
            }

            //普通培养 消耗
            if (ItemTrainConsumeText != null)
            {
                ItemTrainConsumeText.text = trainItem.ToString();
            }

            // Both rare cost texts compare against this single owned count, which is read with the
            // one-train type.
            int leftRareItem = NoObjSingleton<SatelliteManager>.Instance.GetHasItemNum((int)SatelliteResConst.TrainType.OnceRare, _satelliteInfo.ConfigId);//特殊合金数量
            int trainRareOneItem = NoObjSingleton<SatelliteManager>.Instance.GetTrainNeedItemNum((int)SatelliteResConst.TrainType.OnceRare, _satelliteInfo.ConfigId);//特殊合金

            int leftRareTimes = NoObjSingleton<SatelliteManager>.Instance.GetrareTrainNum(_satelliteInfo.ConfigId);//剩余稀有次数

            //一次按钮上消耗的特殊合金
            if (RareOneConsumeTrainText != null)
            {
                //剩余0次时不需要显示红绿变化
                if (leftRareTimes <= 0)
                {
                    RareOneConsumeTrainText.color = Color.white; 
                }
                else
                {
                    RareOneConsumeTrainText.color = leftRareItem < trainRareOneItem ? Color.red : Color.green;
                }
                RareOneConsumeTrainText.text = trainRareOneItem.ToString();
            }

            int trainRareTenItem = NoObjSingleton<SatelliteManager>.Instance.GetTrainNeedItemNum((int)SatelliteResConst.TrainType.TenRare, _satelliteInfo.ConfigId);//特殊合金

            //十次按钮上消耗的特殊合金
            if (RareTenConsumeTrainText != null)
            {
                //剩余0次时不需要显示红绿变化
                if (leftRareTimes <= 0)
                {
                    RareTenConsumeTrainText.color = Color.white; 
                }
                else
                {
                    // Example: 15 owned, a one-train cost of 5 and a ten-train cost of 50 make the
                    // one-train text green and the ten-train text red.
                    RareTenConsumeTrainText.color = leftRareItem < trainRareTenItem ? Color.red : Color.green;
                }

                RareTenConsumeTrainText.text = trainRareTenItem.ToString();
            }
        }
    }
}
