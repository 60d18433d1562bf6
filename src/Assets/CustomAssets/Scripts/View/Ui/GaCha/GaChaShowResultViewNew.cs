/*
 * Shows the results of a gacha draw and lets the player draw again from the same pool. Refresh and
 * each draw reply run the entry animation, which hides the buttons and sets the animator state
 * from RecruitType, then poll the animator once per frame until a Stay state has started, and only
 * then build the cards. ShowType 2 puts the first reward into a single slot, face-up. ShowType 3
 * fills the multi-slot layout and turns the cards over one every 0.3 s, pausing on heroes. The
 * Again button sends a lottery request, and its reply replays the whole sequence. For ShowType
 * values other than 3, a panel request then refreshes the cost, free-timer UI and canClickAgain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.GaCha;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Random = System.Random;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Object=UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaShowResultViewNew :
        Window<GaChaShowResultModelViewNew>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Button AgainBtn;
        [SerializeField]
        protected Button SkipBtn;
        [SerializeField]
        protected Transform SkipTrans;

        [SerializeField]
        protected Transform AgainTrans;
        [SerializeField]
        protected GaChaItemCard HeroCell;
        [SerializeField]
        protected GaChaItemCard ItemCell;
        [SerializeField]
        protected GaChaItemCard HeroChipCell;
        [SerializeField]
        protected Animator Ani;
        [SerializeField]
        protected List<Transform> HeroContents;
        [SerializeField]
        protected List<Transform> ItemContents;
        [SerializeField]
        protected Transform OneHeroContent;
        [SerializeField]
        protected Transform OneItemContent;

        [SerializeField]
        protected Text AgainText;
        [SerializeField]
        protected Text AgainDiamond;

        [SerializeField]
        protected Image CostItemImage;
        /// <summary>
        /// Static, so it is shared by every instance. FlipCards sets it false when a hero card
        /// turns over, and within this file only OnSkipClick and FillCards set it true again.
        /// </summary>
        public static bool canFlipCard = false;
        /// <summary>
        /// False from RequestAgain until the draw reply (ShowType 3) or the panel reply (other
        /// types), so a second request cannot start while one is pending.
        /// </summary>
        private bool canClickAgain = true;
        /// <summary>
        /// 0 until WaitFlipCard has built the cards for the current entry animation;
        /// RefreshEnterAni resets it so cards are built once per animation.
        /// </summary>
        private int flipCardState = 0;
        /// <summary>
        /// Index into CellList of the next card FlipCards will turn over.
        /// </summary>
        private int flipCardIndix = 0;
        /// <summary>
        /// Set only by OnSkipClick and never cleared here, so after one skip every later FillCards
        /// builds cards without the timed flipping.
        /// </summary>
        private bool clickSkipFlag = false;
        private Coroutine CloseCoroutine;
        /// <summary>
        /// Cards created by FlipOneCard or FillCards; RefreshList destroys and clears them before
        /// each rebuild, and FlipCards walks them in order.
        /// </summary>
        private List<GaChaItemCard> CellList = new List<GaChaItemCard>();
        /// <summary>
        /// ShowType 3 can draw again at once; other types wait for BackMsgCommon to load panel data
        /// and re-enable the button.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshEnterAni();
            if (ModelView.ResultData.ShowType == 3)
            {
                canClickAgain = true;
            }
            else
            {
                RequestPanelData();
            }

        }
        /// <summary>
        /// Listeners are added once here rather than on enable, so re-enabling the window does not
        /// stack handlers.
        /// </summary>
        void Start()
        {
            BackBtn.tag = "BackBtn";
            BackBtn.onClick.AddListener(OnBackClick);
            AgainBtn.onClick.AddListener(OnAgainClick);
            SkipBtn.onClick.AddListener(OnSkipClick);
        }

        /// <summary>
        /// While enabled, lottery updates pushed elsewhere reload the pool info through
        /// RefreshUpdata.
        /// </summary>
        void OnEnable()
        {
            EventHelper.OnLotteryUpdateAction += RefreshUpdata;
        }

        void OnDisable()
        {
            EventHelper.OnLotteryUpdateAction -= RefreshUpdata;
        }

        /// <summary>
        /// The skip bar and the back/again buttons are never shown together.
        /// </summary>
        private void ShowSkipTrans(bool flag)
        {
            SkipTrans.gameObject.SetActive(flag);
            BackBtn.gameObject.SetActive(!flag);
            AgainBtn.gameObject.SetActive(!flag);
        }
        /// <summary>
        /// Stops the timed flipping and passes false to every created card, then resets the index
        /// and shows the back/again buttons in place of the skip bar.
        /// </summary>
        private void OnSkipClick()
        {
            clickSkipFlag = true;
            CancelInvoke("FlipCards");
            StopCoroutine(WaitFlipCard());
            canFlipCard = true;
            foreach (var cell in CellList)
            {
                cell.SetAnimatorState(false);
            }
            flipCardIndix = 0;
            ShowSkipTrans(false);
        }
        /// <summary>
        /// Server time arrives in milliseconds and is truncated to whole seconds, e.g. 90,500 ms
        /// gives 90, so a NextFreeTime of 90 counts as free.
        /// </summary>
        private bool CheckFreeCondition()
        {
            double millseconds = Utility.GetServerTime();
            var tmp_seconds = millseconds / 1000;
            int curTime = (int)tmp_seconds;
            var curLotInfo = ModelView.ResultData.Rorp;
            return curLotInfo.NextFreeTime <= curTime;
        }
        /// <summary>
        /// ShowType 2 draws for free when free uses remain and the timer has passed; every other
        /// case pays. For example, with CostNum 1, CostNum5 5 and 3 items held, a single draw is
        /// requested but a five-draw shows the message box. Nothing happens when Rhl is null.
        /// </summary>
        private void OnAgainClick()
        {
            if (canClickAgain == false)
            {
                return;
            }
            if (ModelView.ResultData.Rhl != null)
            {
                var curCost = ModelView.ResultData.CostData;
                var itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(curCost.CostItem);
                // ShowType 2 is the single draw priced by CostNum; any other type uses the
                // five-draw price CostNum5.
                var needNum = ModelView.ResultData.ShowType == 2 ? curCost.CostNum : curCost.CostNum5;

                bool flagDiamond = false;
                bool directRequest = false;
                if (ModelView.ResultData.ShowType == 2)
                {
                    if (ModelView.ResultData.CostData.FreeUpbound > ModelView.ResultData.Rorp.UsedFreeTimes && CheckFreeCondition())
                    {
                        RequestAgain();
                    }
                    else
                    {
                        directRequest = true;
                    }
                }
                else
                {
                    directRequest = true;
                }
                if (directRequest)
                {
                    if (needNum <= itemNum)
                    {
                        RequestAgain();
                    }
                    else
                    {
                        flagDiamond = true;
                    }
                }

                // Reached only when the player holds fewer cost items than needed.
                if (flagDiamond)
                {
                    MessageBoxInfo mbi = new MessageBoxInfo()
                    {
                        Contents = LangUtil.GetString("NetMsgErrorCode_16"),
                        ConfirmText = LangUtil.GetString("UI_Common_Confirm")
                    };
                    Singleton<MessageBoxManager>.Instance.Show(mbi);
                }
            }
        }
        /// <summary>
        /// Stops any card flipping and locks the button; MsgBack continues the flow when the server
        /// replies.
        /// </summary>
        private void RequestAgain()
        {
            CancelInvoke("FlipCards");
            canClickAgain = false;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqItemLottery, ModelView.ResultData.Rhl, MsgBack);
        }
        /// <summary>
        /// Replaces the shown rewards with the new draw. The Again state is written first, then
        /// RefreshEnterAni writes its recruit-type state and restarts the card-building poll.
        /// </summary>
        private void MsgBack(byte[] data)
        {
            ResItemLottery response = ResItemLottery.Parser.ParseFrom(data);
            ModelView.ResultData.LotterList = response.LotteryInfo;
            Ani.SetInteger("state", (int)(GachaAniState.Again));
            RefreshEnterAni();
            if (ModelView.ResultData.ShowType == 3)
            {
                canClickAgain = true;
            }
            else
            {
                RequestPanelData();
            }
        }
        /// <summary>
        /// Requests the pool named in Rhl, so it depends on Rhl being set; the reply goes to
        /// BackMsgCommon.
        /// </summary>
        private void RequestPanelData()
        {
            ReqOpenRecruitPanel request = new ReqOpenRecruitPanel();
            request.PondId = ModelView.ResultData.Rhl.LotteryPoolId;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqOpenRecruitPanel, request, BackMsgCommon);
        }
        /// <summary>
        /// Keeps the player model and this view's copy of the pool info in step before redrawing,
        /// then unlocks Again.
        /// </summary>
        private void BackMsgCommon(byte[] data)
        {
            ResOpenRecruitPanel response = ResOpenRecruitPanel.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateLotteryData(response.PanelInfo);
            ModelView.ResultData.Rorp = response.PanelInfo;
            RefreshAgainUi();

            canClickAgain = true;
        }

        /// <summary>
        /// For ShowType 2, the cost panel is hidden first and shown only when the draw will be
        /// paid. While free uses remain and IsHasFreeTime is 1, a one-second timer runs
        /// UpdateTimeTxt. It is cancelled before it starts so only one copy runs. Other types
        /// always show the five-draw label and price.
        /// </summary>
        private void RefreshAgainUi()
        {
            var curLotInfo = ModelView.ResultData.Rorp;
            var curCost = ModelView.ResultData.CostData;
            var curItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(curCost.CostItem);
            if (CostItemImage != null)
            {
                CostItemImage.sprite = CODUtil.GetSpriteByName(curItem.Icon);
            }

            if (ModelView.ResultData.ShowType == 2)
            {
                AgainTrans.gameObject.SetActive(false);
                AgainDiamond.text = curCost.CostNum.ToString();
                if (curLotInfo.UsedFreeTimes < curCost.FreeUpbound && ModelView.ResultData.Rorp.IsHasFreeTime == 1)
                {
                    CancelInvoke("UpdateTimeTxt");
                    InvokeRepeating("UpdateTimeTxt", 0f, 1f);
                }
                else
                {
                    AgainText.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Onetime");
                    AgainTrans.gameObject.SetActive(true);
                }
            }
            else
            {
                AgainText.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Fivetimes");
                AgainDiamond.text = curCost.CostNum5.ToString();
            }
        }

        /// <summary>
        /// Called on the lottery update event; reloads this pool by PondId from the player model
        /// and redraws the Again button.
        /// </summary>
        private void RefreshUpdata()
        {
            var newData = PlayerModel.PlayerData.GetLotteryInfoByPondId(ModelView.ResultData.Rorp.PondId);
            ModelView.ResultData.Rorp = newData;
            RefreshAgainUi();
        }
        /// <summary>
        /// Runs each second while the free draw is pending, e.g. NextFreeTime 130 at time 100 shows
        /// 30 s left with the cost visible. Once the time is reached it shows the free label or the
        /// paid label and stops repeating itself.
        /// </summary>
        private void UpdateTimeTxt()
        {
            double millseconds = Utility.GetServerTime();
            var tmp_seconds = millseconds / 1000;
            int curTime = (int)tmp_seconds;
            var curLotInfo = ModelView.ResultData.Rorp;
            var curCost = ModelView.ResultData.CostData;
            if (curLotInfo.NextFreeTime > curTime)
            {
                int leftTime = curLotInfo.NextFreeTime - curTime;
                if (AgainText != null)
                {
                    AgainText.text = LangUtil.GetString("IDS_Recruit_Text_FreeTimes_Time", Utility.FormatTimeFromSeconds(leftTime));
                }
                AgainTrans.gameObject.SetActive(true);
            }
            else
            {
                if (curLotInfo.UsedFreeTimes < curCost.FreeUpbound)
                {
                    AgainText.text = LangUtil.GetString("UI_Lucky_Button_Free");
                    AgainTrans.gameObject.SetActive(false);
                }
                else
                {
                    AgainText.text = LangUtil.GetString("IDS_Recruit_Button_Recruit_Onetime");
                    AgainTrans.gameObject.SetActive(true);
                }
                CancelInvoke("UpdateTimeTxt");
            }
        }
        /// <summary>
        /// For a single draw, every slot except index 2 is hidden, e.g. of five slots, 0, 1, 3 and
        /// 4 are hidden. Nothing here shows them again.
        /// </summary>
        private void CheckOneOrFive()
        {
            var curList = GetCurrentContents();
            if (ModelView.ResultData.ShowType == 2)
            {
                for (int i = 0; i < curList.Count; i++)
                {
                    if (i == 2)
                    {
                        continue;
                    }
                    curList[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Buttons stay hidden until the cards are built. If there is no Animator it returns before
        /// RefreshAgainUi and WaitFlipCard, so no cards are built.
        /// </summary>
        private void RefreshEnterAni()
        {
            SkipTrans.gameObject.SetActive(false);
            BackBtn.gameObject.SetActive(false);
            AgainBtn.gameObject.SetActive(false);
            CheckOneOrFive();
            if (Ani == null)
                return;
            switch (ModelView.ResultData.RecruitType)
            {
                case GachaRecruitType.RecruitType_Common:
                    Ani.SetInteger("state", (int)(GachaAniState.Common));
                    break;
                case GachaRecruitType.RecruitType_Hero:
                    Ani.SetInteger($"state", (int)(GachaAniState.Equip));
                    break;
                case GachaRecruitType.RecruitType_Item:
                    Ani.SetInteger("state", (int)(GachaAniState.Chip));
                    break;
            }
            flipCardState = 0;
            RefreshAgainUi();
            StartCoroutine(WaitFlipCard());
        }

        /// <summary>
        /// After a one-frame wait it checks layer 0. Once Stay0 or Stay1 has begun playing
        /// (normalizedTime &gt; 0), it builds the cards once. Otherwise it starts a fresh copy of
        /// itself, giving one check per frame.
        /// </summary>
        private IEnumerator WaitFlipCard()
        {
            yield return null;
            AnimatorStateInfo stateinfo = Ani.GetCurrentAnimatorStateInfo(0);
            if (stateinfo.IsName("GachaShowResultView_Stay0") ||
                stateinfo.IsName("GachaShowResultView_Stay1"))
            {
                if (stateinfo.normalizedTime > 0 && flipCardState == 0)
                {
                    flipCardState = 1;
                    RefreshList();
                    StopCoroutine(WaitFlipCard());
                    yield break;
                }
            }
            //避免while循环
            StartCoroutine(WaitFlipCard());
        }
        /// <summary>
        /// Only the first reward is used; with an empty list no card is made. The card is shown
        /// face-up at once and the buttons appear with no flipping phase.
        /// </summary>
        private void FlipOneCard()
        {
            Transform trans = GetOneCurrentContents();
            foreach (var raw in ModelView.ResultData.LotterList)
            {

                var cellPre = GetCurrentCellPrefab(raw);
                var newCell = cellPre.AddChildAsLastSibling<GaChaItemCard>(trans);
                newCell.SetData(raw, raw.Value);
                newCell.SetAnimatorState(true);
                CellList.Add(newCell);
                break;
            }
            ShowSkipTrans(false);
        }
        /// <summary>
        /// Cards go into slots in reward order. Rewards beyond the slot count are dropped, e.g. six
        /// rewards with five slots gives five cards. Unless skip was pressed, flipping starts
        /// immediately and repeats every 0.3 s.
        /// </summary>
        private void FillCards()
        {
            var trans = GetCurrentContents();
            int nowIndex = 0;

            foreach (var raw in ModelView.ResultData.LotterList)
            {
                if (nowIndex >= trans.Count)
                {
                    break;
                }
                var curTrans = trans[nowIndex];
                var cellPre = GetCurrentCellPrefab(raw);
                var newCell = cellPre.AddChildAsLastSibling<GaChaItemCard>(curTrans);
                newCell.SetData(raw, raw.Value);
                CellList.Add(newCell);
                if (clickSkipFlag)
                {
                    newCell.SetAnimatorState(false);
                }
                nowIndex++;
            }
            flipCardIndix = 0;
            canFlipCard = true;
            ShowSkipTrans(!clickSkipFlag);
            if (clickSkipFlag == false)//点击了就不翻牌
            {
                InvokeRepeating("FlipCards", 0f, 0.3f);
            }
        }
        /// <summary>
        /// Turns over one card per tick. A paused tick returns without advancing. For cards [item,
        /// hero, item], tick 1 flips the item and tick 2 flips the hero and pauses. Past the last
        /// card it stops itself and shows the back/again buttons.
        /// </summary>
        private void FlipCards()
        {
            if (canFlipCard == false)
            {
                return;
            }
            if (flipCardIndix >= CellList.Count)
            {
                canFlipCard = false;
                CancelInvoke("FlipCards");
                ShowSkipTrans(false);
                return;
            }
            var cell = CellList[flipCardIndix];
            cell.SetAnimatorState(true);
            if (cell.CurrentInfo.RewardType == RewardType.Hero)
            {
                canFlipCard = false;
            }
            flipCardIndix++;
        }
        /// <summary>
        /// ShowType values other than 2 and 3 leave the list empty after clearing.
        /// </summary>
        private void RefreshList()
        {
            foreach (var cell in CellList)
            {
                Destroy(cell.gameObject);
            }
            CellList.Clear();
            switch (ModelView.ResultData.ShowType)
            {
                case 2:
                    FlipOneCard();
                    break;

                case 3:
                    FillCards();
                    break;
            }
        }
        /// <summary>
        /// Common and Hero recruits use HeroCell for hero rewards and HeroChipCell for anything
        /// else. Item recruits always use ItemCell, and an unlisted recruit type falls back to
        /// HeroCell.
        /// </summary>
        private GaChaItemCard GetCurrentCellPrefab(RewardInfo info)
        {
            var curPrefab = HeroCell;
            switch (ModelView.ResultData.RecruitType)
            {
                case GachaRecruitType.RecruitType_Common:
                case GachaRecruitType.RecruitType_Hero:
                    if (info.RewardType == RewardType.Hero)
                    {
                        curPrefab = HeroCell;
                    }
                    else
                    {
                        curPrefab = HeroChipCell;
                    }
                    break;
                case GachaRecruitType.RecruitType_Item:
                    curPrefab = ItemCell;
                    break;
            }
            return curPrefab;
        }
        /// <summary>
        /// Unlisted recruit types fall back to HeroContents.
        /// </summary>
        private List<Transform> GetCurrentContents()
        {
            List<Transform> list = HeroContents;
            switch (ModelView.ResultData.RecruitType)
            {
                case GachaRecruitType.RecruitType_Common:
                case GachaRecruitType.RecruitType_Hero:
                    list = HeroContents;
                    break;
                case GachaRecruitType.RecruitType_Item:
                    list = ItemContents;
                    break;
            }
            return list;
        }
        /// <summary>
        /// Unlisted recruit types fall back to OneHeroContent.
        /// </summary>
        private Transform GetOneCurrentContents()
        {
            Transform trans = OneHeroContent;
            switch (ModelView.ResultData.RecruitType)
            {
                case GachaRecruitType.RecruitType_Common:
                case GachaRecruitType.RecruitType_Hero:
                    trans = OneHeroContent;
                    break;
                case GachaRecruitType.RecruitType_Item:
                    trans = OneItemContent;
                    break;
            }
            return trans;
        }

        /// <summary>
        /// Stops the polling and both repeating timers first so nothing updates the closing window.
        /// With an animator it plays End and closes 0.1 s later, replacing any pending close so
        /// only one runs. Without an animator it closes at once.
        /// </summary>
        private void OnBackClick()
        {
            StopCoroutine(WaitFlipCard());
            CancelInvoke("FlipCards");
            CancelInvoke("UpdateTimeTxt");
            if (Ani != null)
            {
                Ani.SetInteger("state", (int)GachaAniState.End);
                if (CloseCoroutine != null)
                {
                    StopCoroutine(CloseCoroutine);
                }
                CloseCoroutine = StartCoroutine(CloseAni());
            }
            else
            {
                if (CloseCoroutine != null)
                {
                    StopCoroutine(CloseCoroutine);
                }
                Close(WindowAni.CloseAniNone);
            }
        }
        /// <summary>
        /// Short delay so the End state set just before can start before the window closes.
        /// </summary>
        private IEnumerator CloseAni()
        {
            yield return new WaitForSeconds(0.1f);
            Close(WindowAni.CloseAniNone);
        }


    }
}
