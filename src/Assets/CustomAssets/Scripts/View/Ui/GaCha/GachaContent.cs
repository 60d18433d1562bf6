/*
 * Drives one recruit pool's draw panel. The pool's cost entry comes from the GdsLuckyCost table by
 * PondId, and its free-draw state comes first from the player's cached lottery info and then from
 * a ReqOpenRecruitPanel reply. OnEnable runs SetContentCommon, which calls SetData for costs and
 * icons, then SetLoadData for free counts, button states and the countdown, and finally sends the
 * panel request. The reply and any OnLotteryUpdateAction event run SetLoadData again. Draw buttons
 * check free state or item stock, send ReqItemLottery, and on reply load an additive scene and
 * open the result window.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.ModelView.Ui.GaCha;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;
using UnityEngine.SceneManagement;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.Tip;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GachaContent : MonoBehaviour
    {
        [SerializeField]
        protected Button InfoBtn;
        [SerializeField]
        protected Button SingleBtn;
        [SerializeField]
        protected Button TenBtn;
        [SerializeField]
        protected Text FreeTxt;
        [SerializeField]
        protected Text TimeTxt;
        [SerializeField]
        protected Transform FreeTimeTrans;
        [SerializeField]
        protected Transform OneTimeTrans;
        [SerializeField]
        protected Text OneTimesTxt;
        [SerializeField]
        protected Text TenTimesTxt;
        [SerializeField]
        protected Text RemainTimesTxt;
        [SerializeField]
        protected Text ItemNumTxt;
        [SerializeField]
        protected Image OneItemImage;
        [SerializeField]
        protected Image TenItemImage;
        [SerializeField]
        protected Image TopItemImage;
        [SerializeField]
        protected Text FreeOpenTxt;
        /// <summary>
        /// Key into the GdsLuckyCost table, sent as PondId in the panel request and cast to
        /// GachaRecruitType for the info and result windows.
        /// </summary>
        [SerializeField]
        protected int PondId;
        /// <summary>
        /// Seconds left until the next free draw, as last computed by UpdateTimeTxt.
        /// </summary>
        private int _waitTime;
        /// <summary>
        /// Cost entry of this pool, set by SetData once SetContentCommon finds PondId in the table;
        /// every draw and display method reads it.
        /// </summary>
        private LuckyCost _currentData;
        /// <summary>
        /// Free-draw state from the server or the cache; SetData clears it and SetLoadData sets it.
        /// </summary>
        private RecruitPanelInfo _panelInfo;
        private Dictionary<int, LuckyCost> _alldata;
        /// <summary>
        /// Stock of the cost item, refreshed in SetLoadData and read by UpdateTimeTxt to gate
        /// SingleBtn.
        /// </summary>
        private int _itemNum;
        /// <summary>
        /// Set in OnDisable so that BackMsgCommon drops a panel reply arriving while the object is
        /// disabled; OnEnable clears it.
        /// </summary>
        private bool _destroyed;
        /// <summary>
        /// Static hook raised just before each draw request is sent; it is shared by every
        /// instance.
        /// </summary>
        public static Action GaChaClick;
        void Start()
        {
            // Listeners are added once here rather than in OnEnable, so disabling and enabling the
            // object does not stack them.
            InfoBtn.onClick.AddListener(OnInfoClick);
            SingleBtn.onClick.AddListener(OnSingleClick);
            TenBtn.onClick.AddListener(OnTenClick);
            if (TimeTxt != null)
            {
                TimeTxt.text = string.Empty;
            }
        }


        void OnEnable()
        {
            _destroyed = false;
            // Paired with the removal in OnDisable; any lottery update event reloads the cached
            // pool info through RefreshUpdata.
            EventHelper.OnLotteryUpdateAction += RefreshUpdata;
            SetContentCommon();
        }


        protected void OnDisable()
        {
            EventHelper.OnLotteryUpdateAction -= RefreshUpdata;
            // Stops the one-second countdown started by SetLoadData; the name must match the
            // string given to InvokeRepeating.
            CancelInvoke("UpdateTimeTxt");
            _destroyed = true;
        }

        private void RefreshUpdata()
        {

            // Reads the player's cached pool info instead of asking the server, so it shows
            // whatever BackMsgCommon or other updates last stored.
            var target = PlayerModel.PlayerData.GetLotteryInfoByPondId(PondId);
            SetLoadData(target);
        }

        private void OnInfoClick()
        {
            // Before panel info is set there are no rewards to show, so the click does nothing.
            if (_panelInfo == null)
            {
                return;
            }
            GaChaShowResultData temp = new GaChaShowResultData();
            temp.ShowType = (int)GaChaShowResultType.ShowInfo;
            temp.LotterList = _panelInfo.Rewards;
            temp.RecruitType = (GachaRecruitType)PondId;
            CODWindowManager.Instance.Open(UiViewEnum.GaChaShowInfoView, temp, WindowLayer.Window, WindowAni.DefaultOpen);


        }

        private void OnSingleClick()
        {

            // A single draw is free only if today's free count is not used up and the cooldown has
            // passed. Otherwise it costs CostNum items. This line reads _panelInfo without a null check,
            // so it expects the panel reply or cached info to have arrived.
            if (_currentData.FreeUpbound > _panelInfo.UsedFreeTimes && CheckFreeCondition()) // Free
            {
                SingleClickSure();
            }
            else
            {
                // Paid path: the draw goes ahead only when the stock covers CostNum; for example,
                // 4 items against a cost of 5 shows the not-enough dialog.
                int itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(_currentData.CostItem);
                if (itemNum >= _currentData.CostNum)
                {
                    SingleClickSure();
                }
                else // no num
                {
                    MessageBoxInfo reourceNotEnough = new MessageBoxInfo();
                    reourceNotEnough.Contents = LangUtil.GetString("NetMsgErrorCode_16");
                    reourceNotEnough.ConfirmText = LangUtil.GetString("UI_Common_Confirm");//Sure
                    // The confirm action is the empty handler, so confirming runs no further code.
                    reourceNotEnough.ConfirnAction = Empty;
                    MessageBoxManager.Instance.Show(reourceNotEnough);
                }
            }
            
        }

        private void SingleClickSure()
        {
            // The button stays non-interactable until SetLoadData or UpdateTimeTxt sets it again,
            // which blocks repeat sends while this request is pending.
            SingleBtn.interactable = false;
            Utility.SafePostEvent(GaChaClick);
            ReqItemLottery request = new ReqItemLottery();
            request.LotteryPoolId =_currentData.Id;
            // Asks for a single draw from the current cost entry's pool id; MsgBack handles the
            // reply.
            request.Times = ReqItemLottery.Types.LotteryTimes.LotteryOne;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemLottery, request, MsgBack);   
        }

        void OnTenClick()
        {
            // This button has no free path: the draw is always paid and needs CostNum5 items.
            int itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(_currentData.CostItem);
            if (itemNum >= _currentData.CostNum5)
            {
                TenClickSure();
            }
            else // no num
            {
                MessageBoxInfo reourceNotEnough = new MessageBoxInfo();
                reourceNotEnough.Contents = LangUtil.GetString("NetMsgErrorCode_16");
                reourceNotEnough.ConfirmText = LangUtil.GetString("UI_Common_Confirm");//Sure
                reourceNotEnough.ConfirnAction = Empty;
                MessageBoxManager.Instance.Show(reourceNotEnough);
            }
             
        }
        /// <summary>
        /// No-op used as the confirm action of both not-enough dialogs.
        /// </summary>
        private void Empty()
        {

        }

        private void TenClickSure()
        {
            TenBtn.interactable = false;
            Utility.SafePostEvent(GaChaClick);
            ReqItemLottery request = new ReqItemLottery();
            request.LotteryPoolId = _currentData.Id;
            // TenBtn requests LotteryFive and is priced by CostNum5.
            request.Times = ReqItemLottery.Types.LotteryTimes.LotteryFive;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemLottery, request, MsgBack);
        }

        /// <summary>
        /// Last draw reply, kept so that LoadCom can read it after the scene load finishes.
        /// </summary>
        private ResItemLottery _data;
        void MsgBack(byte[] data)
        {
            _data = ResItemLottery.Parser.ParseFrom(data);       
            // The result scene loads additively on top of the current one, and LoadCom continues
            // once it is loaded.
            SceneLoadManager.Instance.LoadAsyncScene("Show_HeroBox_Scene", LoadSceneMode.Additive, LoadCom);
        }
        void LoadCom()
        {
            Scene loadedGameScene = SceneManager.GetSceneByName("Show_HeroBox_Scene");
            // Making the loaded scene active means objects created from here on are placed in it.
            SceneManager.SetActiveScene(loadedGameScene);
            GaChaShowResultData temp = new GaChaShowResultData();
            temp.CostData = _currentData;
            temp.Rorp = _panelInfo;
            // The display mode and the replay request Rhl follow the number of results in the
            // reply, not the button that was pressed: exactly one entry gives ShowOne with
            // LotteryOne, and any other count gives ShowFive with LotteryFive.
            if (_data.LotteryInfo.Count == 1)
            {
                temp.ShowType = (int)GaChaShowResultType.ShowOne;
                ReqItemLottery request = new ReqItemLottery() { LotteryPoolId = _currentData.Id, Times = ReqItemLottery.Types.LotteryTimes.LotteryOne };
                temp.Rhl = request;
            }
            else
            {
                temp.ShowType = (int)GaChaShowResultType.ShowFive;
                ReqItemLottery request = new ReqItemLottery() { LotteryPoolId = _currentData.Id, Times = ReqItemLottery.Types.LotteryTimes.LotteryFive };
                temp.Rhl = request;
            }
            temp.LotterList = _data.LotteryInfo;
            temp.RecruitType = (GachaRecruitType)PondId;
            CODWindowManager.Instance.Open(UiViewEnum.GaChaShowResultView, temp, WindowLayer.Window, WindowAni.DefaultOpen);

            // The main UI root is hidden while the result scene and window are shown.
            SceneUIManager.Instance.SetUIRootVisible(false);

         }

        private bool CheckFreeCondition()
        {
            // Server time divided by 1000 and truncated to Int32 is what gets compared with
            // NextFreeTime.
            double servertime = Utility.GetServerTime() / 1000;// 服务器时间s;
            Int32 nowtime = (Int32)servertime;
            // The draw is free once that time is reached: NextFreeTime equal to now returns true,
            // and one second later than now returns false.
            if (_panelInfo.NextFreeTime > nowtime)
            {
                return false;
            }
            return true;
        }
        void UpdateTimeTxt()
        {
            double servertime = Utility.GetServerTime() / 1000;// 服务器时间s;
            Int32 nowtime = (Int32)servertime;
            // While the cooldown runs, the countdown and paid cost are shown and SingleBtn follows
            // the item stock.
            if (_panelInfo.NextFreeTime > nowtime)
            {
                if (FreeTimeTrans != null)
                {
                    FreeTimeTrans.gameObject.SetActive(true);
                }
                if (FreeTxt != null)
                {
                    FreeTxt.gameObject.SetActive(false);
                }
                if (OneTimeTrans != null)
                {
                    OneTimeTrans.gameObject.SetActive(true);
                }

                // For example, NextFreeTime 1000 at now 940 gives 60, which FormatTimeFromSeconds
                // turns into the countdown text.
                _waitTime = _panelInfo.NextFreeTime - nowtime;
                if (TimeTxt != null)
                {
                    TimeTxt.text = LangUtil.GetString("IDS_Recruit_Text_FreeTimes_Time", Utility.FormatTimeFromSeconds(_waitTime));
                     
                }
                if (FreeOpenTxt != null)
                {
                    FreeOpenTxt.gameObject.SetActive(false);
                }
                if (_itemNum < _currentData.CostNum) // no num
                {
                    SingleBtn.interactable = false;
                }
                else
                {
                    SingleBtn.interactable = true;
                }
            }
            else
            { 
                // Cooldown over: the free label is shown and SingleBtn is enabled regardless of
                // stock. The repeating call then cancels itself, so only another SetLoadData can
                // restart the countdown.
                if (FreeTimeTrans != null)
                {
                    FreeTimeTrans.gameObject.SetActive(false);
                }
                if (OneTimeTrans != null)
                {
                    OneTimeTrans.gameObject.SetActive(false);
                }
                if (FreeTxt != null)
                {
                    FreeTxt.gameObject.SetActive(true);
                    FreeTxt.text = LangUtil.GetString("UI_Lucky_Button_Free");
                }
                if (FreeOpenTxt != null)
                {
                    FreeOpenTxt.gameObject.SetActive(true);
                }
                SingleBtn.interactable = true;
                
                CancelInvoke("UpdateTimeTxt");
            }
        }

        /// <summary>
        /// This sets up the cost display for the pool. _panelInfo is cleared first, then RefreshUpdata
        /// fills it from the cached player data.
        /// </summary>
        private void SetData(LuckyCost value)
        {
            _currentData = value;
            _panelInfo = null;
            int itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(_currentData.CostItem);
            // Stock below the price is wrapped in a rich-text red color tag; for example, 3 items
            // for a cost of 5 gives "<color=#C85356>3</color>/5" followed by the Open text.
            string temp = itemNum >= _currentData.CostNum ? itemNum.ToString() : "<color=#C85356>" + itemNum.ToString() + "</color>";
            string temp5 = itemNum >= _currentData.CostNum5 ? itemNum.ToString() : "<color=#C85356>" + itemNum.ToString() + "</color>";
            if (OneTimesTxt != null)
            {
                // The "n0" format prints the price with group separators and no decimals for the
                // current culture.
                OneTimesTxt.text = string.Format("{0}/{1} {2}", temp, _currentData.CostNum.ToString("n0"), LangUtil.GetString("UI_Button_Open"));//Open
            }
            if (TenTimesTxt != null)
            {
                TenTimesTxt.text = string.Format("{0}/{1} {2}", temp5, _currentData.CostNum5.ToString("n0"), LangUtil.GetString("UI_Button_Open"));//Open
            }
            if (FreeOpenTxt != null)
            {
                FreeOpenTxt.gameObject.SetActive(false);
            }
            // The cost item's tiny icon is used for the single, multi and top images alike.
            Item Itemdata = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentData.CostItem);
            if (OneItemImage != null)
            {
                OneItemImage.sprite = CODUtil.GetSpriteByName(Itemdata.IconTiny);
            }
            if (TenItemImage != null)
            {
                TenItemImage.sprite = CODUtil.GetSpriteByName(Itemdata.IconTiny);
            }
            if (TopItemImage != null)
            {
                TopItemImage.sprite = CODUtil.GetSpriteByName(Itemdata.IconTiny);
            } 
            // Refills _panelInfo from the cache right away, so the panel shows cached state before
            // the server reply arrives.
            RefreshUpdata();
        }

        private void SetLoadData(RecruitPanelInfo panelInfo)
        {
            _panelInfo = panelInfo;
            // Stock is re-read on each call, so button states follow consumption after a draw.
            _itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(_currentData.CostItem);
            if (ItemNumTxt != null)
            {
                ItemNumTxt.text = _itemNum.ToString();
            }

            // The multi-draw button depends only on stock against CostNum5.
            if (_itemNum < _currentData.CostNum5) // no num
            {
                TenBtn.interactable = false;
            }
            else
            {
                TenBtn.interactable = true;
            }
            // Free draws left today, clamped at zero; for example, FreeUpbound 3 with 5 used gives
            // -2, shown as 0 of 3.
            int temp = _currentData.FreeUpbound - _panelInfo.UsedFreeTimes;

            temp = Math.Max(temp, 0);
            if (FreeTimeTrans != null)
            {
                FreeTimeTrans.gameObject.SetActive(false);
            }
            if (FreeTxt != null)
            {
                FreeTxt.gameObject.SetActive(false);
            }
            
            if (RemainTimesTxt != null)
            {
                RemainTimesTxt.text = LangUtil.GetString("IDS_Recruit_Text_TodayFree_Times", temp.ToString(), _currentData.FreeUpbound.ToString());
                 
            }

           
            // When the pool allows free draws and some remain, the one-second countdown starts at
            // once, and cancelling first keeps two from running together. Otherwise the paid
            // one-draw label is shown and SingleBtn is gated on CostNum.
            if (_panelInfo.IsHasFreeTime == 1 && _currentData.FreeUpbound > _panelInfo.UsedFreeTimes)
            {
                CancelInvoke("UpdateTimeTxt");
                InvokeRepeating("UpdateTimeTxt", 0.0f, 1);
            }
            else
            {
                if (TimeTxt != null)
                {
                    TimeTxt.text = string.Empty;
                }
                if (FreeTxt != null)
                {
                    FreeTxt.gameObject.SetActive(true);
                    FreeTxt.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Onetime");
                }
                if (OneTimeTrans != null)
                {
                    OneTimeTrans.gameObject.SetActive(true);
                }
                if (_itemNum < _currentData.CostNum) // no num
                {
                    SingleBtn.interactable = false;
                }
                else
                {
                    SingleBtn.interactable = true;
                }
            }
        }

        void SetContentCommon()
        {
            _alldata = GdsManager.Instance.GetGds<GdsLuckyCost>().GetAllItem();
            // A PondId missing from the table leaves the panel untouched and sends no request.
            if (!_alldata.ContainsKey(PondId))
            {
                return;
            }
            SetData(_alldata[PondId]);

            var msg = new ReqOpenRecruitPanel();
            msg.PondId = PondId;
            // Asks the server for this pool's panel state; BackMsgCommon handles the reply.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqOpenRecruitPanel, msg, BackMsgCommon, null, false);
        }

        private void BackMsgCommon(byte[] data)
        {
            // The reply can land after OnDisable, and it is dropped then so that a hidden panel is
            // not updated.
            if (_destroyed)
            {
                return;
            } 
            var protocol = ResOpenRecruitPanel.Parser.ParseFrom(data);

            // The cache is updated before the panel, so later RefreshUpdata calls read this reply.
            PlayerModel.PlayerData.UpdateLotteryData(protocol.PanelInfo);
            SetLoadData(protocol.PanelInfo);
            
        }

    }
}
