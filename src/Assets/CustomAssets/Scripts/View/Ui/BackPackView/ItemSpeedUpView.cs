/*
 * Shows a window for speeding up one timed task, such as building, training, healing or research,
 * by spending speed-up items or currency. Refresh picks the active entry from the model view's
 * list through the two toggles, and ShowType rebuilds the scrollable item strip from the player's
 * inventory and auto-selects an item. FillData and OnDragDrag size the count slider and its
 * labels. A one-second coroutine calls SecondEvent, which recomputes the remaining time, the
 * slider limits and the currency price, and closes the window when the timer runs out. OnUseClick
 * sends the request that matches the task's sender, then moves the local end time forward to match
 * the expected result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// The window is tied to an ItemSpeedUpModelView, whose CurrentData holds the task being sped
    /// up and whose CurrentList holds the one or two tasks that the toggles switch between.
    /// </summary>
    public class ItemSpeedUpView : Window<ItemSpeedUpModelView>
    {
        /// <summary>
        /// The item id that means paying with currency instead of consuming an item. Every
        /// cost-type branch in OnUseClick, and every slider bound, checks the selected item against
        /// it.
        /// </summary>
        private const int CrystalTimeItemId = 13;

        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected GameObject TogsObj;
        [SerializeField]
        protected GameObject InfoObj;
        [SerializeField]
        protected CodToggle BuildTog;
        [SerializeField]
        protected CodToggle WorkTog;
        [SerializeField]
        protected Slider TimeBar;
        [SerializeField]
        protected Text TimeTxt;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected Button RightBtn;
        [SerializeField]
        protected Button LeftBtn;
        [SerializeField]
        protected ItemRect Rec;
        [SerializeField]
        protected Text DetailTxt;
        [SerializeField]
        protected Text useItemCountTxt;
        [SerializeField]
        protected Text haveItemCountTxt;

        [SerializeField]
        protected Slider DragBar;
        [SerializeField]
        protected Text SpeedTimeTxt;
        [SerializeField]
        protected CodButton JiaBtn;
        [SerializeField]
        protected CodButton JianBtn;
        [SerializeField]
        protected Button UseBtn;
        [SerializeField]
        protected Text UseBtnText;
        [SerializeField]
        protected GameObject GoldSpeedObj;
        [SerializeField]
        protected Button GoldSpeedBtn;
        [SerializeField]
        protected Text GoldSpeedBtnText;
        [SerializeField]
        protected Text SpeedGoldTxt;
        [SerializeField]
        protected Text NoItemTipText;

        /// <summary>
        /// Handle of the countdown coroutine. It is started through Utility rather than on this
        /// component, so each path that rebuilds or closes the window stops it explicitly.
        /// </summary>
        private Coroutine _countEvent;
        /// <summary>
        /// Upper bound for the count slider before it is clamped to the number of items owned.
        /// </summary>
        private int _dragMaxCount = 0;
        /// <summary>
        /// Position of the selected rect in _currentlist. The arrow buttons and item clicks keep it
        /// in step with the highlighted rect.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// Rects in display order. Each rect's SetIndex value equals its position in this list, so
        /// an index read from a rect can be used to look it up here.
        /// </summary>
        private readonly List<ItemRect> _currentlist = new List<ItemRect>();
        /// <summary>
        /// Selected item. OnGoldSpeedClick can replace it with a synthetic currency item, and
        /// ShowType reloads it by unique id, which makes it null once the item is used up.
        /// </summary>
        private ProtoItem _currentSelectData;
        /// <summary>
        /// Snapshot taken at the start of OnUseClick, so the local time prediction uses the item
        /// and count that were actually sent.
        /// </summary>
        private ProtoItem _lastSelectData;
        private bool _FreeState = false;
        /// <summary>
        /// Currency price for the remaining time, formatted with "n0". Both SecondEvent and
        /// OnGoldSpeedClick parse it back into an int.
        /// </summary>
        private string _GoldNum;
        /// <summary>
        /// Last count chosen on the slider. A value of 0 tells FillData to start the slider at its
        /// maximum.
        /// </summary>
        private int _currentSelectCount;
        private int _lastSelectCount;

        /// <summary>
        /// Rebuilds the window from the model view and is run whenever its data changes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            // Only a second entry makes the toggle bar visible, and its exchange type picks the
            // label. Any other exchange type leaves the label as it was.
            if (ModelView.CurrentList.Count > 1)
            {
                TogsObj.SetActive(true);
                var info = ModelView.CurrentList[1];
                if (info.ExchangeType == ExchangeType.ExchangeProductTime)
                {
                    WorkTog.SetText(LangUtil.GetString("UI_Speed_Tap_Train"));
                }
                else if (info.ExchangeType == ExchangeType.ExchangeRecoverTime)
                {
                    WorkTog.SetText(LangUtil.GetString("UI_Speed_Tap_Heal"));
                }
                else if (info.ExchangeType == ExchangeType.ExchangeWeaponBuildTime)
                {
                    WorkTog.SetText(LangUtil.GetString("UI_Speed_Tap_Weapon"));
                }
            }
            // Selects CurrentData from the toggles and rebuilds the strip, even when only one
            // entry exists.
            TogChange();
        }

        /// <summary>
        /// Subscribing to the static events here and unsubscribing in OnDisable means a hidden
        /// window does not react to clicks on other rects or to inventory changes.
        /// </summary>
        protected void OnEnable()
        {
            ItemRect.ItemClick += ItemClick;
            // Any inventory change rebuilds the whole strip, which also refreshes or clears the
            // selected item.
            EventHelper.ItemUpdate += ShowType;
        }

        protected void OnDisable()
        {
            ItemRect.ItemClick -= ItemClick;
            EventHelper.ItemUpdate -= ShowType;
        }

        private void OnDestroy()
        {
            if (_countEvent != null)
            {
                Utility.UtilityStopCoroutine(_countEvent);
            }
        }

        /// <summary>
        /// Wires the UI callbacks once. The CodButton and CodToggle callbacks are plain
        /// assignments, so each one replaces any earlier handler.
        /// </summary>
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            RightBtn.onClick.AddListener(OnRightClick);
            LeftBtn.onClick.AddListener(OnLeftClick);
            JiaBtn.onValueChanged = OnJiaClick;
            JianBtn.onValueChanged = OnJianClick;
            UseBtn.onClick.AddListener(OnUseClick);
            GoldSpeedBtn.onClick.AddListener(OnGoldSpeedClick);
            DragBar.onValueChanged.AddListener(OnDragDrag);
            BuildTog.onValueChanged = OnBuildTogSelect;
            WorkTog.onValueChanged = OnWorkTogSelect;
            haveItemCountTxt.text = string.Empty;
            CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());
        }

        /// <summary>
        /// Acts only when the toggle turns on. This way, switching tabs rebuilds once and not again
        /// for the toggle that turns off.
        /// </summary>
        private void OnWorkTogSelect(bool obj)
        {
            if (obj)
            {
                TogChange();
            }
        }

        private void OnBuildTogSelect(bool obj)
        {
            if (obj)
            {
                TogChange();
            }
        }

        /// <summary>
        /// Entry 0 belongs to BuildTog and entry 1 to WorkTog. If neither toggle is on, CurrentData
        /// keeps its previous value.
        /// </summary>
        private void TogChange()
        {
            if (BuildTog.IsOn)
            {
                ModelView.CurrentData = ModelView.CurrentList[0];
            }
            if (WorkTog.IsOn)
            {
                ModelView.CurrentData = ModelView.CurrentList[1];
            }
            ShowType();
        }


        /// <summary>
        /// Shared close path, used by the back button, by the gold button, by the expiry check in
        /// SecondEvent and when an item covers the whole remaining time.
        /// </summary>
        private void OnBackClick()
        {
            if (_countEvent != null)
            {
                Utility.UtilityStopCoroutine(_countEvent);
            }

            Close(WindowAni.CloseAniNone);

            switch (ModelView.CurrentData.Sender)
            {
                case SpeedUpSender.Commision:
                    break;
                case SpeedUpSender.Building:
                    break;
                case SpeedUpSender.LockRect:
                    break;
            }
        }

        /// <summary>
        /// Setting the Unity slider's value clamps it to the slider's range and, when the value
        /// changes, raises onValueChanged, so OnDragDrag updates the labels.
        /// </summary>
        private void OnJiaClick()
        {
            if (DragBar.interactable)
            {
                DragBar.value += 1;
                _currentSelectCount = (int)DragBar.value;
            }
        }

        private void OnJianClick()
        {
            if (DragBar.interactable)
            {
                // Stepping down to 0 is undone by OnDragDrag, which holds the count at 1 or more.
                DragBar.value -= 1;
                _currentSelectCount = (int)DragBar.value;
            }
        }

        /// <summary>
        /// At index 0 the selection stays where it is, but the scroll check below still runs for
        /// the current item.
        /// </summary>
        private void OnLeftClick()
        {
            if (_currentlist.Count == 0)
            {
                return;
            }
            if (_index > 0)
            {
                _currentlist[_index].SetSelect(false);
                _index--;
                _currentlist[_index].SetSelect(true);
                FillData(_currentlist[_index].GetData());
            }
            // Left edge of the selected rect in viewport space: its local x minus half its width,
            // plus the content offset. For example, an item 240 wide at local x 120 with content
            // at -300 gives -300, which lies outside the viewport.
            var x = -((RectTransform)_currentlist[_index].transform).rect.width / 2
                    + _currentlist[_index].transform.localPosition.x + Scroll.content.transform.localPosition.x;
            if (x < 0 || x > Scroll.viewport.rect.width)
            {
                // Tweens the content over 0.2 seconds by the overshoot, so the item's left edge
                // lands at the viewport's left edge.
                Scroll.content.transform.DOLocalMoveX(Scroll.content.transform.localPosition.x - x, 0.2f);
            }
        }

        private void OnRightClick()
        {
            if (_currentlist.Count == 0)
            {
                return;
            }
            if (_index < _currentlist.Count - 1)
            {
                _currentlist[_index].SetSelect(false);
                _index++;
                _currentlist[_index].SetSelect(true);
                FillData(_currentlist[_index].GetData());
            }
            // Same test as OnLeftClick, but using the item's right edge, found by adding half its
            // width instead of subtracting it.
            var x = ((RectTransform)_currentlist[_index].transform).rect.width / 2
                    + _currentlist[_index].transform.localPosition.x + Scroll.content.transform.localPosition.x;
            if (x < 0 || x > Scroll.viewport.rect.width)
            {
                Scroll.content.transform.DOLocalMoveX(Scroll.viewport.rect.width - x, 0.2f);
            }
        }

        /// <summary>
        /// Pays for the whole remaining time with currency. It swaps in a synthetic currency item
        /// whose count is the player's balance, then sends the use request and closes the window.
        /// </summary>
        private void OnGoldSpeedClick()
        {
            _currentSelectData = new ProtoItem { ItemId = CrystalTimeItemId, Count = (int)PlayerModel.PlayerData.CODPoint };
            // _GoldNum is stored as "n0" text with group separators, so it is parsed with the
            // current culture. The slider value becomes the price sent as the count.
            var price = int.Parse(_GoldNum, NumberStyles.Number, CultureInfo.CurrentCulture);
            // maxValue is raised before value so the price is not clamped to the old maximum.
            // Setting value also runs OnDragDrag when it changes, which records the price as the
            // selected count.
            DragBar.maxValue = price;
            DragBar.value = price;
            OnUseClick();
            OnBackClick();
        }

        /// <summary>
        /// Decides whether the task is in its free window and sets the button labels to match.
        /// </summary>
        private void CheckButtonState()
        {
            switch (ModelView.CurrentData.Sender)
            {
                case SpeedUpSender.Building:
                    var a = PlayerModel.PlayerData.BuildBaseFreeTime;
                    // Remaining seconds, because server time is in milliseconds. For example, with
                    // BuildBaseFreeTime 300 and 250 seconds left, the building counts as free.
                    var b = ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000);
                    if (b < a)
                    {
                        _FreeState = true;
                    }
                    else
                    {
                        _FreeState = false;
                    }
                    break;
                // TrapProduction is not listed, so for that sender _FreeState keeps its previous
                // value.
                case SpeedUpSender.Commision:
                case SpeedUpSender.LockRect:
                case SpeedUpSender.SoldierProduction:
                case SpeedUpSender.WoundedSoldier:
                case SpeedUpSender.WeaponProduction:
                case SpeedUpSender.Science:
                case SpeedUpSender.CommonQueue:
                    _FreeState = false;
                    break;
            }
            if (_FreeState)
            {
                UseBtnText.text = LangUtil.GetString("UI_Button_Free");
                GoldSpeedBtnText.text = LangUtil.GetString("UI_Button_Speedup");
                SpeedGoldTxt.text = LangUtil.GetString("UI_Button_Free");
            }
            else
            {
                UseBtnText.text = LangUtil.GetString("UI_Res_Title_Use");
                GoldSpeedBtnText.text = LangUtil.GetString("UI_Button_Speedup");
            }
        }

        /// <summary>
        /// Sends the speed-up request for the current sender. It then predicts the new end time
        /// locally, so the timer moves before the server replies.
        /// </summary>
        private void OnUseClick()
        {
            if (_currentSelectData == null)
            {
                return;
            }
            // Snapshot taken before the switch, so the prediction below uses exactly the item and
            // count that were sent.
            _lastSelectData = _currentSelectData;
            _lastSelectCount = _currentSelectCount;

            switch (ModelView.CurrentData.Sender)
            {
                case SpeedUpSender.Commision:
                    // For every sender, the slider value is sent as the count, and choosing the
                    // currency item switches the request from item cost to currency cost.
                    ModelView.CurrentData.CommisionSendMsg((_currentSelectData.ItemId == CrystalTimeItemId) ? ResourceType.Currency : ResourceType.Gold, _currentSelectData.Id, (int)DragBar.value);
                    break;
                case SpeedUpSender.Building:
                    var a = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem;
                    if (_currentSelectData.ItemId == CrystalTimeItemId)
                    {
                        a = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeRechargecurrency;
                    }
                    PlayerNetManager.NotifyBuildingSpeedUp(ModelView.CurrentData.Id, a, _currentSelectData.Id, (int)DragBar.value);
                    break;
                case SpeedUpSender.LockRect:
                    var aa = NotifyUnlockAreaSpeedup.Types.CostType.TypeItem;
                    if (_currentSelectData.ItemId == CrystalTimeItemId)
                    {
                        aa = NotifyUnlockAreaSpeedup.Types.CostType.TypeGold;
                    }
                    PlayerNetManager.NotifyUnlockingAreaSpeedUp((int)ModelView.CurrentData.Id, aa, _currentSelectData.Id, (int)DragBar.value);
                    break;
                case SpeedUpSender.SoldierProduction:
                    int isUserCorrency = 0;
                    if (_currentSelectData.ItemId == CrystalTimeItemId)
                    {
                        isUserCorrency = 1;
                    }
                    RequestNetManager.SpeedQueue(ModelView.CurrentData.Id,
                        QueueType.ArmsBuild,
                        _currentSelectData.Id,
                        (int)DragBar.value, isUserCorrency);

                    break;
                case SpeedUpSender.TrapProduction:
                    int useCurrency = 0;
                    if (_currentSelectData.ItemId == CrystalTimeItemId)
                    {
                        useCurrency = 1;
                    }

                    PlayerNetManager.NotifyTrapQueueSpeedUp(ModelView.CurrentData.Id, _currentSelectData.Id, (int)DragBar.value, useCurrency);
                    break;

                case SpeedUpSender.WoundedSoldier:
                    int isUserCorrey = _currentSelectData.ItemId == CrystalTimeItemId ? 1 : 0;
                    RequestNetManager.SpeedQueue(ModelView.CurrentData.Id,
                        QueueType.CureSolider,
                        _currentSelectData.Id,
                        (int)DragBar.value,
                        isUserCorrey);
                    break;
                case SpeedUpSender.WeaponProduction:
                    var speedInfo = new SpeedInfo();
                    if (_currentSelectData.ItemId == CrystalTimeItemId)
                    {
                        speedInfo.CostType = SpeedCostType.SpeedTypeResource;
                        speedInfo.Resource = new ResourceMsg { Type = ResourceType.Currency };
                    }
                    else
                    {
                        speedInfo.CostType = SpeedCostType.SpeedTypeItem;
                        // Only the item path carries an item and count. The currency path sends
                        // the resource type alone.
                        speedInfo.Item = new ProtoItem { Id = _currentSelectData.Id, ItemId = _currentSelectData.ItemId, Count = (int)DragBar.value };
                    }
                    PlayerNetManager.ReqWeaponCreateSpeed(ModelView.CurrentData.Id, speedInfo);
                    break;
                case SpeedUpSender.Science:
                    bool isUseCurrency = _currentSelectData.ItemId == CrystalTimeItemId;
                    // Unlike the other queues, this request passes the item's type id, not its
                    // unique id.
                    PlayerNetManager.ReqSpeedScienceQueue(ModelView.CurrentData.Id, _currentSelectData.ItemId, (int)DragBar.value, isUseCurrency);
                    break;
                case SpeedUpSender.CommonQueue:
                    int itemId = _currentSelectData.ItemId == CrystalTimeItemId ? 1 : 0;
                    PlayerNetManager.ReqCommonQueueSpeedUp(new ReqCommonQueueSpeedUp()
                    {
                        IsFree = 0,
                        IsUseCurrency = itemId,
                        ItemId = _currentSelectData.ItemId,
                        Num = (int)DragBar.value,
                        QueueId = ModelView.CurrentData.Id
                    });
                    break;
            }

            if (_currentSelectData == null)
            {
                Close(WindowAni.CloseAniNone);
                return;
            }

            // The config row for the used item gives the effect: Param3 is seconds per item, or a
            // percentage when Param2 is 2.
            var gds = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_lastSelectData.ItemId);
            var usetime = gds.Param3 * _lastSelectCount;
            var leftTime = ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000);
            if (gds.Param2 == 2)
            {
                // A percentage item cuts the remaining time by usetime percent. For example, 1000
                // seconds left and Param3 10 with one item removes 100 seconds.
                int value = (ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000)) * usetime / 100;
                ModelView.CurrentData.EndTime -= value;
                SecondEvent();
            }
            else
            {
                // If the items cover all the remaining time, the window closes instead of showing
                // a zero or negative timer.
                if (leftTime < usetime)
                {
                    OnBackClick();
                }
                else
                {
                    ModelView.CurrentData.EndTime -= usetime;
                    SecondEvent();
                }
            }
            // TotalTime may have changed with the prediction, so the bar's range is reset after
            // the end time moves.
            SetTimeBarMaxValue();
        }

        /// <summary>
        /// Handler for the static click event that any ItemRect raises. The index argument is the
        /// rect's position in _currentlist, and the line argument is ignored.
        /// </summary>
        private void ItemClick(int line, int index, ItemAgent pi)
        {
            _currentlist[_index].SetSelect(false);
            _index = index;
            _currentlist[_index].SetSelect(true);
            FillData(pi.ItemData);
        }

        private void SetTimeBarMaxValue()
        {
            TimeBar.maxValue = ModelView.CurrentData.TotalTime;
        }

        /// <summary>
        /// Rebuilds the item strip for the current task, chooses a selection and restarts the
        /// one-second countdown.
        /// </summary>
        private void ShowType()
        {
            SetTimeBarMaxValue();
            TimeBar.minValue = 0;
            var type = ModelView.CurrentData.SpeedItemType;
            // Old rects are destroyed rather than reused, so the list always mirrors the current
            // inventory.
            foreach (var r in _currentlist)
            {
                Destroy(r.gameObject);
            }
            _currentlist.Clear();
            // The index runs across both groups, so items matching the task type come first and
            // generic items follow, each group in ascending item id.
            var i = 0;
            var list = PlayerModel.PlayerData.GetItemBySpeedType(type);
            list.Sort(ProtoItemSort);
            foreach (var rt in list)
            {
                var ia = new ItemAgent { ItemData = rt, Type = RewardType.Item };
                var r = Utility.AddChildAsLastSibling(Rec, Scroll.content);
                r.SetData(ia);
                r.SetIndex(1, i);
                i++;
                _currentlist.Add(r);
            }
            list = PlayerModel.PlayerData.GetItemBySpeedType(SpeedItemType.All);
            list.Sort(ProtoItemSort);
            foreach (var rt in list)
            {
                var r = Utility.AddChildAsLastSibling(Rec, Scroll.content);
                var agent = new ItemAgent { ItemData = rt, Type = RewardType.Item };
                r.SetData(agent);
                r.SetIndex(1, i);
                i++;
                _currentlist.Add(r);
            }
            // March tasks get no currency option. For those tasks, GoldSpeedObj is not turned on
            // here.
            if (type != SpeedItemType.March)
            {
                GoldSpeedObj.SetActive(true);

                // The free build allowance is subtracted from the priced time only for building
                // tasks that do not set ExceptFreeTime.
                var cutTime = ModelView.CurrentData.ExceptFreeTime || type != SpeedItemType.Building
                    ? 0
                    : PlayerModel.PlayerData.BuildBaseFreeTime;

                _GoldNum = type == SpeedItemType.Building
                    ? PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000) - cutTime).ToString("n0") :
                    PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000)).ToString("n0");
                SpeedGoldTxt.text = _GoldNum;
            }
            // Each rect gets 240 units of content width. For example, 5 items make the content
            // 1200 wide.
            Scroll.content.sizeDelta = new Vector2(240 * _currentlist.Count, 0);
            if (_countEvent != null)
            {
                Utility.UtilityStopCoroutine(_countEvent);
            }
            InfoObj.SetActive(_currentlist.Count > 0);
            NoItemTipText.gameObject.SetActive(_currentlist.Count == 0);
            // Reloading by unique id drops a selection that has been used up, which makes it null
            // and triggers auto-selection below.
            if (_currentSelectData != null)
            {
                _currentSelectData = PlayerModel.PlayerData.GetProtoItemByUId(_currentSelectData.Id);
            }
            if (_currentSelectData == null)
            {
                if (_currentlist.Count <= 0)
                {
                    FillData(null);
                }
                else if (_currentlist.Count == 1)
                {
                    _index = 0;
                    _currentlist[0].SetSelect(true);
                    FillData(_currentlist[0].GetData());
                }
                else
                {
                    // Remaining time is clamped at 0, so an expired task is not measured with a
                    // negative value.
                    var leftTime = ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000);
                    if (leftTime < 0)
                    {
                        leftTime = 0;
                    }
                    _index = 0;
                    // Picks the non-currency item that needs the fewest uses without exceeding the
                    // remaining time. For example, with 3600 seconds left, items worth 60, 300 and
                    // 3600 seconds give ratios 60, 12 and 1, so the 3600-second item wins. An item
                    // worth more than the time left is skipped, and the first item stays selected
                    // when nothing qualifies.
                    var min = 99;
                    for (var j = 0; j < _currentlist.Count; j++)
                    {
                        var gds = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentlist[j].GetData().ItemId);
                        if (gds.Id != CrystalTimeItemId)
                        {
                            if (gds.Param3 <= leftTime)
                            {
                                var minValue = leftTime / gds.Param3;
                                if (minValue < min)
                                {
                                    _index = j;
                                    min = minValue;
                                }
                            }
                        }
                    }
                    _currentlist[_index].SetSelect(true);
                    FillData(_currentlist[_index].GetData());
                }
            }
            else
            {
                // The still-selected item is re-highlighted by comparing references, and the
                // matching rect is looked up through its stored index.
                foreach (var r in _currentlist)
                {
                    if (r.GetData() == _currentSelectData)
                    {
                        _currentlist[r.GetIndex()].SetSelect(true);
                    }
                }
                FillData(_currentSelectData);
            }
            // The first tick runs at once so the labels are right before the coroutine's first
            // wait.
            SecondEvent();
            _countEvent = Utility.UtilityStartCoroutine(CountDown());
        }

        /// <summary>
        /// Ascending order by item type id. Equal ids compare as 0, and List.Sort keeps no order
        /// between them.
        /// </summary>
        private int ProtoItemSort(ProtoItem a, ProtoItem b)
        {
            if (a.ItemId > b.ItemId)
            {
                return 1;
            }
            if (a.ItemId < b.ItemId)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Runs until it is stopped through _countEvent.
        /// </summary>
        private IEnumerator CountDown()
        {
            while (true)
            {
                SecondEvent();
                yield return new WaitForSeconds(1f);
            }
        }

        /// <summary>
        /// One-second tick that refreshes the timer, the free state, the slider limits and the
        /// currency price.
        /// </summary>
        private void SecondEvent()
        {
            CheckButtonState();

            var leftTime = ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000);
            var value = TimeBar.maxValue - leftTime;
            // The bar shows elapsed time. The tween lasts one second to match the tick, so the bar
            // moves smoothly instead of jumping.
            TimeBar.DOValue(value, 1).SetEase(Ease.Linear);
            TimeTxt.text = Utility.FormatTimeFromSeconds(leftTime);
            // Elapsed time reaching the maximum means no time is left, so the window closes.
            if (value >= TimeBar.maxValue)
            {
                OnBackClick();
                return;
            }

            if (_currentSelectData == null)
            {
                return;
            }

            if (_currentSelectData.ItemId == CrystalTimeItemId)
            {
                _dragMaxCount = ModelView.CurrentData.SpeedItemType == SpeedItemType.Building
                    ? PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, leftTime - PlayerModel.PlayerData.BuildBaseFreeTime)
                    : PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, leftTime);
            }
            else
            {
                var gds = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentSelectData.ItemId);
                // This rounds up, whereas FillData rounds down. For example, 650 seconds left with
                // 300-second items gives 3 here and 2 in FillData. Once this tick runs, its value
                // replaces the one from FillData.
                _dragMaxCount = gds.Param2 == 2 ? 1 : (int)Mathf.Ceil(leftTime / (float)gds.Param3);//向上取整
            }

            if (_dragMaxCount <= 0)
            {
                _dragMaxCount = 1;
            }

            // The slider can never exceed the number of items owned. For currency, the count is
            // the player's balance.
            DragBar.maxValue = Mathf.Min(_dragMaxCount, _currentSelectData.Count);
            DragBar.minValue = 0;
            if (GoldSpeedObj.activeSelf)
            {
                var cutTime = ModelView.CurrentData.ExceptFreeTime
                    ? 0
                    : PlayerModel.PlayerData.BuildBaseFreeTime;

                _GoldNum = ModelView.CurrentData.SpeedItemType == SpeedItemType.Building
                    ? PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, leftTime - cutTime).ToString("n0") :
                    PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, leftTime).ToString("n0");
                if (!_FreeState)
                {
                    SpeedGoldTxt.text = _GoldNum;
                }
                // The price is kept as formatted text, so it is parsed back with the current culture.
                // The button is only ever switched off here, never switched back on in this
                // method.
                if (int.Parse(_GoldNum, NumberStyles.Number, CultureInfo.CurrentCulture) > PlayerModel.PlayerData.CODPoint)
                {
                    GoldSpeedBtn.interactable = false;
                }
            }
        }

        /// <summary>
        /// Shows the chosen item and sizes the count slider for it. Passing null hides the count
        /// controls and disables the use button.
        /// </summary>
        private void FillData(ProtoItem pi)
        {
            _currentSelectData = pi;
            if (_currentSelectData == null)
            {
                DragBar.gameObject.SetActive(false);
                JianBtn.gameObject.SetActive(false);
                JiaBtn.gameObject.SetActive(false);
                UseBtn.interactable = false;
            }
            else
            {
                UseBtn.interactable = true;
                var gds = GdsManager.Instance.GetGds<GdsItem>().GetItemById(pi.ItemId);
                DetailTxt.text = LangUtil.GetString(gds.Descript);
                // A percentage item allows only one use. The count controls are left as they were,
                // not shown.
                if (gds.Param2 == 2)
                {
                    _dragMaxCount = 1;
                }
                else
                {
                    DragBar.gameObject.SetActive(true);
                    JianBtn.gameObject.SetActive(true);
                    JiaBtn.gameObject.SetActive(true);
                    var leftTime = ModelView.CurrentData.EndTime - (int)(Utility.GetServerTime() / 1000);
                    if (_currentSelectData.ItemId == CrystalTimeItemId)
                    {
                        _dragMaxCount = ModelView.CurrentData.SpeedItemType == SpeedItemType.Building
                            ? PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, leftTime - PlayerModel.PlayerData.BuildBaseFreeTime)
                            : PlayerModel.PlayerData.TimeExchangeToGold(ModelView.CurrentData.ExchangeType, leftTime);
                    }
                    else
                    {
                        // Number of whole items that fit in the remaining time, rounded down.
                        _dragMaxCount = Mathf.FloorToInt(leftTime / (float)gds.Param3);
                    }
                }
                // Held at 1 or more so the slider still allows one use when the item is worth more
                // than the time left.
                if (_dragMaxCount <= 0)
                {
                    _dragMaxCount = 1;
                }
                _dragMaxCount = Mathf.Min(_dragMaxCount, _currentSelectData.Count);
                DragBar.maxValue = _dragMaxCount;
                DragBar.minValue = 0;
                // The slider keeps the last chosen count across refreshes and starts at the
                // maximum only when none was chosen.
                if (_currentSelectCount == 0)
                {
                    DragBar.value = _dragMaxCount;
                }
                else
                {
                    DragBar.value = _currentSelectCount;
                }

                // Called directly because setting the value may not change it, and then Unity does
                // not raise onValueChanged.
                OnDragDrag(DragBar.value);
            }
        }

        /// <summary>
        /// Holds the count at 1 or more, since the slider's minimum of 0 would otherwise allow
        /// using nothing. It then updates the effect label and the count label.
        /// </summary>
        private void OnDragDrag(float arg0)
        {
            if (arg0 < 1)
            {
                DragBar.value = 1;
                _currentSelectCount = (int)DragBar.value;
                arg0 = 1;
            }
            else
            {
                DragBar.value = arg0;
                _currentSelectCount = (int)DragBar.value;
            }

            var gds = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentSelectData.ItemId);
            if (gds.Param2 == 2)
            {
                // Percentage items show the percent and the count. For example, Param3 10 with 2
                // uses shows "10% 2 times".
                SpeedTimeTxt.text = gds.Param3 + "% " + arg0 + " times";
            }
            else
            {
                // Time-based items show the total seconds covered. For example, 300-second items
                // at a count of 3 show 900 seconds, formatted as a duration.
                var a = gds.Param3 * (int)arg0;
                SpeedTimeTxt.text = Utility.FormatTimeFromSeconds(a);
            }
            useItemCountTxt.text = ((int)arg0).ToString("n0");
        }
    }
}
