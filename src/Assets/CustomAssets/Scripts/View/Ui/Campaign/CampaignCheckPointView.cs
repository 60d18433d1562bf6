/*
 * Shows one campaign chapter as a scrolling list of checkpoints, with a detail panel for the
 * selected one, a star-progress box row, and sweep, battle and recharge actions. Init builds one
 * cell per checkpoint. Refresh then runs UpdateView, which picks the highest-level passed
 * checkpoint, redraws resources, star boxes and details, and scrolls to that cell. The selected
 * checkpoint lives in _curCheckPoint, which the detail panel, the button-state logic and every
 * action handler read. Cell clicks and server-side changes arrive through static events, which
 * OnEnable subscribes to and OnDisable removes. Sweep and star-box requests go to the server, and
 * their responses update PlayerData before the view is redrawn.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Com.Albetro.Cod.Protocol;
    using DG.Tweening;
    using DG.Tweening.Core;
    using DG.Tweening.Plugins.Options;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Network.Socket;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.Model.Tip;
    using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
    using Assets.CustomAssets.Scripts.ModelView.Ui;
    using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
    using Assets.CustomAssets.Scripts.View.Ui.GaCha;
    using Assets.CustomAssets.Scripts.View.UiManager;
    using UFramework;
    using UnityEngine;
    using UnityEngine.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.View.Ui.HeroView;
    using Assets.CustomAssets.Scripts.Foundation.Components;

    /// <summary>
    /// 关卡view
    /// </summary>
    public class CampaignCheckPointView : Window<CampaignCheckPointModelView>
    {
        /// <summary>
        /// 返回按钮
        /// </summary>
        [SerializeField]
        protected CodOriginalButton BackButton;

        /// <summary>
        /// 扫荡按钮
        /// </summary>
        [SerializeField]
        protected Button SweepButton;

        /// <summary>
        /// 扫荡5次按钮
        /// </summary>
        [SerializeField]
        protected Button SweepFiveButton;

        /// <summary>
        /// 挑战按钮
        /// </summary>
        [SerializeField]
        protected Button BattleButton;

        /// <summary>
        /// Cell
        /// </summary>
        [SerializeField]
        protected CheckPointCell Cell;

        /// <summary>
        /// 关卡描述
        /// </summary>
        [SerializeField]
        protected Text CheckPointDesc;

        /// <summary>
        /// 首通玩家
        /// </summary>
        [SerializeField]
        protected Text FirstBlood;

        /// <summary>
        /// 奖励cell
        /// </summary>
        [SerializeField]
        protected GaChaItemCard[] RewardCells;

        /// <summary>
        /// 所需体力
        /// </summary>
        [SerializeField]
        protected Text CrashTxt;

        /// <summary>
        /// 所需钻石
        /// </summary>
        [SerializeField]
        protected Text DiamondTxt;

        /// <summary>
        /// 扫荡积分1
        /// </summary>
        [SerializeField]
        protected Text SweepPointTxt1;

        /// <summary>
        /// 扫荡积分5
        /// </summary>
        [SerializeField]
        protected Text SweepPointTxt5;

        /// <summary>
        /// 挑战积分
        /// </summary>
        [SerializeField]
        protected Text BattlePointTxt;

        /// <summary>
        /// 剩余次数
        /// </summary>
        [SerializeField]
        protected Text RemainTimeTxt;

        /// <summary>
        /// cell的预制
        /// </summary>
        [SerializeField]
        protected GameObject ItemPrefab;

        [SerializeField]
        protected Text ReWardLabelTxt;

        [SerializeField]
        protected GameObject SpecialEffect;

        // 章节名字
        [SerializeField] protected Text ChapterNameTxt;
        [SerializeField] protected Text CheckPointNameTxt;
        [SerializeField] protected Text CammderExpTxt;
        [SerializeField] protected Text GeneralExpTxt;

        [SerializeField] protected HeroCard[] EnemyCells;

        [SerializeField] protected Image ChapterBg;

        [SerializeField] protected RewardBoxes BoxGroup;

        [SerializeField]
        [Header("充值按钮")]
        protected Button RechargeButton;

        private TweenerCore<float, float, FloatOptions> _dockTween;
        public ScrollRect ScrollList;
        /// <summary>
        /// The currently selected checkpoint. It stays null until UpdateView finds an in-range
        /// index or a cell event arrives. While it is null, the detail panel hides rewards and
        /// enemies, and the sweep and battle handlers do nothing.
        /// </summary>
        private Checkpoint _curCheckPoint;
        /// <summary>
        /// The star threshold of the box being claimed. OnClickStar sets it before sending the
        /// request, so SendRewardToServer and GetRewardsData both use the same value.
        /// </summary>
        private int _curStar;
        /// <summary>
        /// The sweep count of the last request sent (1 or 5). ReqSweepOkHandle passes it on to
        /// SweepView.
        /// </summary>
        private int _curSweep;
        /// <summary>
        /// Zero means InitCheckPoint has not yet marked any cell as selected. Nothing here resets
        /// it, so once it is set it stays nonzero.
        /// </summary>
        private int _currentCardIndex = 0;

        /// <summary>
        /// An index into both ModelView.ChapterPoints and _cellList, which hold one cell per
        /// checkpoint in the same order.
        /// </summary>
        private int _selectIndex;

        /// <summary>
        /// Holds the _selectIndex value from before the most recent UpdateView.
        /// </summary>
        private int _lastIndex;

        /// <summary>
        /// Cells built by InitCheckPoint, in ChapterPoints order. They are destroyed and recreated
        /// whenever InitCheckPoint runs.
        /// </summary>
        private readonly List<CheckPointCell> _cellList = new List<CheckPointCell>();
        private float _selectScale = 1.2f;

        /// <summary>
        /// The pending scroll-positioning coroutine. It is kept so that a newer selection can stop
        /// it, which ensures only one delayed scroll applies.
        /// </summary>
        private Coroutine _delayCoroutine;

        private int _pageCount = 1;

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            // Every data change triggers a full redraw: reselecting the checkpoint, resources,
            // star boxes, details and scroll position.
            this.UpdateView();

        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected void Start()
        {
        }

        protected override void Init()
        {
            EDebug.Log("-----------Init-------------");
            base.Init();

            // The initial selection is the highest-level passed checkpoint. UpdateView later
            // recomputes it the same way.
            _selectIndex = this.GetSelectIndex();
            // Builds the cells before any Refresh. MoveToSelectIndex relies on _cellList to update
            // them and mark the current one.
            this.InitCheckPoint();

        }

        /// <summary>
        /// Restarts the delayed scroll, refreshes every cell, and flags only the cell at
        /// _selectIndex as current. It then posts the cell-selection event with _curCheckPoint.
        /// While subscribed, this view's own OnCheckPointEvent receives it and redraws the detail
        /// panel again.
        /// </summary>
        private void MoveToSelectIndex(int index)
        {
            if (_delayCoroutine != null)
            {
                // Stopping the earlier coroutine prevents a stale scroll from overriding the newer
                // selection.
                this.StopCoroutine(_delayCoroutine);
            }

            _delayCoroutine = this.StartCoroutine(this.DelayScrollView());
            for (int i = 0; i < _cellList.Count; i++)
            {
                _cellList[i].UpdateView();
                // The flag is 1 for the selected index and 0 for every other cell, so exactly one
                // cell shows the marker when the index is in range.
                _cellList[i].ShowCurrentUnlock(_selectIndex == i ? 1 : 0);
            }

            Utility.SafePostEvent(CheckPointCell.OnCheckPointEvent, this._curCheckPoint);
        }

        private IEnumerator DelayScrollView()
        {
            yield return new WaitForSeconds(0.15f);//wait一两帧计算界面才正确
            // The viewport height and the content height. Their difference is the scrollable
            // distance used as the divisor below.
            var rectH = ScrollList.GetComponent<RectTransform>().rect.height;
            var rectH2 = ScrollList.content.GetComponent<RectTransform>().rect.height;

            var page = this.ModelView.ChapterPoints.Count - 5; //一页的高度是151  refect底高16 头顶高19.126 int 和 float 会有问题
            page = Math.Max(page, 1);
            var onePercent = 1.0f / page;
            var percent = _selectIndex * onePercent;
            float cellW = 151;
            // Measures the selected cell's distance from the top as (cells after it × 151 + 16)
            // and converts it to a normalized position, where 1 is the top. So the last checkpoint
            // sits near the top. Example: 6 checkpoints, selecting index 4, content 1000 and
            // viewport 600 give 1 − (1×151+16)/400 = 0.5825. This value replaces the page-based
            // percent computed just above.
            percent = 1 - ((this.ModelView.ChapterPoints.Count - _selectIndex - 1) * cellW + 16f) / (rectH2 - rectH);

            // Resets the content to its local origin and then applies the normalized position, so
            // the result depends only on the percent.
            ScrollList.content.transform.localPosition = Vector2.zero;
            ScrollList.verticalNormalizedPosition = percent;
        }
        /// <summary>
        /// 添加事件
        /// </summary>
        protected void OnEnable()
        {
            // Each subscription here has a matching removal in OnDisable. Several of these are
            // static events, so a missed removal would keep calling this view after it is
            // disabled.
            BackButton.onValueChanged += this.OnBackClick;
            this.SweepButton.onClick.AddListener(this.OnSweepClick);
            this.SweepFiveButton.onClick.AddListener(this.OnSweepFiveClick);
            this.BattleButton.onClick.AddListener(this.OnBattleClick);
            CheckPointCell.OnCheckPointEvent += this.OnCheckPointEvent;
            EventHelper.ResourceUpdate += this.ResourceUpdate;
            EventHelper.OnCampaginInfoChangeEvent += this.OnCampaignChange;
            EventHelper.OnCampaginRewardSuccessEvent += this.OnCampaginRewardSuccess;
            SingleRewardBox.ClickBox += this.OnClickStar;
            this.RechargeButton.onClick.AddListener(this.OnRechargeButton);

            // Redraws immediately on enable, so campaign and resource changes that happened while
            // the view was disabled become visible. OnCampaignChange returns early if CpParam is
            // not yet set.
            this.OnCampaignChange();
            this.ResourceUpdate(PushResourceType.Common);
        }

        private void OnCampaginRewardSuccess()
        {
            // A successful reward claim only affects the star boxes, so only they are redrawn.
            this.UpdateReward();
        }

        /// <summary>
        /// 移除事件
        /// </summary>
        protected void OnDisable()
        {
            // Mirrors OnEnable exactly, removing each handler it added.
            this.BackButton.onValueChanged -= this.OnBackClick;
            this.SweepButton.onClick.RemoveListener(this.OnSweepClick);
            this.SweepFiveButton.onClick.RemoveListener(this.OnSweepFiveClick);
            this.BattleButton.onClick.RemoveListener(this.OnBattleClick);
            EventHelper.ResourceUpdate -= this.ResourceUpdate;
            CheckPointCell.OnCheckPointEvent -= this.OnCheckPointEvent;
            EventHelper.OnCampaginInfoChangeEvent -= this.OnCampaignChange;
            EventHelper.OnCampaginRewardSuccessEvent -= this.OnCampaginRewardSuccess;
            SingleRewardBox.ClickBox -= this.OnClickStar;
            this.RechargeButton.onClick.RemoveListener(this.OnRechargeButton);
        }

        /// <summary>
        /// 资源更新
        /// </summary>
        private void ResourceUpdate(PushResourceType type)
        {
            // The resource type is ignored, so every push refreshes both texts. The null checks
            // let layouts without these texts use the same handler.
            if (this.CrashTxt != null)
            {
                this.CrashTxt.text = this.SetOriginValue(PlayerModel.PlayerData.CampaignPoint);
            }

            if (this.DiamondTxt != null)
            {
                this.DiamondTxt.text = this.SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }
        }

        /// <summary>
        /// 设置UI显示值做千分位格式
        /// </summary>
        /// <param name="value">数值</param>
        private string SetOriginValue(long value)
        {
            // "n0" groups thousands and drops decimals, using the current culture. For example,
            // 1234567 becomes "1,234,567" under an English culture.
            return value.ToString("n0");
        }

        /// <summary>
        /// 更新view
        /// </summary>
        protected void UpdateView()
        {
            // The selection is recomputed first because the reward, detail and scroll steps all
            // read _selectIndex.
            _lastIndex = _selectIndex;
            _selectIndex = GetSelectIndex();

            this.ResourceUpdate(PushResourceType.Common);
            this.UpdateReward();

            var chapterData = GdsManager.Instance.GetGds<GdsChapter>().GetItemById(this.ModelView.CpParam.ChapterId);

            this.ChapterNameTxt.text = LangUtil.GetString(chapterData.Name);
            // GetSelectIndex returns 0 even for an empty list, so this bound check keeps the
            // previous _curCheckPoint (initially null) when there are no checkpoints.
            if (this.ModelView.ChapterPoints.Count > _selectIndex)
            {
                this._curCheckPoint = this.ModelView.ChapterPoints[_selectIndex];
            }

            // Details are drawn before scrolling. MoveToSelectIndex then posts the selection
            // event, which draws them again through OnCheckPointEvent.
            this.UpdatePointView();
            this.MoveToSelectIndex(_selectIndex);
        }

        /// <summary>
        /// Fills the star-progress row for the current chapter and difficulty. The bar runs from 0
        /// to the maximum star count, with the current total as its value. Each configured
        /// threshold box then gets its star value, position and open state from GetBoxState.
        /// </summary>
        private void UpdateReward()
        {
            var campaignInfoProto =
                    PlayerModel.PlayerData.GetCampaignRectByIdAndDifficulty(this.ModelView.CpParam.ChapterId,
                            this.ModelView.CpParam.Difficulty);
            var totalStar =
                    PlayerModel.PlayerData.GetStarTotalByIdAndChapter(this.ModelView.CpParam.ChapterId,
                            this.ModelView.CpParam.Difficulty);
            var maxStar =
                    PlayerModel.PlayerData.GetMaxStarByIdAndDifficulty(this.ModelView.CpParam.ChapterId,
                            this.ModelView.CpParam.Difficulty);

            // Three boxes are created only on the first call. Later calls reuse them, and the loop
            // below indexes into them.
            if (this.BoxGroup.BoxList.Count == 0)
            {
                this.BoxGroup.SetCount(3);
            }

            this.BoxGroup.SetValue(new BarValue()
            {
                min = 0,
                max = maxStar,
                current = totalStar
            });

            var starReward = PlayerModel.PlayerData.GetStarRewardByIdAndDifficulty(this.ModelView.CpParam.ChapterId,
                    this.ModelView.CpParam.Difficulty);
            var star1 = 1;
            var star2= 1;
            var star3 = 1;
            var starList = new List<int>();
            // When there is no star-reward config, starList stays empty and the loop below leaves
            // the boxes as they were.
            if (starReward != null)
            {
                star1 = starReward.Star1;
                star2 = starReward.Star2;
                star3 = starReward.Star3;
                starList.Add(star1);
                starList.Add(star2);
                starList.Add(star3);
            }
            
            var list = this.BoxGroup.BoxList;
            for (int i = 0; i < starList.Count; i++)
            {
                list[i].SetValue(starList[i]);
                // The flag is true for every box except the last. With three thresholds it is
                // true, true, false.
                list[i].SetPosition(i, i != starList.Count - 1);
                list[i].SetShowStar(true);
                var state = PlayerModel.PlayerData.GetBoxState(starList[i],
                        this.ModelView.CpParam.ChapterId, this.ModelView.CpParam.Difficulty);
                // State codes map to statuses as 0 = cannot open, 1 = can open, 2 = already open.
                // Any other code leaves the box's status unchanged.
                if (state == 0)
                {
                    list[i].SetStatus(SingleRewardBox.BoxStatus.CanNotOpen);
                }
                else if (state == 1)
                {
                    list[i].SetStatus(SingleRewardBox.BoxStatus.CanOpen);
                }
                else if (state == 2)
                {
                    list[i].SetStatus(SingleRewardBox.BoxStatus.AlreadyOpen);
                }
            }

        }


        /// <summary>
        /// 初始化关卡
        /// </summary>
        private void InitCheckPoint()
        {
            // Old cells are destroyed before the list is cleared, so a repeated init does not
            // stack duplicate cells under the scroll content.
            foreach (var item in this._cellList)
            {
                Destroy(item.gameObject);
            }

            this._cellList.Clear();
            // A counter that starts at 3 and advances once per checkpoint. Its value at the first
            // passed checkpoint is stored into _currentCardIndex. For example, if the first passed
            // checkpoint is at position 0, the stored value is 3.
            int scale = 3;
            int maxLvl = 0;
            foreach (var item in this.ModelView.ChapterPoints)
            {
                var cell = Utility.AddChildAsFirstSibling(this.Cell, this.ScrollList.content);
                cell.SetData(item);

                // Because _currentCardIndex must still be 0, only the first passed checkpoint in
                // list order with Level above 0 gets Select(true). GetSelectIndex, by contrast,
                // keeps the highest-level passed checkpoint.
                if (PlayerModel.PlayerData.CheckCampaignPass(item)
                        && item.Level > maxLvl && this._currentCardIndex == 0)
                {
                    maxLvl = item.Level;
                    this._currentCardIndex = scale;
                    cell.Select(true);
                }

                this._cellList.Add(cell);

                scale++;
            }

        }

        private void OnCheckPointEvent(Checkpoint checkpoint)
        {
            _curCheckPoint = checkpoint;
            // The lookup is by Id. A checkpoint not in this chapter maps to index 0.
            int index = this.GetIndexByCheckpoint(checkpoint);
            this._selectIndex = index;
            // The battle button is disabled first. UpdatePointView re-enables it through
            // UpdateAttackStatus only when a checkpoint is set and the attack conditions hold.
            this.BattleButton.interactable = false;

            this.UpdatePointView();
        }

        /// <summary>
        /// Returns the index of the passed checkpoint with the highest Level. Ties keep the earlier
        /// index because the comparison is strict. If no checkpoint is passed, it returns 0.
        /// Example: levels 1, 2, 3 with only the first two passed returns 1.
        /// </summary>
        private int GetSelectIndex()
        {
            var lastLvl = 0;
            var selectIndex = 0;
            for (var index = 0; index < this.ModelView.ChapterPoints.Count; index++)
            {
                var item = this.ModelView.ChapterPoints[index];

                if (PlayerModel.PlayerData.CheckCampaignPass(item)
                        && item.Level > lastLvl)
                {
                    lastLvl = item.Level;
                    selectIndex = index;
                }
            }

            return selectIndex;
        }

        /// <summary>
        /// Scans for the first checkpoint whose Id matches. A miss returns 0, which cannot be told
        /// apart from a match at index 0.
        /// </summary>
        private int GetIndexByCheckpoint(Checkpoint cp)
        {
            int result = 0;
            for (int i = 0; i < this.ModelView.ChapterPoints.Count; i++)
            {
                var data = this.ModelView.ChapterPoints[i];
                if (data.Id == cp.Id)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 更新view
        /// </summary>
        private void UpdatePointView()
        {
            // With no checkpoint, the else branch hides all reward and enemy cells and clears the
            // first-clear name.
            if (this._curCheckPoint != null)
            {
                this.CheckPointDesc.text = LangUtil.GetString(this._curCheckPoint.Descript);
                string name = LangUtil.GetString(this._curCheckPoint.Name);
                string title = string.Format("{0}-{1} {2}", this._curCheckPoint.Chapter, this._curCheckPoint.Level,
                    name);
                this.CheckPointNameTxt.text = title;
                var first = PlayerModel.PlayerData.GetFirstBlood(_curCheckPoint.Id);
                // Shows the first clearer's nickname when the server has recorded one. Otherwise
                // it shows the localized first-clear text.
                if (first != null)
                {
                    this.FirstBlood.text = first.FirstBlood.NickName;
                }
                else
                {
                    this.FirstBlood.text = LangUtil.GetString("UI_Campaign_Text_Firstclear");
                }

                var cpInfo = PlayerModel.PlayerData.GetCampaignInfoById(_curCheckPoint.Id);
                var campaignTemp = PlayerModel.PlayerData.GetCampaignInfoById(_curCheckPoint.Id);
                // The special-reward label and effect appear only when a first-clear reward is
                // configured (nonzero) and there is no campaign record yet for this checkpoint.
                this.ReWardLabelTxt.text = LangUtil.GetString(_curCheckPoint.FirstCheckPointReward != 0 && campaignTemp == null ? "UI_Campaign_Text_Checkpoint_SpecialReward" : "UI_Campaign_Text_Rewardsget");
                List<RewardInfo> dataList = new List<RewardInfo>();
                this.SpecialEffect.SetActive(this._curCheckPoint.FirstCheckPointReward != 0 && cpInfo == null);
                // Sums PlayerExp from the first-clear drop (when it applies) and the normal drop.
                // For example, 50 + 20 is shown as "+70".
                int generalExp = 0;
                if (_curCheckPoint.FirstCheckPointReward != 0 && cpInfo == null)
                {
                    var item =
                            GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_curCheckPoint.FirstCheckPointReward);
                    generalExp += item.PlayerExp;
                    RewardInfo exp;
                    // Each positive field of the drop becomes one reward entry, in a fixed order:
                    // hero (count 1), gold, then the four resources under the fixed ids used here,
                    // then the item list.
                    if (item.Hero > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Hero;
                        exp.Id = item.Hero;
                        exp.Value = 1;
                        dataList.Add(exp);
                    }

                    if (item.Gold > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Item;
                        exp.Id = 18;
                        exp.Value = item.Gold;
                        dataList.Add(exp);
                    }

                    if (item.Can > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 1;
                        exp.Value = item.Can;
                        dataList.Add(exp);
                    }

                    if (item.Steel > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 2;
                        exp.Value = item.Steel;
                        dataList.Add(exp);
                    }

                    if (item.Oil > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 3;
                        exp.Value = item.Oil;
                        dataList.Add(exp);
                    }

                    if (item.Powder > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 4;
                        exp.Value = item.Powder;
                        dataList.Add(exp);
                    }

                    var ids = item.ItemId;
                    var counts = item.Count;
                    var types = item.ItemType;
                    // ItemId, Count and ItemType are parallel lists read at the same index. Items
                    // that fail CheckActivityItemStatus are skipped, and the numeric type is cast
                    // to RewardType.
                    for (var i = 0; i < ids.Count; i++)
                    {
                        if (!PlayerModel.PlayerData.CheckActivityItemStatus(ids[i]))
                        {
                            continue;
                        }

                        var info = new RewardInfo();
                        info.Id = ids[i];
                        info.Value = counts[i];
                        info.RewardType = (RewardType) types[i];
                        dataList.Add(info);
                    }
                }

                // Normal-drop entries are appended after the first-clear entries and are built in
                // the same field order.
                var normalItem = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(this._curCheckPoint.CheckPointReward);
                if (normalItem != null)
                {
                    generalExp += normalItem.PlayerExp;
                    RewardInfo exp;
                    if (normalItem.Hero > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Hero;
                        exp.Id = normalItem.Hero;
                        exp.Value = 1;
                        dataList.Add(exp);
                    }

                    if (normalItem.Gold > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Item;
                        exp.Id = 18;
                        exp.Value = normalItem.Gold;
                        dataList.Add(exp);
                    }

                    if (normalItem.Can > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 1;
                        exp.Value = normalItem.Can;
                        dataList.Add(exp);
                    }

                    if (normalItem.Steel > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 2;
                        exp.Value = normalItem.Steel;
                        dataList.Add(exp);
                    }

                    if (normalItem.Oil > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 3;
                        exp.Value = normalItem.Oil;
                        dataList.Add(exp);
                    }

                    if (normalItem.Powder > 0)
                    {
                        exp = new RewardInfo();
                        exp.RewardType = RewardType.Resource;
                        exp.Id = 4;
                        exp.Value = normalItem.Powder;
                        dataList.Add(exp);
                    }

                    var ids = normalItem.ItemId;
                    var counts = normalItem.Count;
                    var types = normalItem.ItemType;
                    for (var i = 0; i < ids.Count; i++)
                    {
                        if (!PlayerModel.PlayerData.CheckActivityItemStatus(ids[i]))
                        {
                            continue;
                        }

                        var info = new RewardInfo();
                        info.Id = ids[i];
                        info.Value = counts[i];
                        info.RewardType = (RewardType)types[i];
                        dataList.Add(info);
                    }
                }

                // Entries fill cells in order, and unused cells are hidden. Entries beyond
                // RewardCells.Length are not shown; for example, 4 cells and 6 entries shows only
                // the first 4.
                for (int i = 0; i < this.RewardCells.Length; i++)
                {
                    if (i < dataList.Count)
                    {
                        this.RewardCells[i].SetData(dataList[i], dataList[i].Value);
                        this.RewardCells[i].transform.gameObject.SetActive(true);
                    }
                    else
                    {
                        this.RewardCells[i].transform.gameObject.SetActive(false);
                    }
                }

                this.SweepPointTxt1.text = this._curCheckPoint.SweepPoint.ToString();
                // The five-sweep cost is shown as SweepPoint × 5. For example, SweepPoint 8 shows
                // "40".
                this.SweepPointTxt5.text = (this._curCheckPoint.SweepPoint * 5).ToString();
                this.BattlePointTxt.text = this._curCheckPoint.ChallengePoint.ToString();
                // Interactable states must be set before the graying calls that follow, because
                // the graying reads them.
                this.UpdateAttackStatus();
                UiEffectTool.SetImageGray(this.SweepButton.GetComponent<Image>(), !this.SweepButton.interactable);
                UiEffectTool.SetImageGray(this.SweepFiveButton.GetComponent<Image>(), !this.SweepFiveButton.interactable);
                UiEffectTool.SetImageGray(this.BattleButton.GetComponent<Image>(), !this.BattleButton.interactable);

                var starVal =
                        PlayerModel.PlayerData.GetStarByIdAndChapter(this._curCheckPoint.Id,
                                this._curCheckPoint.Chapter);
                // Both sweep buttons are visible only when the checkpoint's star count reaches the
                // number of star conditions. This is the same test that gates their interactable
                // state.
                this.SweepButton.gameObject.SetActive(starVal >= this._curCheckPoint.StarConditionType.Count);
                this.SweepFiveButton.gameObject.SetActive(starVal >= this._curCheckPoint.StarConditionType.Count);
                this.CammderExpTxt.text = "+" + this._curCheckPoint.HeroExp;
                this.GeneralExpTxt.text = "+" + generalExp;

                var enemy = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(this._curCheckPoint.EnemyData);
                // One enemy cell per hero id in the enemy set. Surplus cells are hidden.
                for (int i = 0; i < this.EnemyCells.Length; i++)
                {
                    if (enemy.HeroId.Count > i)
                    {
                        var heroProto = new RewardInfo();
                        heroProto.RewardType = RewardType.Hero;
                        heroProto.Id = enemy.HeroId[i];
                        this.EnemyCells[i].SetData(heroProto);
                        this.EnemyCells[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        this.EnemyCells[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
               for (int i = 0; i < this.RewardCells.Length; i++)
               {
                   this.RewardCells[i].gameObject.SetActive(false);
               }
               for (int i = 0; i < this.EnemyCells.Length; i++)
               {
                   this.EnemyCells[i].gameObject.SetActive(false);
               }
               this.FirstBlood.text = string.Empty;
            }
        }

        /// <summary>
        /// 更新扫荡挑战按钮显示
        /// </summary>
        private void UpdateAttackStatus()
        {
            // Computes the remaining attacks and enables the buttons from them. Graying is left to
            // the caller.
            if (_curCheckPoint == null)
            {
                return;
            }
            var cpInfo = PlayerModel.PlayerData.GetCampaignInfoById(this._curCheckPoint.Id);
            // Remaining attacks equal UperLimit minus the recorded AttackNum, or the full limit
            // when there is no record. Example: UperLimit 10 and AttackNum 7 leave 3. Single sweep
            // is then enabled, five sweep is not, and battle is enabled if the checkpoint is
            // passed.
            int canUseNum = this._curCheckPoint.UperLimit;
            if (cpInfo != null)
            {
                canUseNum = this._curCheckPoint.UperLimit - cpInfo.AttackNum;
            }

            // The count is wrapped in rich-text color and size tags and passed as the format
            // argument of the localized text.
            var midFix =  $"<color=#FFFFFFFF><size=35>{canUseNum}</size></color>";
            
            this.RemainTimeTxt.text = LangUtil.GetString("UI_Campaign_Text_Name_Firstclear", midFix);
            
            var isPassCheckpoint = PlayerModel.PlayerData.CheckCampaignPass(_curCheckPoint);
            var curStar = PlayerModel.PlayerData.GetStarByIdAndChapter(this._curCheckPoint.Id, this._curCheckPoint.Chapter);
            var isStarEnough = curStar >= this._curCheckPoint.StarConditionType.Count;
            this.SweepButton.interactable = isStarEnough && canUseNum > 0;
            this.SweepFiveButton.interactable = isStarEnough && canUseNum >= 5;
            // Battle needs CheckCampaignPass to be true and at least one remaining attack. Sweeps
            // need the full star count instead.
            this.BattleButton.interactable = isPassCheckpoint && (canUseNum > 0);
        }

        /// <summary>
        /// 返回按钮点击
        /// </summary>
        private void OnBackClick()
        {
            // Closes this window with no closing animation.
            base.Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 扫荡按钮点击
        /// </summary>
        private void OnSweepClick()
        {
            // The campaign-point check comes first. On a shortfall, CheckEnoughCamPoint opens the
            // item picker and nothing is sent.
            if (this._curCheckPoint != null && this.CheckEnoughCamPoint(this._curCheckPoint.SweepPoint))
            {
                this.SendSweepToServer(1);
            }
        }

        /// <summary>
        /// 服务器请求成功返回数据
        /// </summary>
        /// <param name="data">java内存流</param>
        private void ReqSweepOkHandle(byte[] data)
        {
            // Stores the attack count returned by the server, opens SweepView with the sweep count
            // and the parsed response, and then recomputes the button states from the new count.
            var res = ResCampaignSweep.Parser.ParseFrom(data);
            EDebug.Log(" ReqCampaignSweep res");
            if (this._curCheckPoint != null)
            {
                PlayerModel.PlayerData.UpdateAttackNum(this._curCheckPoint.Id, res.AttackNum);
                SweepParam param = new SweepParam
                {
                    SweepNum = this._curSweep,
                    res = res,
                    CheckPointId = _curCheckPoint.Id
                };

                CODWindowManager.Instance.Open(UiViewEnum.SweepView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
                this.UpdateAttackStatus();
            }
        }
        /// <summary>
        /// 扫荡5次按钮点击
        /// </summary>
        private void OnSweepFiveClick()
        {
            // The cost for five sweeps is checked before the confirmation box opens. Confirming
            // calls SnedSweepFive.
            if (this._curCheckPoint != null &&  this.CheckEnoughCamPoint(this._curCheckPoint.SweepPoint * 5))
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo
                {
                        //确定是否花费xx号扫荡点扫荡
                        Contents = LangUtil.GetString("UI_Campaign_Text_Checkpoint_Sweep_Confirm"),
                        ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                        ConfirnAction = this.SnedSweepFive
                    };

                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        private bool CheckEnoughCamPoint(int points)
        {
            // The required points are the sweep cost times the count (6 * 5 = 30 for a five sweep),
            // or the challenge cost for a battle. On a shortfall the resource item picker opens and
            // false is returned.
            if (PlayerModel.PlayerData.CampaignPoint >= points)
            {
                return true;
            }

            SelectItemParam param = new SelectItemParam
            {
                SelectItemType = SelectItemType.OtherResourceItem,
                ResourceType = ResourceType.CampaignPoint,
                NeedResourceNum = 0
            };

            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window, WindowAni.DefaultOpen);

            return false;
        }

        /// <summary>
        /// The confirmation callback for the five-sweep dialog.
        /// </summary>
        private void SnedSweepFive()
        {
            this.SendSweepToServer(5);
        }

        /// <summary>
        /// Checks again that enough attacks remain before sending. With no campaign record for the
        /// checkpoint, canUseNum stays 0 and no request is sent.
        /// </summary>
        private void SendSweepToServer(int num)
        {
            EDebug.Log(" SendSweepToServer num=" + num);
            if (this._curCheckPoint != null)
            {
                int canUseNum = 0;
                var cpInfo = PlayerModel.PlayerData.GetCampaignInfoById(this._curCheckPoint.Id);
                if (cpInfo != null)
                {
                    canUseNum = this._curCheckPoint.UperLimit - cpInfo.AttackNum;
                }

                if(canUseNum >= num)
                {
                    // _curSweep is recorded before the request so the response handler can report
                    // how many sweeps were asked for.
                    this._curSweep = num;
                    PlayerNetManager.SweepChallenge(this._curCheckPoint.Id, num, this.ReqSweepOkHandle);
                }
            }
        }

        /// <summary>
        /// 挑战按钮点击
        /// </summary>
        private void OnBattleClick()
        {
            if (this._curCheckPoint != null && this.CheckEnoughCamPoint(this._curCheckPoint.ChallengePoint))
            {
                // The challenge id and formation type are stored in PlayerData before the scene
                // load, for use after the switch.
                PlayerModel.PlayerData.ChallengeCampaignId = this._curCheckPoint.Id;
                PlayerModel.PlayerData.BattleFormationType = Model.ClientSync.FormationType.Campaign;
                SceneStateEnum sceneStateEnum = SceneStateEnum.PveFormationScene1;
                // A Scene value of 2 picks the second formation scene. Any other value keeps the
                // first one.
                switch (this._curCheckPoint.Scene)
                {
                    case 1:
                        sceneStateEnum = SceneStateEnum.PveFormationScene1;
                        break;
                    case 2:
                        sceneStateEnum = SceneStateEnum.PveFormationScene2;
                        break;
                }
                Singleton<SceneLoadManager>.Instance.LoadScene(sceneStateEnum);
            }
        }

        /// <summary>
        /// 服务器通知关卡数据变化
        /// </summary>
        private void OnCampaignChange()
        {
            // OnEnable can call this before the model's parameters are set, so it returns early
            // until CpParam exists.
            if (this.ModelView.CpParam == null)
            {
                return;
            }

            this.UpdateReward();
            this.UpdatePointView();
        }

        /// <summary>
        /// pos is the zero-based box position, mapped through pos + 1 to the Star/Reward fields. A
        /// pos outside 0–2 leaves both the star and the drop id at 0. A claimable box (state 1)
        /// sends the claim, immediately shows its drop and redraws. Any other state only previews
        /// the drop.
        /// </summary>
        private void OnClickStar(int pos)
        {
            var starReward = PlayerModel.PlayerData.GetStarReward(this.ModelView.CpParam.ChapterId, this.ModelView.CpParam.Difficulty);
            int starNum = 0;
            int reward = 0;
            switch (pos + 1)
            {
                case 1:
                    starNum = starReward.Star1;
                    reward = starReward.Reward1;
                    break;
                case 2:
                    starNum = starReward.Star2;
                    reward = starReward.Reward2;
                    break;
                case 3:
                    starNum = starReward.Star3;
                    reward = starReward.Reward3;
                    break;
            }

            var state = PlayerModel.PlayerData.GetBoxState(starNum, this.ModelView.CpParam.ChapterId, this.ModelView.CpParam.Difficulty);
            if (state == 1)
            {
                _curStar = starNum;
                // The reward window opens right after the request is sent, without waiting for the
                // response. GetRewardsData later marks the box claimed.
                this.SendRewardToServer();
                GetRewardParam param = new GetRewardParam();
                param.DropId = reward;
                CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
                this.UpdateReward();
            }
            else
            {
                // For boxes that are not claimable, a preview of the drop is shown with a confirm
                // action that does nothing.
                RewardParamInfo param = new RewardParamInfo
                {
                    ConfirnAction = () =>
                    {

                    },
                    ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    DropId = reward
                };
                CODWindowManager.Instance.Open(UiViewEnum.CommonRewardView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
            }
        }

        private void SendRewardToServer()
        {
            EDebug.Log("SendRewardToServer = ");
            // The claim request carries the chapter, difficulty and the star threshold stored in
            // _curStar. The response is handled by GetRewardsData.
            var req = new ReqCampaignReceive
            {
                ChapterId = this.ModelView.CpParam.ChapterId,
                Star = _curStar,
                Difficulty = this.ModelView.CpParam.Difficulty
            };

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCampaignReceive, req, this.GetRewardsData);
        }

        private void GetRewardsData(byte[] data)
        {
            // 领取成功
            var rewards = ResCampaignReceive.Parser.ParseFrom(data);
            // Marks the threshold as claimed in local data, posts the red-point update, and
            // redraws the boxes so the claimed one shows as opened.
            if (rewards != null)
            {
                PlayerModel.PlayerData.UpdateCampaignRect(this.ModelView.CpParam.ChapterId,
                       this. ModelView.CpParam.Difficulty, _curStar);
            }
            Utility.SafePostEvent(EventHelper.PveRedPointUpdate);
            this.UpdateReward();
        }

        /// <summary>
        /// 充值按钮点击
        /// </summary>
        private void OnRechargeButton()
        {
            // Opens the diamond shop on the item gift-package type.
            DiamondShopData param = new DiamondShopData
            {
                Type = IapType.IapItemGiftPackage
            };
            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, param, WindowLayer.Window);
        }

        /// <summary>
        /// 销毁
        /// </summary>
        protected void OnDestroy()
        {
        }
    }
}
