/*
 * Shows the result of the campaign battle just fought. The player's stored result for the current
 * checkpoint fills the stars, time, losses, hero experience and reward cards, and then the win or
 * lose animation and music play. On the first refresh, a two-second coroutine swaps the battle
 * details for the reward panel. On a first clear that pays a hero, that switch also reveals queued
 * cards one at a time on a repeating invoke. A click lock blocks the exit and share buttons until
 * a hero card appears. Leaving by the exit button or by destruction opens the first-hero scene for
 * a revealed hero, or otherwise exits the battle scene, and a flag keeps this from running twice.
 */
using System.Collections;
using System.Collections.Generic;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.Formation;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using UFramework;


namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class CampaignEndResultView : Window<CampaignEndResultModelView>
    {
        [SerializeField]
        protected Button ExitBtn;
        [SerializeField]
        protected GuideSetBtn Guide;
        [SerializeField]
        protected Button FBShareBtn;
        [SerializeField]
        protected Text TimeTxt;

        [SerializeField]
        protected Animator Anim;


        [SerializeField]
        protected Text DefeatText;

        [SerializeField]
        protected GameObject BattleDetails;

        [SerializeField]
        protected GameObject RewardView;

        [SerializeField]
        protected GameObject[] Stars;

        [SerializeField]
        protected Text ChapterDescText;
        [SerializeField]
        protected GaChaItemCard[] RewardCells;

        [SerializeField]
        protected PveHeroRect[] PveHeroRects;

        [SerializeField]
        protected Text TipText;

        /// <summary>
        /// Handle of the running DelayShow coroutine, kept so a new refresh can stop the old one
        /// before starting another.
        /// </summary>
        private Coroutine _delayCoroutine;

        /// <summary>
        /// True until the first ShowResult finishes; only that first pass turns both panels on,
        /// starts DelayShow and tells the animator to play the intro.
        /// </summary>
        private bool _needAni = true;

        /// <summary>
        /// Position of the next card FileRewardItem reveals; it indexes both _showList and
        /// _rewardList, which stay aligned because cells are queued in reward order starting from
        /// zero.
        /// </summary>
        private int _showIndex;

        private Coroutine _delayShowHeroCoroutine;

        /// <summary>
        /// Reward cells hidden on a first hero clear and waiting to be revealed; empty when no
        /// staggered reveal is needed.
        /// </summary>
        private List<GaChaItemCard> _showList
            = new List<GaChaItemCard>();

        /// <summary>
        /// Regular rewards followed by first-clear rewards, in the order they fill RewardCells.
        /// </summary>
        private List<RewardInfo> _rewardList = new List<RewardInfo>();

        /// <summary>
        /// Hero reward reached by the reveal; while set, leaving the window opens the first-hero
        /// scene instead of exiting the battle scene, and LoadCom clears it once that view opens.
        /// </summary>
        private RewardInfo _heroReward;

        /// <summary>
        /// While true, exit and share clicks are ignored; set when a first-clear hero reward exists
        /// or a reveal starts, cleared by OpenBtnLock or at the start of LeftBtnClick.
        /// </summary>
        private bool _clicklock;

        /// <summary>
        /// Set by OnExitClick so OnDestroy does not repeat the hero-or-exit step the click already
        /// ran.
        /// </summary>
        private bool _ClickBackCloseFlag;

        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowResult();
        }

        protected void Start()
        {
            ExitBtn.onClick.AddListener(OnExitClick);
            FBShareBtn.onClick.AddListener(OnFBShareBtn);
            Singleton<WinEventManager>.Instance.AndroidBackActive = true;
        }
        private void OnDestroy()
        {
            // The window went away without the exit button, so the same hero-or-exit step runs
            // here instead.
            if (!_ClickBackCloseFlag)
            {
                if (_heroReward != null)
                {
                    ShowRewardHero();
                }
                else
                {
                    BackAction();
                }
            }

            // Runs however the window closed: when the campaign view needs its unlock animation,
            // the checkpoint view is closed.
            if (CampaignView.CheckNeedOpenUnLockAni())
            {
                CODWindowManager.Instance.CloseWindow(UiViewEnum.CampaignCheckPointView);
            }
        }

        private void ShowRewardHero()
        {
            // Scene lighting is switched off before the hero scene loads.
            Singleton<FormationSceneMain>.Instance.SetLight(false);
            var card = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_heroReward.Id);
            // The scene loads only when the hero's model asset exists; otherwise nothing opens and
            // _heroReward stays set.
            if (CODAssetManager.ExistAsset(card.ModelName))
            {
                // Loaded additively so the current scene stays loaded; LoadCom runs when loading
                // completes.
                Singleton<SceneLoadManager>.Instance.LoadAsyncScene("FirstGetHeroScene", LoadSceneMode.Additive, LoadCom);
            }
        }

        private void LoadCom()
        {
            CODWindowManager.Instance.Open(UiViewEnum.FirstGetHeroView, GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_heroReward.Id), WindowLayer.Window,WindowAni.DefaultOpen,true);
            // Cleared after opening so the same hero is not shown again.
            _heroReward = null;
        }

        public static void BackAction()
        {
            CommonViewUtil.ExitBattleScene();
        }

        /// <summary>
        /// Runs from DelayShow two seconds after the first refresh. It swaps to the reward panel
        /// and, if cards are queued, reveals them starting 0.7 s later and every 0.3 s after that,
        /// with clicks locked meanwhile.
        /// </summary>
        private void LeftBtnClick()
        {
            BattleDetails.SetActive(false);
            RewardView.SetActive(true);
            _clicklock = false;
            if (_showList.Count > 0)
            {
                // Resetting the index and cancelling any earlier repeat makes a second call start
                // the reveal over instead of running two repeats.
                _showIndex = 0;
                _heroReward = null;
                CancelInvoke("FileRewardItem");
                InvokeRepeating("FileRewardItem", 0.7f, 0.3f);
                _clicklock = true;
            }
        }

        /// <summary>
        /// Called by InvokeRepeating, and each call reveals one queued card; with 4 queued cards,
        /// calls at 0.7, 1.0, 1.3 and 1.6 s reveal indexes 0 to 3.
        /// </summary>
        private void FileRewardItem()
        {
            if (_showIndex < _showList.Count)
            {
                _showList[_showIndex].transform.gameObject.SetActive(true);
                // A hero card records itself as the pending hero and unlocks clicks half a second
                // after it appears.
                if (_rewardList[_showIndex].RewardType == RewardType.Hero)
                {
                    _heroReward = _rewardList[_showIndex];
                    Invoke("OpenBtnLock", 0.5f);
                }
            }
            // Keeps counting past the last card, so later calls do nothing.
            _showIndex++;
        }

        private IEnumerator ShowGetHero()
        {
            yield return new WaitForSeconds(0.5f);
            CancelInvoke("FileRewardItem");
            _showList.Clear();
            var date = new HeroDrawInfoParam();
            date.HeroId = _heroReward.Id;
            CODWindowManager.Instance.Open(UiViewEnum.GachaCheckHeroInfoView, date, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            Invoke("OpenBtnLock", 1.0f);
        }


        /// <summary>
        /// Ends the click lock and reports the "AnimationLock" click to the force-guide manager.
        /// </summary>
        private void OpenBtnLock()
        {
            _clicklock = false;
            Singleton<ForceGuideManager>.Instance.SetClick("AnimationLock");
        }




        private void OnExitClick()
        {
            // Clicks during the reveal are dropped.
            if (_clicklock)
            {
                return;
            }
            // Marks this close as handled so OnDestroy skips its own hero-or-exit step.
            _ClickBackCloseFlag = true;
            Guide.SetClick();
            // A revealed hero card takes priority over leaving the battle scene.
            if (_heroReward != null)
            {
                ShowRewardHero();
            }
            else
            {
                BackAction();
            }
            Guide.SetClick();
            // Closed without a closing animation.
            Close(WindowAni.CloseAniNone);
        }

        private void OnFBShareBtn()
        {
            // Ignored while the reward reveal is locked.
            if (_clicklock)
            {
                return;
            }
            string language = CODUtil.GetOsLanguage();
            // Share entry chosen by type 1 and the device's OS language; when no entry matches,
            // nothing is shared.
            ShareInfo sdata = GdsManager.Instance.GetGds<GdsShareInfo>().GetItemByType(1, language);
            if (sdata != null)
            {
                PlatformUtils.FBShare(sdata.Url);
            }
        }


        private void ShowResult()
        {
            // Stays false when the player is not in a campaign or no result exists, so those cases
            // play the defeat animation and music.
            bool succeed = false;
            // Both lists are rebuilt on every refresh.
            _showList.Clear();
            _rewardList.Clear();
            // 当前正在闯关
            if (PlayerModel.PlayerData.IsInCampaign())
            {
                var res = PlayerModel.PlayerData.GetCampaignResultInfo(PlayerModel.PlayerData.ChallengeCampaignId);
                if (res != null)
                {
                    var cp = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(PlayerModel.PlayerData.ChallengeCampaignId);
                    succeed = res.BattleResult;
                    // Regular rewards come first and first-clear rewards after them, which fixes
                    // the order in which cards fill.
                    foreach (RewardInfo item in res.RewardInfos)
                    {
                        _rewardList.Add(item);
                    }
                    bool hasHeroReward = false;
                    foreach (RewardInfo item in res.FirstChallengeRewardInfos)
                    {
                        if (item.RewardType == RewardType.Hero)
                        {
                            hasHeroReward = true;
                            // Clicks lock as soon as a first-clear hero exists, before any card is
                            // shown.
                            _clicklock = true;
                        }
                        _rewardList.Add(item);
                    }
                    // Key is per player and per checkpoint: player 1001 on checkpoint 205 gives
                    // "1001_205_Flag". GetInt returns 0 when the key is absent, meaning the
                    // staggered reveal has not run yet.
                    string keyStr = string.Format("{0}_{1}_Flag", PlayerModel.PlayerData.Id, PlayerModel.PlayerData.ChallengeCampaignId);
                    int flagValue = PlayerPrefs.GetInt(keyStr);
                    for (int i = 0; i < RewardCells.Length; i++)
                    {
                        if (i < _rewardList.Count)
                        {
                            RewardCells[i].SetData(_rewardList[i], _rewardList[i].Value);
                            RewardCells[i].transform.gameObject.SetActive(true);
                            // flagValue is read once, so on a first hero clear every filled cell
                            // is hidden and queued in order, and the key is set to 1 so later
                            // results show cards at once. For example, 3 regular rewards plus one
                            // hero with 6 cells fill cells 0 to 3, queue all four, and hide cells
                            // 4 and 5.
                            if (flagValue == 0 && hasHeroReward)
                            {
                                RewardCells[i].transform.gameObject.SetActive(false);
                                _showList.Add(RewardCells[i]);
                                PlayerPrefs.SetInt(keyStr, 1);
                            }
                        }
                        else
                        {
                            RewardCells[i].transform.gameObject.SetActive(false);
                        }
                    }

                    // The sweep-unlock tip appears only after a win on a checkpoint that
                    // CheckChallengePass reports as passed.
                    if(res.BattleResult
                        && PlayerModel.PlayerData.CheckChallengePass(PlayerModel.PlayerData.ChallengeCampaignId))
                    {
                        TipText.text = LangUtil.GetString("UI_Campaign_Text_UnlockSweep");
                    }
                    else
                    {
                        TipText.text = string.Empty;
                    }

                    // BattleTime is in milliseconds, and the cast happens before the integer
                    // division, so 125999 becomes 125 seconds.
                    TimeTxt.text = CommonUtils.SecondToString((int)res.BattleTime / 1000);
                    var pData = PlayerModel.PlayerData.GetCampaignInfoById(PlayerModel.PlayerData.ChallengeCampaignId);                    
                    ChapterDescText.text = LangUtil.GetString("UI_Campaign_Text_Damage", res.HeroDeathNum.ToString());
                    // Stars come from the stored checkpoint info, not from this battle's result;
                    // with 3 star objects and Star 2, the first two show, and a missing record
                    // hides all of them.
                    for (int i = 0; i < Stars.Length; i++)
                    {
                        if (pData != null && i < pData.Star)
                        {
                            Stars[i].SetActive(true);
                        }
                        else
                        {
                            Stars[i].SetActive(false);
                        }
                    }
                    
                    DefeatText.text = succeed ? string.Empty : LangUtil.GetString("UI_Campaign_Text_Combatfail");
                    Google.Protobuf.Collections.RepeatedField<PveHeroExp> HeroExp = res.HeroExp;
                    // One rect per hero with experience is shown and the rest are hidden;
                    // experience entries beyond the number of rects are not shown.
                    for (int i = 0; i < PveHeroRects.Length; i++)
                    {
                        if (i < HeroExp.Count)
                        {
                            PveHeroRects[i].gameObject.SetActive(true);
                            PveHeroRects[i].SetDate(HeroExp[i]);
                        }
                        else
                        {
                            PveHeroRects[i].gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    // Without a result, the panels are hidden and the error text goes into
                    // DefeatText.
                    EDebug.LogError("no Server Battle Reward Data");
                    DefeatText.text = "no Server Battle Reward Data";
                    BattleDetails.SetActive(false);
                    RewardView.SetActive(false);
                }
            }
            // Runs on the first refresh only: it turns both panels on whichever branch ran above
            // and restarts the delay that swaps to the reward panel.
            if (_needAni)
            {
                BattleDetails.SetActive(true);
                RewardView.SetActive(true);
                if (_delayCoroutine != null)
                {
                    StopCoroutine(_delayCoroutine);
                }
                _delayCoroutine = StartCoroutine(DelayShow());
            }
            // The animator picks win or lose and whether to play the intro; _needAni is then
            // cleared so later refreshes skip the intro.
            Anim.SetTrigger("haveResult");
            Anim.SetBool("isWin", succeed);
            Anim.SetBool("needAni", _needAni);
            _needAni = false;
            Assets.CustomAssets.Scripts.Foundation.Sound.Audio.AudioUtil.PlayNonLoopBGM(succeed ? 
                AudioNameEnum.PVP_Default_BattleVictory.ToString() : AudioNameEnum.PVP_Default_BattleDefeat.ToString());
        }

        /// <summary>
        /// Waits two seconds for the result animation before switching to the reward panel.
        /// </summary>
        private IEnumerator DelayShow()
        {
            yield return new WaitForSeconds(2.0f);
            LeftBtnClick();
        }
    }
}
