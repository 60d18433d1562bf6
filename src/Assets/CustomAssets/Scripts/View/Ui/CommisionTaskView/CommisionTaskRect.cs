/*
 * Shows one commission task as a card that is either not started (an undo panel with unselected
 * and selected subpanels) or in progress (a doing panel with a countdown and progress bar).
 * SetData is the entry point: it stores the task info, fills the name, icon, rarity, duration,
 * rewards and army type icons from config tables, then picks a panel by whether any hero is
 * assigned. The button handlers read _ci, so SetData must have run before any button is pressed.
 * Refresh and speed-up replies write the new info into PlayerModel and call SetData again. Reward
 * collection instead removes the task from PlayerModel after opening the rewards window.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UnityEngine;
using UnityEngine.UI;

using Assets.CustomAssets.Scripts.Foundation.Common;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;

using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;

using UnityEngine.Networking;


namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommisionTaskRect : MonoBehaviour
    {
        #region Public Fields

        // 任务图片/////////////////////////////////

        [SerializeField, Header("图片素材")]
        protected CommisionRareImg[] Rares;


        // 流程Undo_Doing////////////////////////////////
        // 未开始//////////////////
        [SerializeField,Header("流程面板"), Space]
        protected GameObject UndoObj;

        [SerializeField]
        protected GameObject UndoUnSelectObj;

        [SerializeField]
        protected GameObject UndoSelectObj;

        // 进行中/////////////////
        [SerializeField]
        protected GameObject DoingObj;


        // 共有区域//////////////////////////
        [SerializeField,Header("共有"), Space]
        protected Image TaskImg;

        [SerializeField]
        protected Image RareImg;

        [SerializeField]
        protected Button RefleshBtn;

        // 未选中页面//////////////////////////
        [SerializeField,Header("未选择"), Space]
        protected Text UnSelectNameTxt;

        [SerializeField]
        protected Button UnSelectBtn;


        // 已选择页面/////////////////////////
        [SerializeField,Header("已选择"), Space]
        protected Text SelectNameTxt;

        [SerializeField]
        protected Image[] HeroTypes;

        [SerializeField]
        protected Text EnagyTxt;

        [SerializeField]
        protected Text MoneyTxt;

        [SerializeField]
        protected Text DiaTxt;

        [SerializeField]
        protected RectTransform ItemBox;

        [SerializeField]
        protected ItemRect Item;

        [SerializeField]
        protected Text TimeTxt;

        [SerializeField]
        protected Button StartBtn;

        // 进行中/////////////////////////
        [SerializeField,Header("进行中"), Space]
        protected Text DoingNameTxt;

        [SerializeField]
        protected Text CountDownTxt;

        [SerializeField]
        protected Slider CountDownBar;

        [SerializeField]
        protected Button GetBtn;

        [SerializeField]
        protected Button SpeedBtn;




        #endregion

        #region Private Fields

        /// <summary>
        /// Task currently shown; it is replaced on every SetData call and read by all request
        /// handlers for EntityId, Quality and FinishTime.
        /// </summary>
        private CommissionTaskInfo _ci;
        Coroutine _countdown;
        /// <summary>
        /// Remaining seconds, lowered by one on each countdown tick.
        /// </summary>
        int _counttime;
        /// <summary>
        /// Remaining seconds captured at SetData time; it is the denominator of the progress bar.
        /// </summary>
        private int _countTotalTime;
        private bool _isCom;
        /// <summary>
        /// Reward cards created by AddItem; RefleshReward destroys and clears them first, so
        /// calling SetData again does not stack duplicates.
        /// </summary>
        List<ItemRect> _rewardlist = new List<ItemRect>();

        #endregion

 

        void OnDisable()
        {
 
        }

        void Start()
        {
            // Listeners are added only here, and Start runs once per component, so each button
            // gets one handler.
            RefleshBtn.onClick.AddListener(OnRefleshClick);
            UnSelectBtn.onClick.AddListener(OnUnSelectClick);
            StartBtn.onClick.AddListener(OnStartClick);
            SpeedBtn.onClick.AddListener(OnSpeedClick);
            GetBtn.onClick.AddListener(OnGetClick);
        }

        private void OnGetClick()
        {
            // The server reply is parsed in GetBackMsg.
            PlayerNetManager.ReceiveCommissionTaskReward(_ci.EntityId, GetBackMsg);
        }

        void GetBackMsg(byte[] data)
        {
            var msg = ResReceiveCommissionTaskReward.Parser.ParseFrom(data);
            var p = new GetRewardParam();
            p.Rewards = msg.Rewards;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, p, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            // The rewards window is opened first, then the task is dropped from the player model.
            PlayerModel.PlayerData.DelCommissionTask(_ci);
        }

        private void OnSpeedClick()
        {
            var td = GdsManager.Instance.GetGds<GdsCommissionTimes>().GetItemById(_ci.Quality);
            var sd = new ItemSpeedOpen();
            // FinishTime is in milliseconds and the speed data is in seconds; e.g. FinishTime
            // 3,600,000 and Times 1800 give EndTime 3600 and StartTime 1800.
            sd.EndTime = (int) (_ci.FinishTime/1000);
            sd.StartTime = (int) (_ci.FinishTime/1000 - td.Times);
            // TotalTime is filled with the configured duration for this quality.
            sd.TotalTime = td.Times;
            sd.ExchangeType=ExchangeType.ExchangeCommission;
            // The item selector calls SendSpeed back with the chosen resource type, entity id and
            // count.
            sd.CommisionSendMsg = SendSpeed;
            sd.Sender=SpeedUpSender.Commision;
            var p = new SelectItemParam();
            p.SelectItemType = SelectItemType.SpeedItem;
            p.CurrentSpeedData = sd;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, p, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        void SendSpeed(ResourceType type, long id, int num)
        {
            var msg = new ReqSpeedCommissionTask();
            msg.EntityId = _ci.EntityId;
            // IsUseCurrency is 1 only when the chosen type is Currency, otherwise 0.
            msg.IsUseCurrency = type == ResourceType.Currency ? 1 : 0;
            msg.ItemEntityId = id;
            msg.Num = num;
            msg.Type = type;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqSpeedCommissionTask, msg, SpeedBackMsg);
        }

        private void SpeedBackMsg(byte[] data)
        {
            var msg = ResSpeedCommissionTask.Parser.ParseFrom(data);
            // Updates the model entry for the old _ci, then redraws; SetData restarts the
            // countdown from the new FinishTime.
            PlayerModel.PlayerData.UpdateCommisionTaskInfo(msg.CommissionInfo,_ci);
            SetData(msg.CommissionInfo);
        }

        void OnRefleshClick()
        {
            // Mode is 0 while RefreshCount is below the free refresh count from setting row 1. It
            // is 1 when free refreshes are used up and the player holds at least one
            // CommissionNeedItem, and 2 otherwise. E.g. free 3, count 3, items 0 gives mode 2.
            var freetime = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionFreeRefreshTimes;
            var mode = 0;
            var i = PlayerModel.PlayerData.CommisionTaskRelate.RefreshCount;
            if (i >= freetime)
            {
                var itemid = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionNeedItem;

                var num = PlayerModel.PlayerData.GetItemNumByCgfId(itemid);
                if (num > 0)
                {
                    mode = 1;
                }
                else
                {
                    var itemconsume = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionRefreshCost;
                    mode = 2;
                }
            }
            // The chosen mode is sent with the task id; the reply is handled in GetRefeshRes.
            PlayerNetManager.RefreshCommissionTask(_ci.EntityId, mode, GetRefeshRes);
        }

        void GetRefeshRes(byte[] data)
        {
            var msg = ResRefreshCommissionTask.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateCommisionTaskInfo(msg.CommissionInfo, _ci);
            SetData(msg.CommissionInfo);
        }

        void OnUnSelectClick()
        {
            // Only swaps the undo subpanels locally; no request is sent.
            UndoUnSelectObj.SetActive(false);
            UndoSelectObj.SetActive(true);
        }

        void OnStartClick()
        {
            // The current task info is passed as the hero selection window's parameter.
            CODWindowManager.Instance.Open(UiViewEnum.CommisionTaskHeroSelectView, _ci, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }


        public void SetData(CommissionTaskInfo ci)
        {
            // Must be stored before RefleshGdsData, which reads _ci.
            _ci = ci;
            RefleshGdsData();
            // Any assigned hero means the task is in progress.
            if (ci.HeroEntityId.Count > 0)
            {
                UndoObj.SetActive(false);
                DoingObj.SetActive(true);
                // Milliseconds left until FinishTime become whole seconds; e.g. 100,500 ms left
                // gives 100. The bar's total is this remaining time, not the configured duration,
                // so the bar restarts near empty on each SetData.
                _counttime = (int)((_ci.FinishTime - Utility.GetServerTime()) / 1000L);
                _countTotalTime = _counttime;
                StartCountDown();
            }
            else
            {
                UndoObj.SetActive(true);
                DoingObj.SetActive(false);
                // Resets the undo panel to its unselected view every time the card is filled.
                UndoUnSelectObj.SetActive(true);
                UndoSelectObj.SetActive(false);
            }
        }

        private void RefleshGdsData()
        {
            // Three config rows are looked up by ConfId, Quality and CenterLv.
            var td = GdsManager.Instance.GetGds<GdsCommissionCondition>().GetItemById(_ci.ConfId);
            var tmd = GdsManager.Instance.GetGds<GdsCommissionTimes>().GetItemById(_ci.Quality);
            var rd = GdsManager.Instance.GetGds<GdsCommissionRewards>().GetItemById(_ci.CenterLv);
            TaskImg.sprite = CODUtil.GetSpriteByName(td.Icon);

            DoingNameTxt.text = LangUtil.GetString(td.Name);
            // All three state panels show the same localized name.
            UnSelectNameTxt.text = DoingNameTxt.text;
            SelectNameTxt.text = DoingNameTxt.text;
            // If several entries match, the last one wins. If none match, RareImg keeps its
            // previous sprite.
            foreach (var r in Rares)
            {
                if (r.Id == _ci.Quality)
                {
                    RareImg.sprite = r.Spr;
                }
            }
            RefleshTime(tmd);
            RefleshReward(rd, null);
            // Indexes HeroArmyType by HeroTypes position, so the task must carry at least
            // HeroTypes.Length army types.
            for (int i = 0; i < HeroTypes.Length; i++)
            {
                HeroTypes[i].sprite = CODUtil.GetArmysTypeIcon(_ci.HeroArmyType[i]);
                HeroTypes[i].SetNativeSize();
            }
        }

        /// <summary>
        /// Expands per-type counts into a slot list in type order 1 to 4; e.g. HeroType1 = 2 and
        /// HeroType3 = 1 give {1, 1, 3}. Unfilled slots stay 0, and the counts must sum to at most
        /// 3.
        /// </summary>
        void RefleshHeroType(CommissionHero heroconfig)
        {
            var j = 0;//计数标记
            var arr = new int[3];
            if (heroconfig.HeroType1 != 0)
            {
                for (int i = 0; i < heroconfig.HeroType1; i++)
                {
                    arr[j] = 1;
                    j++;
                }
            }
            if (heroconfig.HeroType2 != 0)
            {
                for (int i = 0; i < heroconfig.HeroType2; i++)
                {
                    arr[j] = 2;
                    j++;
                }
            }
            if (heroconfig.HeroType3 != 0)
            {
                for (int i = 0; i < heroconfig.HeroType3; i++)
                {
                    arr[j] = 3;
                    j++;
                }
            }
            if (heroconfig.HeroType4 != 0)
            {
                for (int i = 0; i < heroconfig.HeroType4; i++)
                {
                    arr[j] = 4;
                    j++;
                }
            }
            for (int i = 0; i < HeroTypes.Length; i++)
            {
                HeroTypes[i].sprite = CODUtil.GetHeroTypeSpriteByType(arr[i], true);
                HeroTypes[i].SetNativeSize();
            }
        }

        void RefleshReward(CommissionRewards rewardconfig, CommissionExtraReward extrarewardconfig)
        {
            var dropid = 0;
            // Bounding by the shorter list avoids out-of-range reads. The first quality match
            // picks the drop id; with no match, dropid stays 0 and row 0 is looked up.
            int n = Math.Min(rewardconfig.CommissionQuality.Count, rewardconfig.DropId.Count);
            for (int i = 0; i < n; i++)
            {
                if (rewardconfig.CommissionQuality[i] == _ci.Quality)
                {
                    dropid = rewardconfig.DropId[i];
                    break;
                }
            }

            var dropconfig = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);
            // These three labels are only reset here; nothing in this method raises them.
            EnagyTxt.text = "+0";
            MoneyTxt.text = "+0";
            DiaTxt.text = "+0";
            var itemid = new List<int>();
            var itemnum = new List<int>();
            // Copies ItemId and Count pairwise, so Count must be at least as long as ItemId.
            for (int i = 0; i < dropconfig.ItemId.Count; i++)
            {
                var isabord = false;
                if (!isabord)
                {
                    itemid.Add(dropconfig.ItemId[i]);
                    itemnum.Add(dropconfig.Count[i]);
                }
            }
            // Old cards are destroyed before new ones are added, so redraws replace rather than
            // append.
            foreach (var temp in _rewardlist)
            {
                Destroy(temp.gameObject);
            }
            _rewardlist.Clear();
            // Each positive fixed amount becomes one card with a fixed item id; its shown amount
            // is set through SetCountForExp. The cards come in this order, and the drop items
            // follow them.
            if (dropconfig.PlayerExp > 0)
            {
                var exprect = AddItem(1001, 1);
                exprect.SetCountForExp(dropconfig.PlayerExp);
            }
            if (dropconfig.Gold > 0)
            {
                var exprect = AddItem(18, 1);
                exprect.SetCountForExp(dropconfig.Gold);
            }
            if (dropconfig.Can > 0)
            {
                var exprect = AddItem(1, 1);
                exprect.SetCountForExp(dropconfig.Can);
            }
            if (dropconfig.Steel > 0)
            {
                var exprect = AddItem(2, 1);
                exprect.SetCountForExp(dropconfig.Steel);
            }
            if (dropconfig.Oil > 0)
            {
                var exprect = AddItem(3, 1);
                exprect.SetCountForExp(dropconfig.Oil);
            }
            if (dropconfig.Powder > 0)
            {
                var exprect = AddItem(4, 1);
                exprect.SetCountForExp(dropconfig.Powder);
            }
            for (int i = 0; i < itemid.Count; i++)
            {
                AddItem(itemid[i], itemnum[i]);
            }
            
            
        }

        ItemRect AddItem(int id,int num)
        {
            // Clones the Item template as the last child of ItemBox at half scale and records it
            // for later cleanup.
            var rect = Item.AddChildAsLastSibling(ItemBox);
            rect.transform.localScale = Vector3.one * 0.5f;
            rect.SetItemId(id);
            rect.SetNum(num);
            rect.SetNew(false);
            _rewardlist.Add(rect);
            return rect;
        }

        void RefleshTime(CommissionTimes timeconfig)
        {
            // Shows the configured full duration for this quality, not the remaining time.
            TimeTxt.text = Utility.FormatTimeFromSeconds(timeconfig.Times);
        }

        void StartCountDown()
        {
            // Stops the earlier coroutine, so a card repeatedly given data runs only one
            // countdown.
            if (_countdown != null)
            {
                StopCoroutine(_countdown);
            }
            _countdown = StartCoroutine(CountDown());
        }

        IEnumerator CountDown()
        {
            // Never exits on its own; it runs until stopped or until Unity halts it when the
            // GameObject is deactivated or destroyed.
            while (true)
            {
                RefleshDoingTime();
                yield return new WaitForSeconds(1);
            }
        }


        void RefleshDoingTime()
        {
            // Decrements before display, so the first tick shows one second less than SetData
            // computed. The loop is not stopped here, so ShowComBtn runs again on each later tick.
            _counttime--;
            CountDownTxt.text = Utility.FormatTimeFromSeconds(_counttime);
            // Progress is the elapsed fraction; e.g. total 100 and remaining 25 give 0.75.
            CountDownBar.value = 1 - (_counttime / (float)_countTotalTime);
            if (_counttime <= 0)
            {
                _isCom = true;
                ShowComBtn();
            }
        }

        void ShowComBtn()
        {
            // Toggles the buttons' parent objects, not the buttons themselves.
            GetBtn.transform.parent.gameObject.SetActive(true);
            SpeedBtn.transform.parent.gameObject.SetActive(false);
        }






    }
}
