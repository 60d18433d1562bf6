/*
 * Shows the result of a gacha draw, offers a paid or free "draw again", and then steps through
 * each hero that was drawn, one per click. On Start it links to a GaChaShowResultScene object
 * found by name and wires the three buttons. The view keeps two flags, _lock and
 * _isPlayingAnimation, which stay set until AniShowCom clears them; RequestAgain sets them again.
 * A repeat draw runs in this order: RequestAgain sends ReqItemLottery, MsgBack stores the new
 * rewards and passes them to the scene, and then either enables the button at once (ShowType 3) or
 * waits for RequestPanelData's reply. A third flag, _canClickAgain, is only true after that step,
 * so OnAgainClick ignores clicks while a request is in flight.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.GaCha;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine.SceneManagement;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaShowResultView : Window<GaChaShowResultModelViewNew>
    {
        [SerializeField]
        protected CodOriginalButton BackBtn;   //返回按钮
        [SerializeField]
        protected Button AgainBtn;    //按钮
        [SerializeField]
        [Header("消耗的道具图片")]
        protected Image CostItemImage;
        [SerializeField]
        [Header("再抽一次的文字")]
        protected Text AgainText;
        [SerializeField]
        [Header("再抽一次要消耗的金币")]
        protected Text AgainDiamond;
        [SerializeField]
        protected GameObject Title;
        [SerializeField]
        [Header("英雄展示UI")]
        protected GameObject ShowHeroObj;
        [SerializeField]
        protected Button NextShowBtn;
        [SerializeField]
        protected RawImage HeroImg;
        [SerializeField]
        protected Animator Ani;
        [SerializeField]
        protected Text RareTxt;
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Text PowerTxt;
        [SerializeField]
        protected Text DetailTxt;
        [SerializeField]
        protected Image BlinkImg;

        private GaChaShowResultScene _scene;
        private int _index;
        private bool _canClickAgain = false;
        /// <summary>
        /// Timeline names that get the full timeline presentation in ShowHero; a hero whose
        /// TimeLine is empty or not listed here falls back to the scene's plain ShowHero.
        /// </summary>
        private HashSet<string> _currentHasAnimation = new HashSet<string> {"Timeline_Ghost","Timeline_Gould","Timeline_Griggs","Timeline_Seal","Timeline_Wall"};
        /// <summary>
        /// Only the Hero-type rewards of the current LotterList, rebuilt in AniShowCom; _index
        /// walks through it.
        /// </summary>
        private List<RewardInfo> _heroList = new List<RewardInfo>();

        void Start()
        {
            CheckScene();
            BackBtn.onValueChanged += OnBackClick;
            AgainBtn.onClick.AddListener(OnAgainClick);
            NextShowBtn.onClick.AddListener(OnNextShowHeroClick);
        }

        /// <summary>
        /// Unloads the hero showcase scene asynchronously and shows the scene UI root again,
        /// undoing what the result screen hid.
        /// </summary>
        void OnDestroy()
        {
            SceneManager.UnloadSceneAsync("Show_HeroBox_Scene");
            SceneUIManager.Instance.SetUIRootVisible(true);
        }

        #region Click
        void OnBackClick()     //返回
        {
            // CityScene is made the active scene before the window closes, so later scene-level
            // work does not target the result scene.
            Scene a = SceneManager.GetSceneByName("CityScene");
            SceneManager.SetActiveScene(a);
            Close(WindowAni.CloseAniNone);
        }

        private bool _lock = true;
        private bool _isPlayingAnimation = true;
        /// <summary>
        /// Does nothing if the view is locked, a request is pending or the lottery request (Rhl) is
        /// null. Example: ShowType 2, FreeUpbound 1, UsedFreeTimes 0 and NextFreeTime reached, so
        /// it draws for free with no item check. With no free draw left, CostNum 1 and 0 items
        /// held, outCheck is set and the error message box appears. For any other ShowType, the
        /// cost is CostNum5; for example 3 held against 5 needed also shows the message.
        /// </summary>
        void OnAgainClick()
        {
            if (_lock)
                return;

            if (!_canClickAgain)
                return;
            if (ModelView.ResultData.Rhl != null)
            {
                LuckyCost cost = ModelView.ResultData.CostData;
                int itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(cost.CostItem);
                int ownerNum;
                // The single draw (ShowType 2) costs CostNum; every other type is charged
                // CostNum5.
                if (ModelView.ResultData.ShowType == 2)
                    ownerNum = cost.CostNum;
                else
                    ownerNum = cost.CostNum5;
                bool outCheck = false;
                bool canCheckCost = false;
                if (ModelView.ResultData.ShowType == 2)
                {
                    // A free draw needs both unused free uses and a NextFreeTime that has passed;
                    // otherwise it falls through to the item check.
                    if (ModelView.ResultData.CostData.FreeUpbound > ModelView.ResultData.Rorp.UsedFreeTimes && CheckFreeCondition())
                        RequestAgain();
                    else
                        canCheckCost = true;
                }
                else
                {
                    canCheckCost = true;
                }

                if (canCheckCost)
                {
                    if (ownerNum <= itemNum)
                        RequestAgain();
                    else
                        outCheck = true;
                }

                if (outCheck)
                {
                    MessageBoxInfo msg = new MessageBoxInfo
                    {
                        Contents = LangUtil.GetString("NetMsgErrorCode_16"),
                        ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    };
                    Singleton<MessageBoxManager>.Instance.Show(msg);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns early and leaves _scene unchanged if the object or its component is missing;
        /// SceneLoaded is the other place that sets _scene. SetData is passed false here, while
        /// MsgBack passes true for a repeat draw.
        /// </summary>
        private void CheckScene()
        {
            GameObject sceneObj = GameObject.Find("GaChaShowResultScene");
            if (sceneObj == null)
                return;
            _scene = sceneObj.GetComponent<GaChaShowResultScene>();
            if (_scene == null)
                return;
            _scene.SetData(ModelView.ResultData, false);
            _scene.SetUi(this);
            _scene.CameraAni.SetTrigger("init");
        }

        public void SceneLoaded(GaChaShowResultScene value)
        {
            _scene = value;
        }

        /// <summary>
        /// Left empty; the screen updates through RefreshAgainUi and the network callbacks rather
        /// than model-change notifications.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        
        /// <summary>
        /// Sets the cost icon, the count label and the button state from the current panel info
        /// (Rorp) and cost data.
        /// </summary>
        void RefreshAgainUi()
        {
            RecruitPanelInfo pInfo = ModelView.ResultData.Rorp;
            LuckyCost lData = ModelView.ResultData.CostData;
            Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(lData.CostItem);
            int hasNum = PlayerModel.PlayerData.GetItemNumByCgfId(item.Id);
            if (CostItemImage != null)
            {
                CostItemImage.sprite = CODUtil.GetSpriteByName(item.IconTiny, CODUtil.DefaultItemIcon);
            }
            if (ModelView.ResultData.ShowType == 2)
            {
                // For a single draw, the again container is hidden first. It is only shown again
                // below, or by UpdateTimeTxt, once the animation has finished.
                AgainBtn.transform.parent.gameObject.SetActive(false);
                AgainDiamond.text = String.Format("{0}/{1}",hasNum.ToString(),lData.CostNum.ToString());
                if (hasNum < 1)
                    AgainBtn.interactable = false;
                if (pInfo.UsedFreeTimes < lData.FreeUpbound && ModelView.ResultData.Rorp.IsHasFreeTime == 1)
                {
                    // A free use needs no item, so the button stays usable without one.
                    AgainBtn.interactable = true;
                    // Cancelling first keeps repeated refreshes from stacking several
                    // once-per-second timers.
                    CancelInvoke("UpdateTimeTxt");
                    InvokeRepeating("UpdateTimeTxt", 0f, 1f);
                }
                else
                {
                    AgainText.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Onetime");
                    //再抽一次的UI打开
                    if (!_isPlayingAnimation)
                    {
                        AgainBtn.transform.parent.gameObject.SetActive(true);
                    }
                    else
                    {
                        AgainBtn.transform.parent.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                if (hasNum < 5)
                    AgainBtn.interactable = false;
                AgainText.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Fivetimes");
                // In the five-draw case the label reads cost first, then the count held, for
                // example "5/3".
                AgainDiamond.text = AgainDiamond.text = String.Format("{0}/{1}", lData.CostNum5.ToString(), hasNum.ToString());
            }
        }

        /// <summary>
        /// Runs every second while a free draw is pending. The server time is divided by 1000 and
        /// truncated so it compares in the same units as NextFreeTime. Example: NextFreeTime 1000
        /// and current 940 give dt 60, which is shown as a countdown.
        /// </summary>
        void UpdateTimeTxt()
        {
            double ct = Utility.GetServerTime() / 1000;
            int currentTime = (int)ct;
            RecruitPanelInfo pInfo = ModelView.ResultData.Rorp;
            LuckyCost lData = ModelView.ResultData.CostData;
            if (pInfo.NextFreeTime > currentTime)
            {
                int dt = pInfo.NextFreeTime - currentTime;
                if (AgainText != null)
                    AgainText.text = LangUtil.GetString("IDS_Recruit_Text_FreeTimes_Time", Utility.FormatTimeFromSeconds(dt));
                //再抽一次的UI打开
                if (!_isPlayingAnimation)
                {
                    AgainBtn.transform.parent.gameObject.SetActive(true);
                }
                else
                {
                    AgainBtn.transform.parent.gameObject.SetActive(false);
                }
            }
            else
            {
                // Once the wait is over, the label becomes "free" if free uses remain, or the
                // one-time recruit text if they are used up; the timer then stops.
                if(pInfo.UsedFreeTimes < lData.FreeUpbound)
                {
                    AgainText.text = LangUtil.GetString("UI_Lucky_Button_Free");
                    // When the free draw becomes available, the button is offered unless the
                    // animation is playing.
                    AgainBtn.transform.parent.gameObject.SetActive(!_isPlayingAnimation);
                }
                else
                {
                    AgainText.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Onetime");
                    //再抽一次的UI打开
                    if (!_isPlayingAnimation)
                    {
                        AgainBtn.transform.parent.gameObject.SetActive(true);
                    }
                    else
                    {
                        AgainBtn.transform.parent.gameObject.SetActive(false);
                    }
                }
               
                CancelInvoke("UpdateTimeTxt");
            }
        }

        /// <summary>
        /// Asks the server for the recruit panel of the same pool; the reply arrives in
        /// BackMsgCommon.
        /// </summary>
        void RequestPanelData()
        {
            ReqOpenRecruitPanel req = new ReqOpenRecruitPanel();
            req.PondId = ModelView.ResultData.Rhl.LotteryPoolId;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqOpenRecruitPanel, req, BackMsgCommon, null, false);
        }

        /// <summary>
        /// Stores the new panel info both in the player data and in the result data, so later free
        /// checks use fresh counts. Only then does it allow another click.
        /// </summary>
        void BackMsgCommon(byte[] data)
        {
            ResOpenRecruitPanel r = ResOpenRecruitPanel.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateLotteryData(r.PanelInfo);
            ModelView.ResultData.Rorp = r.PanelInfo;
            RefreshAgainUi();
            _canClickAgain = true;
        }

        /// <summary>
        /// Hides the back button, the again button and the title, and locks the view before sending
        /// the current lottery request again. The view stays locked until AniShowCom runs.
        /// </summary>
        void RequestAgain()
        {
            BackBtn.transform.parent.gameObject.SetActive(false);
            AgainBtn.transform.parent.gameObject.SetActive(false);
            Title.SetActive(false);

            _canClickAgain = false;
            // Locked and hidden on later refreshes until the next AniShowCom.
            _lock = true;
            _isPlayingAnimation = true;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemLottery, ModelView.ResultData.Rhl, MsgBack, null, false);
        }

        /// <summary>
        /// Replaces the shown rewards with the new ones and hands them to the scene as a repeat
        /// draw. The lock set in RequestAgain is not cleared here.
        /// </summary>
        void MsgBack(byte[] data)
        {
            ResItemLottery r = ResItemLottery.Parser.ParseFrom(data);
            ModelView.ResultData.LotterList = r.LotteryInfo;
            RefreshAgainUi();
            _scene.SetData(ModelView.ResultData,true);
            if (ModelView.ResultData.ShowType == 3)
            {
                _canClickAgain = true;
            }
            else
            {
                RequestPanelData();
            }
        }

        /// <summary>
        /// Returns true once NextFreeTime is at or before the current server time, using the same
        /// units as UpdateTimeTxt.
        /// </summary>
        bool CheckFreeCondition()
        {
            double ct = Utility.GetServerTime() / 1000;
            int currentTime = (int)ct;
            RecruitPanelInfo cData = ModelView.ResultData.Rorp;
            return cData.NextFreeTime <= currentTime;
        }

        #region Action
        /// <summary>
        /// Ends the animation phase. It restores the hidden UI, unlocks, refreshes the again UI and
        /// then reloads panel data or, for ShowType 3, allows another click at once. After that it
        /// collects the drawn heroes and starts showing the first one; if none were drawn, the hero
        /// panel stays as it is.
        /// </summary>
        public void AniShowCom()
        {
            BackBtn.transform.parent.gameObject.SetActive(true);
            AgainBtn.transform.parent.gameObject.SetActive(true);
            Title.SetActive(true);
            _lock = false;
            _isPlayingAnimation = false;
            RefreshAgainUi();
            if (ModelView.ResultData.ShowType == 3)
            {
                _canClickAgain = true;
            }
            else
            {
                RequestPanelData();
            }

            _heroList.Clear();
            for (int i = 0; i < ModelView.ResultData.LotterList.Count; i++)
            {
                if (ModelView.ResultData.LotterList[i].RewardType == RewardType.Hero)
                {
                    _heroList.Add(ModelView.ResultData.LotterList[i]);
                }
            }
            if (_heroList.Count > 0)
            {
                _index = 0;
                ShowHero();
            }
        }

        /// <summary>
        /// Sets the "Show" animator flag; ShowHero and OnNextShowHeroClick reset it to false before
        /// each hero.
        /// </summary>
        public void ActionCom()
        {
            Ani.SetBool("Show",true);
        }

        /// <summary>
        /// Sets the "TimeLine" animator flag, which is reset alongside "Show".
        /// </summary>
        public void TimelineCom()
        {
            Ani.SetBool("TimeLine", true);
        }

        /// <summary>
        /// Looks up the hero config by the reward's Id and fills the rarity, name, power and
        /// description texts. The blink image takes the same color as the rarity text.
        /// </summary>
        void ShowHero()
        {
            ShowHeroObj.SetActive(true);
            Ani.SetBool("Show", false);
            Ani.SetBool("TimeLine", false);

            HeroList hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_heroList[_index].Id);
            Debug.Log("抽卡:Id:" + _heroList[_index].Id + " Timeline:" + hero.TimeLine + ";");
            RareTxt.text = CODUtil.GetRareTxtByRare(hero.Rare);
            NameTxt.text = LangUtil.GetString(hero.Name);
            PowerTxt.text = hero.BasePower.ToString();
            DetailTxt.text = LangUtil.GetString(hero.Descript);
            RareTxt.color = CODUtil.GetColorByRare(hero.Rare);
            BlinkImg.color = RareTxt.color;

            if (!string.IsNullOrEmpty(hero.TimeLine) && _currentHasAnimation.Contains(hero.TimeLine))
            {
                _scene.ShowTimeLine(_heroList[_index],HeroImg);
            }
            else
            {
                _scene.ShowHero(_heroList[_index], HeroImg);
            }
        }

        /// <summary>
        /// Clears the scene's pending invokes and animator flags, then moves to the next hero.
        /// Example: with 3 heroes, the third click brings _index to 3, which hides the panel and
        /// clears the shown hero.
        /// </summary>
        void OnNextShowHeroClick()
        {
            _scene.ClearInvo();
            Ani.SetBool("Show", false);
            Ani.SetBool("TimeLine", false);
            _index++;
            if (_index >= _heroList.Count)
            {
                ShowHeroObj.SetActive(false);
                _scene.ClearHero();
            }
            else
            {
                ShowHero();
            }
        }
        #endregion


        #region Debug
        /// <summary>
        /// Replaces the hero list with three fixed hero rewards and shows the first, without
        /// touching LotterList or any network state.
        /// </summary>
        public void ForDebug()
        {
            _heroList = new List<RewardInfo>();
            List<int> heroIds = new List<int>{206,204,205};
            for (int i = 0; i < heroIds.Count; i++)
            {
                RewardInfo inf = new RewardInfo();
                inf.Id = heroIds[i];
                inf.RewardType = RewardType.Hero;
                _heroList.Add(inf);
            }
            ShowHeroObj.SetActive(true);
            _index = 0;
            ShowHero();
        }
        #endregion
    }
}
