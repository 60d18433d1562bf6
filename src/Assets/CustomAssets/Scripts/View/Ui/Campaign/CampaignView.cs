/*
 * Drives the campaign chapter map window. It fills a fixed array of ChapterCell views from the
 * GdsChapter table for the current difficulty. The player picks a chapter by tapping a cell, by
 * the prev/next buttons or by the difficulty toggles, and ChapterView then zooms and pans onto the
 * chosen cell. The selected chapter (_currentChapterId) and the static _currentDifficulty are the
 * state every handler reads, and onChapterEvent is the one place that applies a selection to the
 * panels. A first-time unlock is detected through a PlayerPrefs flag per player, chapter and
 * difficulty, and it runs a chain: DelayShowAin, onChapterEvent, ShowUnLockAni,
 * StartFirstSequence, StartSecondSequence, MoveComplete, SecondSequeueComplete and finally
 * ShowOperate. Unity calls OnEnable before Start, so UpdateStatus schedules that chain before
 * Start decides whether to auto-select the latest chapter.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using Assets.CustomAssets.Scripts.View.UiManager;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using System;
using Assets.CustomAssets.Scripts.Model;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using System.Collections;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.Foundation.Common;


namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class CampaignView : Window<CampaignModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button EnterButton;
        [SerializeField] protected GameObject RewardRedPoint;
        [SerializeField] protected GameObject ChapterSelect;
        /// <summary>
        /// One cell per chapter, filled in the enumeration order of the chapter table; chapters
        /// beyond Cells.Length get no cell but still count toward the min and max ids.
        /// </summary>
        [SerializeField] protected ChapterCell[] Cells;
        [SerializeField] protected CodToggle EasyToggle;
        [SerializeField] protected CodToggle NormalToggle;
        [SerializeField] protected CodToggle HardToggle;
        [SerializeField] protected GameObject SelectView;
        [SerializeField] protected Text ChapterText;
        [SerializeField] protected Text ChapterStarText;
        [SerializeField] protected Text ChapterDescText;
        [SerializeField] protected Text CrashTxt;
        [SerializeField] protected Text DiamondTxt;
        [SerializeField] protected GameObject OperateView;
        [SerializeField] protected GameObject ChapterView;
        [SerializeField] protected Transform CenterTransform;
        [SerializeField] protected Button PrevButton;
        [SerializeField] protected Button NextButton;
        [SerializeField] protected GameObject SelectLight;
        [SerializeField] protected GameObject NormalLock;
        [SerializeField] protected GameObject HardLock;
        [SerializeField] protected Button ChapterTouchButton;
        [SerializeField] protected GaChaItemCard[] RewardCells;
        [SerializeField] protected GameObject ChapterUnLockAni;
        [SerializeField] protected Image ChapterImg;
        [SerializeField] protected GuideSpecialMarkSet GuideMark;
        [SerializeField, Header("充值按钮")] protected Button RechargeButton;
        [SerializeField] protected Animator SelectImageAni;
        [SerializeField] protected Image CampaignBg;
        [SerializeField] protected GameObject ChapterLock;
        [SerializeField] protected GameObject ChapterEasyBg;
        [SerializeField] protected GameObject ChapterEasyGroup;
        [SerializeField] protected GameObject ChapterNormalBg;
        [SerializeField] protected GameObject ChapterNormalGroup;
        [SerializeField] protected GameObject ChapterHardBg;
        [SerializeField] protected GameObject ChapterHardGroup;
        /// <summary>
        /// Id of the selected chapter; 0 means none chosen yet, and it becomes -1 when
        /// GetLaterUnLockChapter finds nothing unlocked and that result is assigned.
        /// </summary>
        public int _currentChapterId = 0;
        /// <summary>
        /// Largest chapter id in the table, gathered by UpdateView and used for prev/next
        /// wrap-around; it stays 0 until UpdateView has run.
        /// </summary>
        public int _MaxChapterId = 0;
        /// <summary>
        /// Local position ChapterView had at Start; every zoom-out tweens back to it and the
        /// zoom-in target is computed from it.
        /// </summary>
        private Vector3 ChapterViewLocalVector;
        private Tween _MoveTween;
        /// <summary>
        /// Pending ShowUnLockAni coroutine, kept so that a new unlock selection stops the previous
        /// one before starting again.
        /// </summary>
        private Coroutine _delayShowUnlockCoroutine;
        /// <summary>
        /// Cell last passed to onChapterEvent; the unlock chain and ShowOperate act on it after
        /// their delays.
        /// </summary>
        private ChapterCell _chapterCell;
        /// <summary>
        /// ChapterView target position that centres _chapterCell, reused by MoveComplete near the
        /// end of the unlock chain.
        /// </summary>
        private Vector3 _currentCellMoveVector;
        /// <summary>
        /// Server time of the last accepted toggle change, for the debounce in OnToggleChange.
        /// </summary>
        private long _clickLastTime;
        /// <summary>
        /// Starts at int.MaxValue so that the first chapter seen in UpdateView replaces it.
        /// </summary>
        public int _minChapterId = int.MaxValue;//最小值
        /// <summary>
        /// Zoom scale used when focusing a cell; onChapterEvent computes its offset with a fixed
        /// 1.5, so the cell lands centred only while this stays 1.5.
        /// </summary>
        public float _scaleFator = 1.5f;
        /// <summary>
        /// PlayerPrefs key under which OnEnterClick stores the chapter id of the last battle
        /// entered.
        /// </summary>
        string LastBattleCampaignId = "LastBattleCampaignId";

        /// <summary>
        /// Any data change from the base window rebuilds the chapter grid through UpdateView.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        protected void Start()
        {
            // All three toggles share one handler, which reads every IsOn state to work out the
            // difficulty; assignment replaces any earlier handler rather than adding one.
            EasyToggle.onValueChanged = OnToggleChange;
            NormalToggle.onValueChanged = OnToggleChange;
            HardToggle.onValueChanged = OnToggleChange;

            // Captured before any zoom tween moves ChapterView, so it holds the unzoomed position.
            ChapterViewLocalVector = ChapterView.transform.localPosition;

            // When an unlock animation is pending, UpdateStatus has already scheduled DelayShowAin
            // to focus the unlocking chapter, so the selection is left to that delayed call.
            if (!CheckNeedOpenUnLockAni())
            {
                _currentChapterId = GetLaterUnLockChapter();

                for (int i = 0; i < Cells.Length; i++)
                {
                    if (Cells[i].GetData() != null && Cells[i].GetData().Id == _currentChapterId)
                    {
                        onChapterEvent(Cells[i]);
                    }
                }
            }

            // Shows the toggle for the difficulty kept in the static field, so a reopened window
            // returns to the difficulty last chosen.
            switch (_currentDifficulty)
            {
                case DifficultType.Easy:
                    EasyToggle.IsOn = true;
                    break;
                case DifficultType.Normal:
                    NormalToggle.IsOn = true;
                    break;
                case DifficultType.Hard:
                    HardToggle.IsOn = true;
                    break;
                default:
                    break;
            }

            //切换视野
            GameMain.EnterCampaign = true;

            // EnterCampaign is set before the background sound call, and OnBackClick clears it
            // before the same call.
            Singleton<SceneAudioManager>.Instance.PlayBgSoundForCurrentScene();
        }

        /// <summary>
        /// Reached only through Invoke by name from UpdateStatus, so the string there must match
        /// this method's name.
        /// </summary>
        protected void DelayShowAin()
        {
            CancelInvoke("DelayShowAin");

            UpdateOpenUnlockAni();
        }

        /// <summary>
        /// Every listener added here is removed in OnDisable; the static ChapterCell event in
        /// particular would otherwise keep calling a disabled window.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            EnterButton.onClick.AddListener(OnEnterClick);
            PrevButton.onClick.AddListener(OnPrevClick);
            NextButton.onClick.AddListener(OnNextClick);
            ChapterTouchButton.onClick.AddListener(OnChapterTouchClick);
            RechargeButton.onClick.AddListener(OnRechargeButton);
            ChapterCell.OnChapterCellEvent += onChapterEvent;
            EventHelper.ResourceUpdate += ResourceUpdate;

            // UpdateStatus can schedule the unlock chain, so it runs on each enable, not only the
            // first.
            UpdateStatus();
            ResourceUpdate(PushResourceType.Common);
            UpdateRedPoint();
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            EnterButton.onClick.RemoveListener(OnEnterClick);
            PrevButton.onClick.RemoveListener(OnPrevClick);
            NextButton.onClick.RemoveListener(OnNextClick);
            ChapterTouchButton.onClick.RemoveListener(OnChapterTouchClick);
            RechargeButton.onClick.RemoveListener(OnRechargeButton);
            ChapterCell.OnChapterCellEvent -= onChapterEvent;
            EventHelper.ResourceUpdate -= ResourceUpdate;
        }

        /// <summary>
        /// Returns the highest chapter id unlocked at the current difficulty, or -1 when none is;
        /// for chapters 1 to 5 with 1 to 3 unlocked it returns 3, whatever the table's order.
        /// </summary>
        private int GetLaterUnLockChapter()
        {
            int lastChapter = -1;
            var gdsChapter = GdsManager.Instance.GetGds<GdsChapter>();

            var chapters = gdsChapter.GetAllItem();

            foreach (var chapter in chapters.Values)
            {
                var unlock = PlayerModel.PlayerData.CheckChapterUnLock(chapter.Id, _currentDifficulty);
                if (unlock&& chapter.Id> lastChapter)
                {
                    lastChapter = chapter.Id;
                }
            }
            return lastChapter;
        }

        /// <summary>
        /// Hides every cell, then fills cells in table order and shows only those whose id is at
        /// most the latest unlocked id; with nothing unlocked (-1) every cell stays hidden.
        /// </summary>
        private void UpdateView()
        {
            var gdsChapter = GdsManager.Instance.GetGds<GdsChapter>();

            var chapters = gdsChapter.GetAllItem();

            int i = 0;
            int lastUnlock = GetLaterUnLockChapter()  ;

            for (int j = 0; j < Cells.Length; j++)
            {
                Cells[j].gameObject.SetActive(false);
            }

            foreach (var item in chapters.Values)
            {
                if (i < Cells.Length)
                {
                    Cells[i].SetData(item, _currentDifficulty);

                    //加动画
                    if (lastUnlock == item.Id)
                    {
                        // The newest chapter gets its locked look while its unlock animation is
                        // still pending, so that ShowOperate can reveal it later.
                        var unlockAni = CheckHaveUnLockAni(item.Id);
                        if (unlockAni)
                        {
                            Cells[i].SetUnLock(false);
                        }
                    }

                    Cells[i].gameObject.SetActive(lastUnlock >= item.Id);
                }


                // Min and max cover every chapter in the table, including ones with no cell, and
                // they never shrink because these fields are not reset.
                if (item.Id < _minChapterId)
                {
                    _minChapterId = item.Id;
                }
                if (item.Id > _MaxChapterId)
                {
                    _MaxChapterId = item.Id;
                }
                i++;
            }

            ResourceUpdate(PushResourceType.Common);

            UpdateRedPoint();
        }

        /// <summary>
        /// Enables the Normal toggle when chapter 1 passes the Easy difficulty check, and the Hard
        /// toggle when any chapter passes the Normal check; the lock icons show the opposite state.
        /// </summary>
        private void UpdateStatus()
        {
            bool normalUnlock = PlayerModel.PlayerData.CheckChapterDifficulty(1, DifficultType.Easy); ;
            bool hardUnlock = false;

            var gdsChapter = GdsManager.Instance.GetGds<GdsChapter>();

            var chapters = gdsChapter.GetAllItem();
            foreach (var chapter in chapters.Values)
            {
                var unlock = PlayerModel.PlayerData.CheckChapterDifficulty(chapter.Id, DifficultType.Normal);
                if (unlock)
                {
                    hardUnlock = unlock;
                    break;
                }
            }

            NormalToggle.SetEnable(normalUnlock);
            HardToggle.SetEnable(hardUnlock);

            NormalLock.SetActive(!normalUnlock);
            HardLock.SetActive(!hardUnlock);

            // The star text reads earned/maximum and is set here only once a chapter is selected
            // (id above 0).
            int starTotal = PlayerModel.PlayerData.GetMaxStarByIdAndDifficulty(_currentChapterId, _currentDifficulty);
            if (_currentChapterId > 0)
            {
                ChapterStarText.text = PlayerModel.PlayerData.GetStarTotalByIdAndChapter(_currentChapterId, _currentDifficulty) + "/" + starTotal + "";
            }

            //unlock ani
            if (CheckNeedOpenUnLockAni())
            {
                // Points the selection at the latest unlocked chapter; 0.4 s later DelayShowAin
                // focuses it, and that starts the unlock animation if this chapter's flag is still
                // unset.
                int chapterId = GetLaterUnLockChapter();
                if (chapterId != -1)
                    _currentChapterId = chapterId;
                Invoke("DelayShowAin", 0.4f);
            }
            else
            {
                // With no pending animation the guide mark is shown at once; otherwise ShowOperate
                // shows it at the end of the chain.
                GuideMark.MarkOn();
            }
        }

        /// <summary>
        /// Shows the red point when the selected chapter has at least one reward box at the current
        /// difficulty.
        /// </summary>
        private void UpdateRedPoint()
        {
            var chest = PlayerModel.PlayerData.GetCampaignRewardBoxNum(_currentChapterId, _currentDifficulty);

            RewardRedPoint.gameObject.SetActive(chest > 0);
        }

        /// <summary>
        /// Static, so it can be asked without an instance, and it reads only the static difficulty.
        /// Returns true when any unlocked chapter still has its PlayerPrefs flag at 0, which is
        /// also what GetInt returns for a key never written.
        /// </summary>
        public static bool CheckNeedOpenUnLockAni()
        {
            bool needUnlock = false;

            var chapters = GdsManager.Instance.GetGds<GdsChapter>().GetAllItem();

            foreach (var chapter in chapters.Values)
            {
                var unlock = PlayerModel.PlayerData.CheckChapterUnLock(chapter.Id, _currentDifficulty);

                if (unlock)
                {
                    // Key example: player id 42, chapter 3 and difficulty value 2 give
                    // Chapter_42_3_2, so the flag is kept separately per player, chapter and
                    // difficulty.
                    var key = string.Format(_chapterKeyFormat, PlayerModel.PlayerData.Id.ToString(), chapter.Id.ToString(), _currentDifficulty.ToString());
                    var haveUnlockAni = PlayerPrefs.GetInt(key);
                    if (haveUnlockAni == 0)
                    {
                        needUnlock = true;
                        break;
                    }
                }
            }

            return needUnlock;
        }

        /// <summary>
        /// Same test as CheckNeedOpenUnLockAni for a single chapter: unlocked and its flag still 0.
        /// </summary>
        private bool CheckHaveUnLockAni(int chapterId)
        {
            bool haveAni = false;
            var unlock = PlayerModel.PlayerData.CheckChapterUnLock(chapterId, _currentDifficulty);

            if (unlock)
            {
                var key = string.Format(_chapterKeyFormat, PlayerModel.PlayerData.Id.ToString(), chapterId.ToString(), _currentDifficulty.ToString());
                var haveUnlockAni = PlayerPrefs.GetInt(key);
                if (haveUnlockAni == 0)
                {
                    haveAni = true;
                }
            }

            return haveAni;
        }
        /// <summary>
        /// Puts the map back in its unzoomed state: pauses running tweens on ChapterView and
        /// CampaignBg, restores scale 1 and the start position, and hides the selection panels.
        /// </summary>
        private void ResetSelectView()
        {

            SelectImageAni.SetInteger("state", 1);
            //停止全部的Tweener
            DOTween.Pause(ChapterView.transform);
            DOTween.Pause(CampaignBg.transform);
            DOTween.Pause(ChapterView.transform);
            ChapterSelect.transform.gameObject.SetActive(true);
            SelectView.transform.gameObject.SetActive(false);
            SelectLight.transform.gameObject.SetActive(false);
            ChapterView.transform.localScale = Vector3.one;
            ChapterView.transform.localPosition = ChapterViewLocalVector;
            OperateView.transform.gameObject.SetActive(false);
        }
        /// <summary>
        /// Ignores changes that come less than 1000 server-time units after the last accepted one;
        /// the first change passes because _clickLastTime starts at 0.
        /// </summary>
        private void OnToggleChange(bool arg0)
        {
            var time = Utility.GetServerTime() - _clickLastTime;
            if (time < 1000)//防止不规则操作
            {
                return;
            }
            _clickLastTime = Utility.GetServerTime();
            ResetSelectView();

            // Checked in Easy, Normal, Hard order, so if no toggle is on the previous difficulty
            // is kept.
            var _lastDifficult = _currentDifficulty;
            if (EasyToggle.IsOn)
            {
                _currentDifficulty = DifficultType.Easy;
            }
            else if (NormalToggle.IsOn)
            {
                _currentDifficulty = DifficultType.Normal;
            }
            else if (HardToggle.IsOn)
            {
                _currentDifficulty = DifficultType.Hard;
            }


            if (_lastDifficult != _currentDifficulty)
            {
                _currentChapterId = 0;
            }


            // The selection then moves to the latest unlocked chapter; if none is unlocked, it
            // stays 0 after a difficulty change or keeps its old id otherwise.
            int lastUnlock = GetLaterUnLockChapter();
            if (lastUnlock != -1)
                _currentChapterId = lastUnlock;

            UpdateView();

            // Focuses the chosen chapter's cell, which also starts its unlock animation if one is
            // pending.
            UpdateOpenUnlockAni();
        }

        /// <summary>
        /// Step one of the unlock animation: returns ChapterView to its resting position and scale
        /// over 0.2 s, waits 0.1 s, then calls StartSecondSequence.
        /// </summary>
        private void StartFirstSequence()
        {
            //停止ChapterView的相关动画
            DOTween.Pause(ChapterView.transform);
            var seq = DG.Tweening.DOTween.Sequence();
            seq.Append(ChapterView.transform.DOLocalMove(ChapterViewLocalVector, 0.2f));
            seq.Insert(0, ChapterView.transform.DOScale(Vector3.one, 0.2f));
            seq.AppendInterval(0.1f);
            seq.OnComplete(StartSecondSequence);
            seq.Play();
            SelectView.gameObject.SetActive(false);

            SelectImageAni.SetInteger("state", 2);
        }

        private void StartSecondSequence()
        {
            //停止campaignbg动画
            DOTween.Pause(CampaignBg.transform);

            //campaignbg动画
            var seq = DG.Tweening.DOTween.Sequence();
            // Step two slides CampaignBg to this fixed local x over 0.5 s and continues with
            // MoveComplete.
            var x = -2065f;
            seq.Append(CampaignBg.transform.DOLocalMoveX(x, 0.5f));
            seq.Play();
            seq.OnComplete(MoveComplete);
        }

        /// <summary>
        /// Step three zooms ChapterView back onto the target computed in onChapterEvent, shows the
        /// cell hidden there and plays its text animation; SecondSequeueComplete follows once the
        /// 0.3 s move and 0.2 s scale end.
        /// </summary>
        private void MoveComplete()
        {
            //ChapterView动画
            DOTween.Pause(ChapterView.transform);
            var seq = DG.Tweening.DOTween.Sequence();

            seq.Append(ChapterView.transform.DOLocalMove(_currentCellMoveVector, 0.3f));
            seq.Insert(0, ChapterView.transform.DOScale(_scaleFator, 0.2f));
            seq.OnComplete(SecondSequeueComplete);
            seq.Play();

            SelectImageAni.SetInteger("state", 1);
            _chapterCell.gameObject.SetActive(true);
            _chapterCell.PlayTextAni();
        }

        /// <summary>
        /// Step four shows the unlock effect and schedules ShowOperate after 1.5 s; the
        /// CancelInvoke keeps only one ShowOperate pending.
        /// </summary>
        private void SecondSequeueComplete()
        {
            ChapterSelect.gameObject.SetActive(true);
            ChapterUnLockAni.SetActive(true);
            CancelInvoke("ShowOperate");
            Invoke("ShowOperate", 1.5f);
        }

        /// <summary>
        /// Applies the current chapter id by selecting every cell with that id; with no matching
        /// cell nothing happens.
        /// </summary>
        private void UpdateOpenUnlockAni()
        {
            for (int i = 0; i < Cells.Length; i++)
            {
                if (Cells[i].GetData() != null && Cells[i].GetData().Id == _currentChapterId)
                {
                    onChapterEvent(Cells[i]);
                }
            }
        }


        /// <summary>
        /// Central selection handler, called for cell taps through the static event and by Start,
        /// UpdateOpenUnlockAni and MoveToCell. It fills the info panel, tweens ChapterView to
        /// centre the cell, and then either enables entry or, on a first unlock, starts the
        /// animation chain.
        /// </summary>
        private void onChapterEvent(ChapterCell chapterCell)
        {
            _chapterCell = chapterCell;
            ChapterSelect.transform.position = (chapterCell).transform.position;
            SelectView.transform.position = (chapterCell).transform.position;
            SelectView.transform.gameObject.SetActive(true);
            OperateView.transform.gameObject.SetActive(true);
            ChapterSelect.transform.gameObject.SetActive(true);
            SelectLight.transform.gameObject.SetActive(false);

            if (chapterCell.GetData() != null)
            {
                _currentChapterId = chapterCell.GetData().Id;
                ChapterText.text = LangUtil.GetString(chapterCell.GetData().Name);
                ChapterDescText.text = LangUtil.GetString(chapterCell.GetData().Descript);
                ChapterImg.sprite = CODUtil.GetSpriteByName(chapterCell.GetData().ChapterBG, CODUtil.DefaultEventIcon);

                var unLock = PlayerModel.PlayerData.CheckChapterUnLock(_currentChapterId, _currentDifficulty);
                ChapterLock.SetActive(!unLock);

                ChapterEasyBg.SetActive(_currentDifficulty == DifficultType.Easy);
                ChapterEasyGroup.SetActive(_currentDifficulty == DifficultType.Easy);

                ChapterNormalBg.SetActive(_currentDifficulty == DifficultType.Normal);
                ChapterNormalGroup.SetActive(_currentDifficulty == DifficultType.Normal);

                ChapterHardBg.SetActive(_currentDifficulty == DifficultType.Hard);
                ChapterHardGroup.SetActive(_currentDifficulty == DifficultType.Hard);




                int starTotal = PlayerModel.PlayerData.GetStarTotalByIdAndChapter(_currentChapterId, _currentDifficulty);
                int starTotalMax = PlayerModel.PlayerData.GetMaxStarByIdAndDifficulty(_currentChapterId, _currentDifficulty);
                ChapterStarText.text = string.Format("{0}/{1}", starTotal, starTotalMax);

                var ui2 = chapterCell.transform.localPosition;
                var ui0 = CenterTransform.localPosition;

                var visionMove = ui2 - ui0;//UI所在地空间内的位移
                // The offset is scaled by 1.5 to match the zoom: cell at (200, 100), centre at (0,
                // 0) and start at (0, 0) give (-300, -150), and at scale 1.5 the cell's (300, 150)
                // plus that offset lands on the centre.
                _currentCellMoveVector = ChapterViewLocalVector - visionMove * 1.5f;

                // Pausing first stops an earlier focus tween from running against this one.
                DOTween.Pause(ChapterView.transform);
                var seq = DG.Tweening.DOTween.Sequence();
                seq.Append(ChapterView.transform.DOLocalMove(_currentCellMoveVector, 0.6f));
                seq.Insert(0, ChapterView.transform.DOScale(_scaleFator, 0.6f));
                seq.Play();
                SelectImageAni.SetInteger("state", 1);

                var unlock = PlayerModel.PlayerData.CheckChapterUnLock(_currentChapterId, _currentDifficulty);
                EnterButton.interactable = unlock;
                SelectLight.transform.gameObject.SetActive(unlock);

                if (unlock)
                {
                    // The flag read here is set to 1 below, so the animation plays once per
                    // player, chapter and difficulty.
                    var key = string.Format(_chapterKeyFormat, PlayerModel.PlayerData.Id.ToString(), _currentChapterId.ToString(), _currentDifficulty.ToString());
                    var haveUnlockAni = PlayerPrefs.GetInt(key);
                    if (haveUnlockAni == 0)
                    {
                        // Snaps to the focus target in 0.01 s instead of the 0.6 s tween, because
                        // step one of the chain starts by moving away from it.
                        DOTween.Pause(ChapterView.transform);
                        seq = DG.Tweening.DOTween.Sequence();
                        seq.Append(ChapterView.transform.DOLocalMove(_currentCellMoveVector, 0.01f));
                        seq.Insert(0, ChapterView.transform.DOScale(_scaleFator, 0.01f));
                        seq.Play();
                        SelectImageAni.SetInteger("state", 2);
                        ChapterUnLockAni.gameObject.SetActive(false);
                        SelectView.gameObject.SetActive(false);
                        OperateView.gameObject.SetActive(false);
                        SelectLight.gameObject.SetActive(false);
                        ChapterSelect.transform.gameObject.SetActive(true);
                        // The cell is hidden with its locked look; MoveComplete shows it again and
                        // ShowOperate unlocks it.
                        _chapterCell.SetUnLock(false);
                        _chapterCell.gameObject.SetActive(false);
                        // Written before the animation runs, so closing the window midway still
                        // counts the animation as shown.
                        PlayerPrefs.SetInt(key, 1);
                        ChapterUnLockAni.transform.position = chapterCell.transform.position;

                        // Stops any earlier pending coroutine so that only one chain starts.
                        if (_delayShowUnlockCoroutine != null)
                        {
                            StopCoroutine(_delayShowUnlockCoroutine);
                            _delayShowUnlockCoroutine = null;
                        }

                        _delayShowUnlockCoroutine = StartCoroutine(ShowUnLockAni());

                        //停止操作 明显展示ani
                        BackButton.interactable = false;
                    }
                    else
                    {
                        GuideMark.MarkOn();
                    }
                }
                else
                {
                    GuideMark.MarkOn();
                    ChapterUnLockAni.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Waits 0.7 s before step one.
        /// </summary>
        IEnumerator ShowUnLockAni()
        {
            yield return new WaitForSeconds(0.7f);
            StartFirstSequence();
        }
        /// <summary>
        /// Final step: restores the cell's unlocked look and types the description at 0.01 s per
        /// character, so 120 characters take 1.2 s. It then shows the panels and guide mark again
        /// and re-enables the back button that onChapterEvent disabled.
        /// </summary>
        private void ShowOperate()
        {
            if (_chapterCell != null)
            {
                _chapterCell.SetUnLock(true);
                var descString = LangUtil.GetString(_chapterCell.GetData().Descript);
                float time = 0.01f;
                ChapterDescText.text = string.Empty;
                ChapterDescText.DOText(descString, descString.Length * time).SetEase(Ease.Linear);
            }

            SelectView.transform.gameObject.SetActive(true);
            OperateView.transform.gameObject.SetActive(true);
            SelectLight.transform.gameObject.SetActive(true);
            ChapterSelect.transform.gameObject.SetActive(true);
            ChapterUnLockAni.gameObject.SetActive(false);
            CancelInvoke("ShowOperate");
            GuideMark.MarkOn();
            BackButton.interactable = true;
        }

        /// <summary>
        /// Clears the campaign flag set in Start before asking for the scene's background sound,
        /// then closes without animation.
        /// </summary>
        private void OnBackClick()
        {
            GameMain.EnterCampaign = false;
            Singleton<SceneAudioManager>.Instance.PlayBgSoundForCurrentScene();
            Close(WindowAni.CloseAniNone);
        }
        /// <summary>
        /// Remembers the chapter in PlayerPrefs and opens the checkpoint view with the selected
        /// chapter and difficulty.
        /// </summary>
        private void OnEnterClick()
        {
            PlayerPrefs.SetInt(LastBattleCampaignId, _currentChapterId);
            CheckPointParam param = new CheckPointParam() { ChapterId = _currentChapterId, Difficulty = _currentDifficulty };
            CODWindowManager.Instance.Open(UiViewEnum.CampaignCheckPointView, param);
        }

        /// <summary>
        /// Both texts show PlayerData.CODPoint, and the pushed resource type is not checked, so
        /// every resource push refreshes them.
        /// </summary>
        private void ResourceUpdate(PushResourceType obj)
        {
            if (CrashTxt != null)
            {
                CrashTxt.text = SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }

            if (DiamondTxt != null)
            {
                DiamondTxt.text = SetOriginValue(PlayerModel.PlayerData.CODPoint);
            }

        }

        /// <summary>
        /// Formats with thousands separators and no decimals under the current culture; for example
        /// 1234567 becomes 1,234,567 in an English culture.
        /// </summary>
        private string SetOriginValue(long value)
        {
            return value.ToString("n0");
        }

        /// <summary>
        /// Steps back, wrapping below the minimum id to the maximum, then caps at the latest
        /// unlocked chapter: with ids 1 to 10 and 4 unlocked, going back from 1 gives 0, then 10,
        /// then 4. With nothing unlocked the id becomes -1 and MoveToCell finds no cell.
        /// </summary>
        private void OnPrevClick()
        {
            _currentChapterId--;
            if (_currentChapterId < _minChapterId)
            {
                _currentChapterId = _MaxChapterId;
            }

            int lastUnlock = GetLaterUnLockChapter();
            if (_currentChapterId >= lastUnlock)
            {
                _currentChapterId = lastUnlock;
            }
            MoveToCell();
        }

        /// <summary>
        /// Steps forward, wrapping to the minimum id once past the latest unlocked chapter or past
        /// the maximum: with 4 unlocked, going on from 4 gives 5, which wraps to 1.
        /// </summary>
        private void OnNextClick()
        {
            _currentChapterId++;

            int lastUnlock = GetLaterUnLockChapter();
            if (_currentChapterId > (lastUnlock))
            {
                _currentChapterId = _minChapterId;
            }

            if (_currentChapterId > _MaxChapterId)
            {
                _currentChapterId = _minChapterId;
            }

            MoveToCell();
        }

        /// <summary>
        /// While the selection panel is open, a tap on the chapter area closes it and zooms the map
        /// back out over 0.6 s.
        /// </summary>
        private void OnChapterTouchClick()
        {
            if (SelectView.activeSelf == true)
            {
                SelectImageAni.SetInteger("state", 1);
                SelectView.transform.gameObject.SetActive(false);
                SelectLight.transform.gameObject.SetActive(false);
                OperateView.transform.gameObject.SetActive(false);
                DOTween.Pause(ChapterView.transform);
                var seq = DG.Tweening.DOTween.Sequence();
                seq.Append(ChapterView.transform.DOLocalMove(ChapterViewLocalVector, 0.6f));
                seq.Insert(0, ChapterView.transform.DOScale(Vector3.one, 0.6f));
                seq.Play();
            }
        }

        /// <summary>
        /// Plays the switch sound and selects the first cell whose id matches; the sound plays even
        /// when no cell matches.
        /// </summary>
        private void MoveToCell()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_SwitchChapter.ToString());
            for (int i = 0; i < Cells.Length; i++)
            {
                if (Cells[i].GetData() != null && Cells[i].GetData().Id == _currentChapterId)
                {
                    onChapterEvent(Cells[i]);
                    break;
                }
            }
        }

        /// <summary>
        /// Collects the first-clear rewards of every checkpoint in the given chapter and
        /// difficulty; each fixed reward field becomes one entry with its own fixed id, and only
        /// amounts above 0 are added.
        /// </summary>
        private List<RewardInfo> GetAllRewardByChapterAndDifficult(int chapter, int difficult)
        {
            var rewardList = new List<RewardInfo>();
            var chapters = GdsManager.Instance.GetGds<GdsCheckpoint>().GetAllItem();

            foreach (var item in chapters.Values)
            {
                if (chapter == item.Chapter && difficult == item.Difficulty && item.FirstCheckPointReward != 0)
                {
                    var firstReward = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(item.FirstCheckPointReward);
                    if (firstReward.PlayerExp > 0)
                    {
                        AddItem(RewardType.Item, 1001, firstReward.PlayerExp, rewardList);
                    }

                    if (firstReward.Gold > 0)
                    {
                        AddItem(RewardType.Item, 18, firstReward.Gold, rewardList);
                    }

                    if (firstReward.Can > 0)
                    {
                        AddItem(RewardType.Resource, 1, firstReward.Can, rewardList);
                    }

                    if (firstReward.Steel > 0)
                    {
                        AddItem(RewardType.Resource, 2, firstReward.Steel, rewardList);
                    }

                    if (firstReward.Oil > 0)
                    {
                        AddItem(RewardType.Resource, 3, firstReward.Oil, rewardList);
                    }

                    if (firstReward.Powder > 0)
                    {
                        AddItem(RewardType.Resource, 4, firstReward.Powder, rewardList);
                    }

                    // ItemType, ItemId and Count are read as parallel lists indexed together, with
                    // ItemId setting the length.
                    for (int i = 0; i < firstReward.ItemId.Count; i++)
                    {
                        AddItem((RewardType)firstReward.ItemType[i], firstReward.ItemId[i], firstReward.Count[i], rewardList);
                    }
                }
            }

            return rewardList;
        }

        /// <summary>
        /// Builds one RewardInfo and appends it; equal ids from different checkpoints stay separate
        /// entries.
        /// </summary>
        private void AddItem(RewardType rt, int id, int num, List<RewardInfo> rewardList)
        {
            var cardItem1 = new RewardInfo();
            cardItem1.Id = id;
            cardItem1.Value = num;
            cardItem1.RewardType = rt;
            rewardList.Add(cardItem1);
        }

        /// <summary>
        /// Opens the diamond shop with type IapItemGiftPackage.
        /// </summary>
        private void OnRechargeButton()
        {
            var data = new DiamondShopData
            {
                Type = IapType.IapItemGiftPackage,
            };
            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data);
        }

        protected void OnDestroy()
        {
        }

        /// <summary>
        /// Static, so the chosen difficulty outlives this window and is shared with the static
        /// CheckNeedOpenUnLockAni.
        /// </summary>
        private static int _currentDifficulty = DifficultType.Easy;
        /// <summary>
        /// Format for the per-player unlock-animation flag: player id, chapter id, difficulty.
        /// </summary>
        private static string _chapterKeyFormat = "Chapter_{0}_{1}_{2}";

    }
}
