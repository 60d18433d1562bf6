/*
 * Drives the achievement window, which has a left column of first-level category toggles, pooled
 * sub-category toggles beneath the selected one, a TableView of achievement rows, a medal tab and
 * a level progress bar. Start builds the left column and fills the table after a short delay.
 * Refresh redraws the level bar and the chest, refills the table and the red-dot counts, and marks
 * the medal list stale; it is also called directly when an achievement update event arrives. The
 * selection lives in _class1nd and _class2nd. FillList turns that selection and the challenge
 * filter into AchievementDetails, which tableCellAtIndex reads by row index. Medal cells are
 * rebuilt only when a tab toggle changes after Refresh has set the stale flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    
    public class AchievementView : Window<WindowModelViewBase>, TableViewDataSource
    {
        [SerializeField]
        protected TableView TableView;

        [SerializeField]
        protected RectTransform Tmp;

        [SerializeField]
        protected GameObject CellPrefab;

        [SerializeField] protected Button _btnClose;

        [SerializeField] protected Transform _groupAchievement;
        [SerializeField] protected CodToggle _btnAchievement;
        [SerializeField] protected Button _btnDailyReward;
        [SerializeField] protected Image NotOpenImg;
        [SerializeField] protected Image OpenImg;
        [SerializeField] protected Button _btnCompleteNum;
        [SerializeField] protected Button _btnChallenge;
        [SerializeField] protected Image _imgChallengeMark;
        [SerializeField] protected Slider _sliderValue;
        [SerializeField] protected Text _txtSlider;
        [SerializeField] protected Text AchievementLevel;
        [SerializeField] protected Text ListTitleTxt;
        [SerializeField] protected ScrollRect _scrollAchievement;
        [SerializeField] protected CodToggleGroup _leftTogGroup;

        [SerializeField, Header("勋章")] protected Transform _groupMedal;
        [SerializeField] protected CodToggle _btnMedal;
        [SerializeField] protected ScrollRect _scrollMedal;

        /// <summary>
        /// Selected key in _leftTogsDic; 0 means the recently completed list, which is also its
        /// value at start.
        /// </summary>
        private int _class1nd;
        /// <summary>
        /// Selected sub-category id taken from _leftSubTogIds; 0 means none is chosen, so FillList
        /// filters by _class1nd instead.
        /// </summary>
        private int _class2nd;
        /// <summary>
        /// Set by Refresh and cleared by FillMedalList, so medal cells are rebuilt at most once per
        /// refresh.
        /// </summary>
        private bool _isMedalNeedRefresh;
        /// <summary>
        /// Raised only by the update event, so Refresh plays the level-up sound for event-driven
        /// level changes and not for other refresh calls.
        /// </summary>
        private bool _isAchievementUpdate;
        /// <summary>
        /// Level shown at the previous Refresh; it is compared with the player's level to detect a
        /// level-up.
        /// </summary>
        private int _lastUpdateLevel;

        private List<AchievementCellUI>                  _listUI       = new List<AchievementCellUI>();
        /// <summary>
        /// Pool of medal cells reused by position across FillMedalList calls; cells beyond the
        /// current count stay hidden.
        /// </summary>
        private List<AchievementMedalCellUI>             _listMedalUI  = new List<AchievementMedalCellUI>();
        private Dictionary<int, CodToggleTriangle>       _leftTogsDic  = new Dictionary<int, CodToggleTriangle>();
        /// <summary>
        /// Sub-category toggle pool in creation order; UpdateLeftSubToggle binds entry i to
        /// _leftSubTogIds[i], whatever its sibling position.
        /// </summary>
        private List<CodToggle>                          _leftSubTogsList = new List<CodToggle>();
        /// <summary>
        /// Null until the first UpdateLeftSubToggle call.
        /// </summary>
        private List<int>                                _leftSubTogIds;
        /// <summary>
        /// Rows behind the table: either a filtered copy or the very list returned by the player
        /// data (see FillList).
        /// </summary>
        private List<UFramework.AchievementDetail>       AchievementDetails = new List<UFramework.AchievementDetail>();

        #region overrides

        
        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            // Every row has the same fixed size, whatever idx is.
            var size = new Vector2(1682, 245.7f);
            return size;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            // CellPrefab is handed to UpdateTable in FillList, so the reused cell is cast to
            // AchievementCellUI; its width is then matched to Tmp so rows follow the layout width.
            var db = table.FreeCell(idx);
            var ui = (AchievementCellUI) db;
            ui.SetData(AchievementDetails[idx]);
            ui.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(Tmp.rect.width, 245.7f);
            return db;
        }

        #endregion

        private bool IsOnlyShowChallenge()
        {
            // The challenge-only filter has no field of its own: it is whether the mark image is
            // active, so the mark and the filter cannot disagree.
            return _imgChallengeMark.gameObject.activeSelf;
        }

        // Use this for initialization
        private void Start ()
        {
            // Starts with the challenge filter off and the progress slider display-only.
            _imgChallengeMark.gameObject.SetActive(false);
            _sliderValue.interactable = false;
            _btnClose.onClick.AddListener(OnBtnClose);
            // Both tab toggles share one handler that works out which group is visible.
            _btnAchievement.onValueChanged = OnTogValueChanged;
            _btnMedal.onValueChanged = OnTogValueChanged;
            _btnDailyReward.onClick.AddListener(OnBtnDailyReward);
            _btnCompleteNum.onClick.AddListener(OnBtnCompleteNum);
            _btnChallenge.onClick.AddListener(OnBtnChallenge);
            // 左侧一级分类页签
            var allClass1st = GdsManager.Instance.GetGds<GdsAchievementClass1st>().GetAllItem();
            // One extra toggle: index 0 is the recently completed list and indices 1..Count map to
            // first-class entries, so toggle keys match _class1nd values.
            for (int i = 0, count = allClass1st.Count + 1; i < count; i++)
            {
                var tog = CODUtil.AddChildUI<CodToggleTriangle>("AchievementToggleTriangleUI", _leftTogGroup.transform);
                tog.SetToggleGroup(_leftTogGroup);
                if (i == 0)
                {
                    tog.SetText(LangUtil.GetString("IDS_Achievement_Title_RecentlyCompleted"));
                    tog.ActiveTriangle(false);
                    tog.IsOn = true;
                }
                else
                {
                    tog.SetText(LangUtil.GetString(allClass1st[i].Name));
                    // The triangle marks categories that have sub-categories; the second-class
                    // table is queried with the toggle index as the first-class key.
                    tog.ActiveTriangle(GdsManager.Instance.GetGds<GdsAchievementClass2nd>().GetItemIdsByFirtClass(i).Count > 0);
                    tog.IsOn = false;

                    // When no background sprite is found the prefab's icon sprite stays, but it is
                    // resized either way.
                    var bg = CODUtil.GetSpriteByName(allClass1st[i].AchievementClassBG);
                    if (bg != null)
                    {
                        tog.GetIcon().sprite = bg;
                    }

                    tog.GetIcon().SetNativeSize();
                }
                
                tog.onValueChanged = OnLeftTogsValueChanged;
                _leftTogsDic.Add(i, tog);
            }
            // _class1nd is still 0 here, so the title starts as the recently completed label.
            ListTitleTxt.text = _leftTogsDic[_class1nd].GetText();
            UpdateToggleNum();

            // The first table fill waits 0.05 s in a coroutine instead of running within Start
            // itself.
            StartCoroutine(RefreshList());
        }

        private IEnumerator RefreshList()
        {
            yield return new WaitForSeconds(0.05f);
            FillList();
        }

        private void OnEnable()
        {
            // Paired with OnDisable, so a hidden window gets no updates and re-enabling does not
            // add duplicate handlers.
            EventHelper.AchievementUpdateAction += OnAchievementUpdateAction;
            EventHelper.GetDailyAchieveReward += RefreshChest;
        }


        private void OnDisable()
        {
            EventHelper.AchievementUpdateAction -= OnAchievementUpdateAction;
            EventHelper.GetDailyAchieveReward -= RefreshChest;
        }

        private void OnAchievementUpdateAction()
        {
            // Tells Refresh that this call came from an update, so it may play the level-up sound.
            _isAchievementUpdate = true;
            Refresh(null);
        }

        private void OnBtnClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnTogValueChanged(bool obj)
        {
            // The title is rewritten only for the achievement tab; FillMedalList returns at once
            // unless Refresh has marked the medals stale.
            _groupAchievement.gameObject.SetActive(_btnAchievement.IsOn);
            if (_btnAchievement.IsOn)
            {
                ListTitleTxt.text = _leftTogsDic[_class1nd].GetText();
            }

            _groupMedal.gameObject.SetActive(_btnMedal.IsOn);
            FillMedalList();
        }

        private void RefreshChest()
        {
            if (PlayerModel.PlayerData.AchievementIsDailyReward)
            {
                OpenImg.gameObject.SetActive(true);
                NotOpenImg.gameObject.SetActive(false);
            }
            else
            {
                OpenImg.gameObject.SetActive(false);
                NotOpenImg.gameObject.SetActive(true);
            }
        }

        private void OnBtnDailyReward()
        {
            // With AchievementIsDailyReward set, the reward window opens; otherwise the daily
            // reward request is sent.
            if (PlayerModel.PlayerData.AchievementIsDailyReward)
            {
                CODWindowManager.Instance.Open(UiViewEnum.AchievementDailyRewardView);
            }
            else
            {
                PlayerNetManager.ReqAchievementDailyReward();
            }
        }

        private void OnBtnCompleteNum()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AchievementInfoView);
        }

        private void OnBtnChallenge()
        {
            // Flipping the mark flips the filter (see IsOnlyShowChallenge), and then the table is
            // rebuilt.
            _imgChallengeMark.gameObject.SetActive(!_imgChallengeMark.gameObject.activeSelf);
            FillList();
        }

        protected override void Refresh(object dataChangedInfos)
        {
            if (_isAchievementUpdate)
            {
                // The sound plays only for event-driven refreshes where the level actually
                // changed; the flag is then cleared either way.
                if (_lastUpdateLevel != PlayerModel.PlayerData.AchievementLevel)
                {
                    AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
                }
                _isAchievementUpdate = false;
            }
            NotOpenImg.gameObject.SetActive(!PlayerModel.PlayerData.AchievementIsDailyReward);
            OpenImg.gameObject.SetActive(PlayerModel.PlayerData.AchievementIsDailyReward);

            _lastUpdateLevel = PlayerModel.PlayerData.AchievementLevel;
            // Any refresh makes the medal list stale; it is rebuilt on the next tab toggle change.
            _isMedalNeedRefresh = true;
            if (AchievementLevel != null)
            {
                AchievementLevel.text = _lastUpdateLevel.ToString();
            }

            var maxLevel = GdsManager.Instance.GetGds<GdsAchivementLevel>().GetAllItem().Count;
            // The bar targets the next level, capped at the highest level in the table. Example:
            // 10 level rows, level 3, AchievementValue 350 and getTotalExpByLevel(3) returning 300
            // give targetLv 4, a value of 50 and a maximum of level 4's Exp; at level 10 the
            // target stays 10.
            var targetLv = _lastUpdateLevel >= maxLevel ? maxLevel : (_lastUpdateLevel + 1);
            _sliderValue.maxValue = GdsManager.Instance.GetGds<GdsAchivementLevel>().GetItemById(targetLv)
                .Exp;
            // Clamped at zero so the bar never shows a negative amount when the level total
            // exceeds AchievementValue.
            var currLevelValue = Mathf.Max(0,PlayerModel.PlayerData.AchievementValue - GdsManager.Instance.GetGds<GdsAchivementLevel>()
                .getTotalExpByLevel(_lastUpdateLevel));
            _sliderValue.value = currLevelValue;

            _txtSlider.text = "<color=#ffffff><size=50>" + currLevelValue + "</size></color>/" +
                              _sliderValue.maxValue;
            FillList();
            UpdateToggleNum();
        }

        void OnLeftTogsValueChanged(bool obj)
        {
            // Takes the first toggle that is on; if none is on, index 0 is used.
            int isOnIndex = 0;
            foreach (var kv in _leftTogsDic)
            {
                if (kv.Value.IsOn)
                {
                    isOnIndex = kv.Key;
                    break;
                }
            }

            // Re-selecting the current category only clears its triangle and leaves the list and
            // sub toggles as they are.
            if (isOnIndex == _class1nd)
            {
                _leftTogsDic[_class1nd].SetTriangle(false);
                return;
            }

            // The previously selected category gets its triangle back, except the recently
            // completed entry, which never shows one.
            if (_class1nd != 0 && _leftTogsDic.ContainsKey(_class1nd))
            {
                _leftTogsDic[_class1nd].SetTriangle(true);
            }
            _class1nd = isOnIndex;
            // Changing the first-level category always drops the sub-category, so FillList falls
            // back to the whole first-level category.
            _class2nd = 0;
            ListTitleTxt.text = _leftTogsDic[_class1nd].GetText();

            FillList();
            UpdateLeftSubToggle();
        }

        void OnLeftSubTogsValueChanged(bool obj)
        {
            // Position of the first sub toggle that is on; with none on, it ends at the pool size,
            // which the next check rejects.
            int isOnIndex = 0;
            foreach (var tog in _leftSubTogsList)
            {
                if (tog.IsOn) break;
                isOnIndex ++;
            }

            // The pool can be longer than the current id list because toggles are reused;
            // positions past the list belong to hidden toggles.
            if (isOnIndex >= _leftSubTogIds.Count) return;

            int c2 = _leftSubTogIds[isOnIndex];
            if (c2 == _class2nd)
            {
                return;
            }
            _class2nd = c2;

            FillList();
        }
        
        private void UpdateToggleNum(bool isAll = true)
        {
            if (isAll)
            {
                foreach (var kv in _leftTogsDic)
                {
                    var classKey = kv.Key;
                    // Key 0 asks for the recently completed count through the third argument.
                    var n = PlayerModel.PlayerData.GetAchievementCompleteNumByClassify(classKey, true, classKey == 0);
                    _leftTogsDic[classKey].SetRedLabel(n);
                }                
            }

            // subTogIndex counts only active sub tabs. Active ones come first because hidden ones are moved
            // to the end, which keeps subTogIndex aligned with _leftSubTogIds.
            int subTogIndex = 0;
            // With an empty pool nothing runs here, so _leftSubTogIds is not read before
            // UpdateLeftSubToggle has set it.
            foreach (var subTog in _leftSubTogsList)
            {
                if (!subTog.gameObject.activeSelf) continue;
                if (subTogIndex >= _leftSubTogsList.Count) break;

                int key = _leftSubTogIds[subTogIndex++];
                var n = PlayerModel.PlayerData.GetAchievementCompleteNumByClassify(key, false);
                subTog.SetRedLabel(n);
            }
            
            // Tab badges use tip counts of type 1 for achievements and type 2 for medals.
            _btnAchievement.SetRedLabel(PlayerModel.PlayerData.GetAchievementTipNumByType(1));
            _btnMedal.SetRedLabel(PlayerModel.PlayerData.GetAchievementTipNumByType(2));
        }

        private void hideLeftSubTogs()
        {
            foreach (var tog in _leftSubTogsList)
            {
                tog.gameObject.SetActive(false);
                // Moving hidden toggles to the end keeps visible ones first and out of the way of
                // the slot under the selected category.
                tog.transform.SetAsLastSibling();
            }
        }

        private void UpdateLeftSubToggle()
        {
            // Every pooled toggle is hidden first; then the first list.Count toggles are shown
            // again and rebound in order.
            hideLeftSubTogs();
            var list = GdsManager.Instance.GetGds<GdsAchievementClass2nd>().GetItemIdsByFirtClass(_class1nd);
            _leftSubTogIds = list;
            for (int i = 0, count = list.Count; i < count; i++)
            {
                int id = list[i];
                // Reuses pooled toggle i when it exists; otherwise creates one in the same toggle
                // group as the first-level toggles.
                var tog = i >= _leftSubTogsList.Count ? null : _leftSubTogsList[i];
                if (tog == null)
                {
                    tog = CODUtil.AddChildUI<CodToggle>("AchievementSubToggleTriangleUI", _leftTogGroup.transform);
                    tog.SetToggleGroup(_leftTogGroup);
                    tog.IsOn = false;
                    tog.onValueChanged = OnLeftSubTogsValueChanged;
                    _leftSubTogsList.Add(tog);
                }
                else
                {
                    tog.gameObject.SetActive(true);
                }

                // Places sub toggles directly under the selected category, relying on first-level
                // toggles holding sibling positions 0..N in key order. Example: with category 2
                // selected, sub toggles take positions 3, 4 and so on.
                tog.transform.SetSiblingIndex(_class1nd + 1 + i);
                tog.SetText(LangUtil.GetString(GdsManager.Instance.GetGds<GdsAchievementClass2nd>().GetItemById(id).Name));
            }
            // Only the sub toggle badges need updating here; first-level ones are unchanged.
            UpdateToggleNum(false);
        }

        private void FillList()
        {
            // Key 0 loads the parameterless list. is2nd is true when no sub-category is selected,
            // so the first-level key is passed with that flag; otherwise the sub-category id is
            // passed.
            bool isShowAll = _class1nd == 0;
            bool is2nd = _class2nd == 0;
            int classKey = is2nd ? _class1nd : _class2nd;
        
           var list = isShowAll ? PlayerModel.PlayerData.GetAchievementCfgsByClassify() : PlayerModel.PlayerData.GetAchievementCfgsByClassify(classKey, is2nd);
           
            bool isOnlyShowChalleng = IsOnlyShowChallenge();
            // In challenge-only mode AchievementDetails is refilled with entries whose Challenge
            // is nonzero; otherwise it becomes the returned list itself, not a copy.
            AchievementDetails.Clear();
            if (isOnlyShowChalleng)
            {
                foreach (var cfg in list)
                {
                    if (cfg.Challenge != 0)
                    {
                        AchievementDetails.Add(cfg);
                    }
                }
            }
            else
            {
                AchievementDetails = list;
            }
            // The table is rebuilt with the row count; tableCellAtIndex indexes AchievementDetails
            // with the same row numbers.
            TableView.UpdateTable(this,CellPrefab, AchievementDetails.Count);
        }

        private void FillMedalList()
        {
            if (!_isMedalNeedRefresh)
            {
                return;
            }

            _isMedalNeedRefresh = false;
            // Keeps one medal per order group: the entry whose OrderGroupRank equals the player's
            // highest medal level in that group, looked up once per group. Example: level 2 in
            // group 5 shows group 5's rank-2 entry, and a group with no entry of matching rank
            // shows nothing.
            var dic = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetAllItem();
            var realShowDic = new Dictionary<int, UFramework.AchivementOrder>();
            Dictionary<int, int> dicMedalLv = new Dictionary<int, int>();
            foreach (var kv in dic)
            {
                var group = kv.Value.OrderGroup;
                if (!dicMedalLv.ContainsKey(group))
                {
                    dicMedalLv.Add(group, PlayerModel.PlayerData.GetAchievementMedalMaxLvByGroup(group));
                }

                if (!realShowDic.ContainsKey(group) && kv.Value.OrderGroupRank == dicMedalLv[group])
                {
                    realShowDic.Add(group, kv.Value);
                }
            }

            // Hides all content children, reuses pooled cells by position, and creates new cells
            // only past the end of the pool.
            CODUtil.HideChildren(_scrollMedal.content, 0);
            int idx = 0;
            foreach (var kv in realShowDic)
            {
                var ui = idx >= _listMedalUI.Count ? null : _listMedalUI[idx];
                if (ui == null)
                {
                    ui = AchievementMedalCellUI.Create(_scrollMedal.content);
                    _listMedalUI.Add(ui);
                }
                else
                {
                    ui.gameObject.SetActive(true);
                }

                ui.SetData(kv.Value);

                idx++;
            }
            
        }
    }
}
