/*
 * Shows a hero's level and experience bar and lets the player feed experience items to the hero by
 * holding a touch area. Refresh seeds the previous level and experience from the model and calls
 * SetHero. SetHero sets up the labels and rebuilds the item list, which selects a row. While the
 * touch is held, each repeat adds 1 and later 10 of the selected item and predicts the new
 * experience and level locally. It also shows stat-gain tips and animates the bar with a per-frame
 * coroutine. Releasing sends one level-up request for the accumulated count. The response updates
 * player data, and the HeroUpdate and ItemUpdate handlers resync the view from that data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;


namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroUseExpItemView:Window<HeroUseExpItemModelView>
    {
        [SerializeField] protected CodOriginalButton BackBtn;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected Button SureBtn;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected HeroExpRect Rectr;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Text CurrentTxt;
        [SerializeField] protected Text TotalTxt;
        [SerializeField] protected Text CurrentLevelTxt;
        [SerializeField] protected Text NextLevelTxt;
        [SerializeField] protected Text ItemDetailTxt;
        [SerializeField] protected LongTimeTouchRect Touc;
        [SerializeField] protected TipsGroup LevelUpTips;
        [SerializeField] protected Animator UpingAni;
        [SerializeField] protected Animator LevelUpAni;
        /// <summary>
        /// Rows in the scroll content, one per hero experience item; CheclItem rebuilds it and
        /// ItemUpdate prunes it.
        /// </summary>
        private readonly List<HeroExpRect> _list=new List<HeroExpRect>();

        /// <summary>
        /// Set while a level-up request is pending so a second release sends nothing until BackMsg
        /// clears it.
        /// </summary>
        private bool isRequesting = false;
        /// <summary>
        /// Number of frames the bar animation is split into; a 300 exp gain moves 15 per frame.
        /// </summary>
        public int UpdateAniTimes = 20;
        /// <summary>
        /// Highest level index in the hero level table; a table of 51 rows gives 50.
        /// </summary>
        private int _finalMaxLevel;
        
        /// <summary>
        /// Level the hero may not exceed right now, taken from the player's level row in RefreshUI.
        /// </summary>
        private int _currentMaxLevel;
        private int _currentlevel;
        /// <summary>
        /// Last level for which the upgrade animation fired; comparing against it fires the trigger
        /// once per increase.
        /// </summary>
        private int _oldCurrentLevel;
        private int _currentexp;
        /// <summary>
        /// Experience before the latest change, used as the starting point of the bar animation.
        /// </summary>
        private int _oldCurrentexp;
        /// <summary>
        /// Value currently shown on the bar and label while animating towards _currentexp.
        /// </summary>
        private int _aniTmpExp;
        private int _aniAddPerNum;
        private int _currentmaxexp;
        private int _upable;
        private HeroExpRect _currentSelectRect;
        /// <summary>
        /// Gate for UpdateExpAct; it is false once the hero sits at or above _currentMaxLevel.
        /// </summary>
        private bool _useItemAble;
        private Item _currentSelectItemGds;
        private long _currentSelectId = 0;
        /// <summary>
        /// Repeats seen during the current hold, which decide the step size.
        /// </summary>
        private int _currentTimes = 0;
        /// <summary>
        /// Items accumulated during the current hold; this is the Num sent on release.
        /// </summary>
        private int _currentSelectCount = 0;
        private Coroutine _cor;

        

        private void OnEnable()
        {
            // The table is indexed by level, so the last valid level is its row count minus one.
            _finalMaxLevel = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetAllItem().Count - 1;
            HeroExpRect.ItemSelect += ItemSelect;
            EventHelper.ItemUpdate += ItemUpdate;
            EventHelper.HeroUpdate += HeroUpdate;
            Touc.SetDeltaTime(0.3f);
            // These events are static, so every subscription here is removed again in OnDisable.
            LongTimeTouchRect.TouchStartEvent += TouchStartEvent;
            LongTimeTouchRect.TouchTimesEvent += TouchTimesEvent;
            LongTimeTouchRect.TouchEndEvent += TouchEndEvent;
            LongTimeTouchRect.CanNotTouchEvent += CanNotTouchEvent;
            CancelBtn.onClick.AddListener(OnCancelClick);
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";
            CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());
        }
        private void OnCancelClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnDisable()
        {
            HeroExpRect.ItemSelect -= ItemSelect;
            EventHelper.ItemUpdate -= ItemUpdate;
            EventHelper.HeroUpdate -= HeroUpdate;
            LongTimeTouchRect.TouchStartEvent -= TouchStartEvent;
            LongTimeTouchRect.TouchTimesEvent -= TouchTimesEvent;
            LongTimeTouchRect.TouchEndEvent -= TouchEndEvent;
            LongTimeTouchRect.CanNotTouchEvent -= CanNotTouchEvent;
            BackBtn.onValueChanged -= OnBackClick;
            if (_cor != null)
            {
                _cor.UtilityStopCoroutine();
                _cor = null;
            }
        }

        /// <summary>
        /// Re-reads the hero from player data by key id and applies it without init, so an
        /// experience gain animates.
        /// </summary>
        private void HeroUpdate()
        {
            var pd = PlayerModel.PlayerData.GetHeroDataByKeyId(ModelView.Data.KeyId);
            ModelView.Data = pd;
            SetHero(ModelView.Data);
        }

        private void TouchStartEvent()
        {
            _currentTimes = 0;
            _currentSelectCount = 0;
        }

        /// <summary>
        /// Runs on each repeat of a held touch; at the final or the allowed level it disables
        /// input, shows a tip and adds nothing.
        /// </summary>
        private void TouchTimesEvent()
        {
            if (_currentlevel >= _finalMaxLevel)
            {
                SureBtn.interactable = false;
                Touc.SetTouchAble(SureBtn.interactable);
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Technology_Text_Next Maximum level reached"));
                return;
            }
            if (_currentlevel >= _currentMaxLevel)
            {
                SureBtn.interactable = false;
                Touc.SetTouchAble(SureBtn.interactable);
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Tips_Hero_Maxlevel"));
                return;
            }
            _currentTimes++;
            var d = 1;
            // Repeats 1 to 9 add one item each, and from the 10th on each repeat adds ten, so ten
            // repeats select 19.
            if (_currentTimes >= 10)
            {
                d = 10;
            }
            _currentSelectCount = _currentSelectCount + d;
            // Overshooting the owned count rolls back and adds nothing; owning 15 with 9 selected,
            // +10 gives 19 and reverts to 9.
            if (_currentSelectCount > _currentSelectRect.GetData().Count)
            {
                _currentSelectCount = _currentSelectCount - d;
                return;
            }
            _currentSelectRect.ShowTxt(d,_currentSelectCount);
            // Each item grants Param2 experience, so this step's gain is d times that; no config
            // row means 0.
            var exp = _currentSelectItemGds == null ? 0 : _currentSelectItemGds.Param2;
            exp = d * exp;
            UpdateExpAct(exp);
        }

        /// <summary>
        /// Chooses the tip by priority: no items owned, then the final level, otherwise the hero's
        /// level cap.
        /// </summary>
        private void CanNotTouchEvent()
        {
            List<ProtoItem> expItems = PlayerModel.PlayerData.GetExpItem(ExpItemType.HeroExpItem);
            if (expItems.Count == 0)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_NeedItem"));
            }
            else if (_currentlevel >= _finalMaxLevel)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Technology_Text_Next Maximum level reached"));
            }
            else
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Tips_Hero_Maxlevel"));
            }

        }
        private void Empty()
        {
        }

        /// <summary>
        /// Nothing is sent without a selection, with a zero count, or while a request is pending.
        /// </summary>
        private void TouchEndEvent()
        {
            if (_currentSelectId == 0 || _currentSelectCount == 0 || isRequesting)
            {
                return;
            }

            isRequesting = true;
            ReqHeroLevelUp reqHeroLevelUp=new ReqHeroLevelUp();
            reqHeroLevelUp.HeroKeyId = ModelView.Data.KeyId;
            reqHeroLevelUp.ItemUUid = _currentSelectId;
            reqHeroLevelUp.Num = _currentSelectCount;
            // The locally predicted experience becomes the old value, so when the server's hero
            // arrives with the same experience SetHero treats it as instant.
            _oldCurrentexp = _currentexp;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroLevelUp,
                reqHeroLevelUp, BackMsg);
            // The request already holds the values, so the counters can restart for the next hold.
            _currentTimes = 0;
            _currentSelectCount = 0;
            
            
        }

        /// <summary>
        /// Moves the highlight to the row with this item id and loads the item's config for its
        /// description and experience value.
        /// </summary>
        private void ItemSelect(ProtoItem obj)
        {
            _currentSelectId = obj.Id;
            HeroExpRect hr = null;
            foreach (var heroExpRect in _list)
            {
                if (heroExpRect.GetData().Id == obj.Id)
                {
                    hr = heroExpRect;
                    break;
                }
            }
            if (_currentSelectRect != null)
            {
                _currentSelectRect.SetSelect(false);
            }

            if (hr != null)
            {
                _currentSelectRect = hr;
                _currentSelectRect.SetSelect(true);
            }
            // Input stays enabled only while the hero is below the level allowed by the player's
            // level.
            SureBtn.interactable = _currentlevel < _currentMaxLevel?true:false;
            Touc.SetTouchAble(SureBtn.interactable);
            _currentSelectItemGds = GdsManager.Instance.GetGds<GdsItem>().GetItemById(obj.ItemId);
            ItemDetailTxt.text = LangUtil.GetString(_currentSelectItemGds.Descript);
        }

        /// <summary>
        /// Draws one animation frame: the final level shows the max-level state, and otherwise the
        /// label and bar show _aniTmpExp.
        /// </summary>
        private void RefreshExp()
        {
            if (_currentlevel >= _finalMaxLevel)
            {
                CurrentTxt.gameObject.SetActive(false);
                TotalTxt.gameObject.SetActive(false);
                NextLevelTxt.gameObject.SetActive(false);
                CurrentLevelTxt.text = LangUtil.GetString("UI_Text_User_MaxLevel");
                Bar.value = 1;
                Bar.maxValue = 1;
                return;
            }
            if (_currentlevel < _currentMaxLevel)
            {
                CurrentTxt.text = _aniTmpExp.ToString("n0");
            }
            else if (_currentlevel == _currentMaxLevel)
            {
                CurrentTxt.text = _aniTmpExp.ToString("n0");
            }
            else
            {
                CurrentTxt.text = "Max Level";
            }
            Bar.value = _aniTmpExp;
        }
        /// <summary>
        /// Rereads the level cap and lays out labels for three cases: below the cap, at the cap,
        /// and above it. When init is true the current text and bar jump straight to _currentexp
        /// instead of being animated.
        /// </summary>
        private void RefreshUI(bool init = false)
        {
            var plevelData = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(PlayerModel.PlayerData.CurrentLevel);
            _currentMaxLevel = plevelData.UnLockHeroLevel;
            
            if (_currentlevel >= _finalMaxLevel)
            {
                Bar.maxValue = 1;
                Bar.value = 1;
                CurrentTxt.gameObject.SetActive(false);
                TotalTxt.gameObject.SetActive(false);
                NextLevelTxt.gameObject.SetActive(false);
                CurrentLevelTxt.text = LangUtil.GetString("UI_Text_User_MaxLevel");
                if (_currentlevel > _oldCurrentLevel&& LevelUpAni)
                {
                    LevelUpAni.SetTrigger("upgrade");
                    _oldCurrentLevel = _currentlevel;
                }
                Touc.SetTouchAble(false);
                SureBtn.interactable = false;
                ItemDetailTxt.text = string.Empty;

            }
            else
            {
                if (_currentlevel < _currentMaxLevel)
                {
                    // The next level's HeroExp is the experience needed to reach it and becomes
                    // the bar's maximum.
                    var heroLevelData = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_currentlevel+1);
                    _currentmaxexp = heroLevelData.HeroExp;
                    _useItemAble = true;
                    if (init)
                    {
                        CurrentTxt.text = _currentexp.ToString("n0");
                    }
                    TotalTxt.text = "/" + _currentmaxexp.ToString("n0");
                    NextLevelTxt.text = "Lv." + (_currentlevel + 1);
                    Touc.SetTouchAble(true);
                }
                else if (_currentlevel == _currentMaxLevel)
                {
                    var heroLevelData = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_currentlevel+1);
                    _currentmaxexp = heroLevelData.HeroExp;
                    _useItemAble = false;
                    if (init)
                    {
                        CurrentTxt.text = _currentexp.ToString("n0");
                    }
                    TotalTxt.text= "/" + _currentmaxexp.ToString("n0");
                    NextLevelTxt.text = "Lv." + (_currentlevel + 1);
                    Touc.SetTouchAble(false);
                }
                else
                {
                    // Above the cap there is no next level, so the bar maximum is 0 and the next
                    // label shows the current level.
                    _currentmaxexp = 0;
                    _useItemAble = false;
                    if (init)
                    {
                        CurrentTxt.text = "Max Level";
                    }
                    TotalTxt.text = string.Empty;
                    NextLevelTxt.text = "Lv." + _currentlevel;
                    Touc.SetTouchAble(false);
                }
                Bar.maxValue = _currentmaxexp;
                if (init)
                {
                    Bar.value = _currentexp;
                }
                CurrentLevelTxt.text = "Lv." + _currentlevel;
                if (_currentlevel > _oldCurrentLevel && LevelUpAni)
                {
                    LevelUpAni.SetTrigger("upgrade");
                    _oldCurrentLevel = _currentlevel;
                }
                // Without any experience items, input and the confirm button are disabled whatever
                // the level.
                List<ProtoItem> expItems = PlayerModel.PlayerData.GetExpItem(ExpItemType.HeroExpItem);
                if (expItems.Count == 0)
                {
                    Touc.SetTouchAble(false);
                    SureBtn.interactable = false;
                    ItemDetailTxt.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Starts animating the bar from _oldCurrentexp to _currentexp. It ends early when they are
        /// equal and replaces any animation already running.
        /// </summary>
        private void TickUI()
        {
            if (_currentexp == _oldCurrentexp)
            {
                return;
            }
            // A lower new value means a level was crossed, so the bar restarts from 0: going from
            // 800 to 300 animates 0 to 300 in steps of 15.
            var startExp = _currentexp < _oldCurrentexp ? 0 : _oldCurrentexp;
            _aniAddPerNum = (_currentexp - startExp)/ UpdateAniTimes;
            if (_aniAddPerNum == 0)
            {
                // Small gains would divide to 0; from 100 to 110, 10/20 is 0, so the step becomes
                // 1 and takes 10 frames.
                _aniAddPerNum = 1;
            }
            _aniTmpExp = startExp;
            RefreshExp();
            if (_cor != null)
            {
                _cor.UtilityStopCoroutine();
                _cor = null;
            }
            if (UpingAni)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_CommanderExpUp.ToString());
                UpingAni.gameObject.SetActive(true);
                UpingAni.SetInteger("state",1);
            }
            _cor = updateResCurValue().UtilityStartCoroutine();
        }
        /// <summary>
        /// Steps _aniTmpExp by _aniAddPerNum once per frame and redraws, then stops itself and ends
        /// the upgrade effect once the target is reached.
        /// </summary>
        private IEnumerator updateResCurValue()
        {
            while (true)
            {
                yield return 1;
                if (_aniTmpExp >= _currentexp)
                {
                    if (UpingAni)
                    {
                        UpingAni.SetInteger("state",2);
                    }
                    UpingAni.gameObject.SetActive(false);
                    _cor.UtilityStopCoroutine();
                    yield return null;
                }
                _aniTmpExp = _aniTmpExp+_aniAddPerNum;
                
                RefreshExp();
            }
        }

        /// <summary>
        /// Applies a hero's level and experience, with experience forced to 0 at the final level,
        /// and then rebuilds the item list.
        /// </summary>
        private void SetHero(ProtoHero ph,bool init=false)
        {
            _currentlevel = ph.Level;
            if (_currentlevel >= _finalMaxLevel)
            {
                _currentexp = 0;
            }
            else
            {
                _currentexp = ph.Exp;
            }
            if (_currentlevel > _oldCurrentLevel && LevelUpAni)
            {
                LevelUpAni.SetTrigger("upgrade");
                _oldCurrentLevel = _currentlevel;
            }
            // Experience is shown without animation on first load, when it is 0, or when it did
            // not rise; e.g. 300 after 800 means a wrap.
            bool isInstantExp = (_currentexp==0)||init||(_currentexp<=_oldCurrentexp);
            RefreshUI(isInstantExp);
            if (!isInstantExp)
            {
                TickUI();
            }
            CheclItem();
        }
        /// <summary>
        /// Updates rows whose item still exists and destroys those whose item is gone; it adds no
        /// new rows, which only CheclItem creates.
        /// </summary>
        private void ItemUpdate()
        {
            List<ProtoItem> expItems = PlayerModel.PlayerData.GetExpItem(ExpItemType.HeroExpItem);
            List<HeroExpRect> removeRects = new List<HeroExpRect>();
            foreach (var heroExpRect in _list)
            {
                bool isExist = false;
                foreach (var protoItem in expItems)
                {
                    if (heroExpRect.GetData().Id == protoItem.Id)
                    {
                        heroExpRect.SetData(protoItem);
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    removeRects.Add(heroExpRect);
                }
            }
            bool needupdateSelect = false;
            foreach (var heroExpRect in removeRects)
            {
                if (heroExpRect.GetData().Id == _currentSelectId)
                {
                    needupdateSelect = true;
                }
                _list.Remove(heroExpRect);
                Destroy(heroExpRect.gameObject);
            }
            // If the selected item's row was removed, the first remaining row is selected, or
            // selection is cleared and input disabled.
            if (needupdateSelect)
            {
                if (_list.Count > 0)
                {
                    _list[0].SetSelect(true);
                    ItemSelect(_list[0].GetData());
                }
                else
                {
                    _currentSelectId = 0;
                    SureBtn.interactable = false;
                    Touc.SetTouchAble(SureBtn.interactable);
                }
            }
        }

        /// <summary>
        /// Rebuilds every row from player data, sorted by config Sort. Destroy is deferred to the
        /// end of the frame, so the old selected row's id can still be read to reselect the
        /// matching new row.
        /// </summary>
        private void CheclItem()
        {
            foreach (var heroExpRect in _list)
            {
                Destroy(heroExpRect.gameObject);
            }
            _list.Clear();
            var expItems = PlayerModel.PlayerData.GetExpItem(ExpItemType.HeroExpItem);
            expItems.Sort(ProtoItemSort);
            if (expItems.Count == 0)
            {
                Touc.SetTouchAble(false);
            }
            foreach (var protoItem in expItems)
            {
                var rr = Rectr.AddChildAsLastSibling<HeroExpRect>(Scroll.content);
                rr.SetData(protoItem);
                _list.Add(rr);
            }
            if (_currentSelectRect != null)
            {
                foreach (var heroExpRect in _list)
                {
                    if (_currentSelectRect.GetData().Id == heroExpRect.GetData().Id)
                    {
                        _currentSelectRect = heroExpRect;
                        _currentSelectRect.SetSelect(true);
                        break;
                    }
                }
            }
            else if (_list.Count > 0)
            {
                // With nothing selected yet, the first sorted item becomes the selection.
                ItemSelect(expItems[0]);
            }
        }

        /// <summary>
        /// Orders items by their config Sort value, highest first.
        /// </summary>
        private int ProtoItemSort(ProtoItem a, ProtoItem b)
        {
            var itemA =  GdsManager.Instance.GetGds<GdsItem>().GetItemById(a.ItemId);
            var itemB = GdsManager.Instance.GetGds<GdsItem>().GetItemById(b.ItemId);
            if (itemA.Sort > itemB.Sort)
            {
                return -1;
            }
            if (itemA.Sort < itemB.Sort)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Predicts the result of adding exp before the server answers. It raises the level, builds
        /// a tip row for each of the four hero stats that increases, updates the model's level and
        /// starts the bar animation. Whether a level was crossed is read before UpdateCurrentLevel
        /// reduces the experience.
        /// </summary>
        private void UpdateExpAct(int exp)
        {
            if (!_useItemAble)
            {
                return;
            }
            _oldCurrentexp = _currentexp;
            _currentexp+=exp;
            var levelUpFlg = (_currentexp >= _currentmaxexp);
            if (UpdateCurrentLevel())
            {
                _useItemAble = false;
            }
            else
            {
                _useItemAble = true;
            }
            if (levelUpFlg)
            {
                // Compares the hero's stats at the old and new level; each larger component of the
                // returned vector adds one tip row.
                var oldTip = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(ModelView.Data);
                var newNodel = ModelView.Data.Clone();
                newNodel.Level = _currentlevel;
                var newTip = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(newNodel);
                List<LevelUpTipsData> tipsDatas = new List<LevelUpTipsData>();
                LevelUpTipsData tmpLevelUpTipsData;
                if (newTip.x>oldTip.x)
                {
                    tmpLevelUpTipsData = new LevelUpTipsData();
                    tmpLevelUpTipsData.IconName = "Final_Icon_Strength";
                    tmpLevelUpTipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute1");
                    tmpLevelUpTipsData.OldNum = oldTip.x.ToString();
                    tmpLevelUpTipsData.NewNum =  newTip.x.ToString();
                    tipsDatas.Add(tmpLevelUpTipsData);
                }
                if (newTip.y > oldTip.y)
                {
                    tmpLevelUpTipsData = new LevelUpTipsData();
                    tmpLevelUpTipsData.IconName = "Final_Icon_Tenacity";
                    tmpLevelUpTipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute3");
                    tmpLevelUpTipsData.OldNum = oldTip.y.ToString();
                    tmpLevelUpTipsData.NewNum = newTip.y.ToString();
                    tipsDatas.Add(tmpLevelUpTipsData);
                }
                if (newTip.z > oldTip.z)
                {
                    tmpLevelUpTipsData = new LevelUpTipsData();
                    tmpLevelUpTipsData.IconName = "Final_Icon_Alertness";
                    tmpLevelUpTipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute5");
                    tmpLevelUpTipsData.OldNum = oldTip.z.ToString();
                    tmpLevelUpTipsData.NewNum = newTip.z.ToString();
                    tipsDatas.Add(tmpLevelUpTipsData);
                }
                if (newTip.w > oldTip.w)
                {
                    tmpLevelUpTipsData = new LevelUpTipsData();
                    tmpLevelUpTipsData.IconName = "Final_Icon_Leadership";
                    tmpLevelUpTipsData.TypeName = LangUtil.GetString("UI_Weapon_Details_MainAttribute4");
                    tmpLevelUpTipsData.OldNum = oldTip.w.ToString();
                    tmpLevelUpTipsData.NewNum = newTip.w.ToString();
                    tipsDatas.Add(tmpLevelUpTipsData);
                }
                var tmp = LevelUpTips.AddChildAsLastSibling<TipsGroup>(transform);
                tmp.SetDatas(tipsDatas);
                ModelView.Data.Level = _currentlevel;
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_HeroLevelUp.ToString());
            }
            Bar.maxValue = _currentmaxexp;
            TickUI();
            if (_currentlevel > _oldCurrentLevel && LevelUpAni)
            {
                LevelUpAni.SetTrigger("upgrade");
                _oldCurrentLevel = _currentlevel;
            }
            
            TotalTxt.text = "/" + _currentmaxexp.ToString("n0");
            CurrentLevelTxt.text = "Lv." + _currentlevel;
            NextLevelTxt.text = "Lv." + (_currentlevel+1);
        }

        /// <summary>
        /// Spends experience across level thresholds. At level 5 with 250 exp, a 100 exp threshold
        /// and 120 for the next level, it reaches level 7 with 30 left. At the cap _currentmaxexp
        /// becomes 0.
        /// </summary>
        private bool UpdateCurrentLevel()
        {
            if (_currentexp >= _currentmaxexp)
            {
                _currentlevel++;

                _currentexp = _currentexp - _currentmaxexp;
                if (_currentlevel < _currentMaxLevel)
                {
                    var heroLevelData = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_currentlevel + 1);
                    _currentmaxexp = heroLevelData.HeroExp;
                    UpdateCurrentLevel();
                }
                else
                {
                    _currentmaxexp = 0;
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Stores the hero from the response in player data and allows the next request.
        /// </summary>
        private void BackMsg(byte[] data)
        {
            ResHeroLevelUp resHeroLevelUp = ResHeroLevelUp.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateHeroData(resHeroLevelUp.Hero, true);
            isRequesting = false;
        }
        /// <summary>
        /// Seeds the old level and experience from the model first, so the initial SetHero neither
        /// animates the bar nor fires the upgrade animation.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _oldCurrentexp = ModelView.Data.Exp;
            _oldCurrentLevel = ModelView.Data.Level;
            SetHero(ModelView.Data,true);
        }
    }
}
