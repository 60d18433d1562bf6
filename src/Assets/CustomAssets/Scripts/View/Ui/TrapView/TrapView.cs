/*
 * Runs the trap-building window: it lays out a horizontally scrolling strip of trap cards for the
 * current building, keeps one trap selected and shows that trap in the detail panel. RefreshData
 * rebuilds the strip from TrapManager's list, with three hidden spacer cards at each end, and then
 * scrolls to the selection. A selection can come from a card click (through
 * TrapSelectRect.SelectTrapAction), from the previous and next buttons, or from the snap after a
 * drag ends. Each path turns a list index into a normalized scroll position using the fixed 220
 * card width and the viewport width, and then ends in SelectTrap. _currSelectedTrapId and
 * _targetPos are the state these paths share.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView;
using Assets.CustomAssets.Scripts.View.TrapView;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using EventHelper = Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper;

namespace Assets.CustomAssets.Scripts.View.Ui.TrapView
{
    public class TrapView : Window<TrapModelView>, IPointerDownHandler, IPointerUpHandler, IEventSystemHandler
    {
        /// <summary>
        /// 标题文字
        /// </summary>
        [SerializeField]
        protected Text TitleText;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        [SerializeField]
        protected Button BackButton;
        /// <summary>
        /// 下一个
        /// </summary>
        [SerializeField]
        protected Button NextBtn;
        /// <summary>
        ///  前一个
        /// </summary>
        [SerializeField]
        protected Button PreBtn;
        /// <summary>
        /// 滑动面板
        /// </summary>
        [SerializeField]
        protected ScrollRect Scroll;
        /// <summary>
        /// 具体某一个选择
        /// </summary>
        [SerializeField]
        protected TrapSelectRect TrapSelectCard;
        /// <summary>
        /// 陷阱详情面板
        /// </summary>
        [SerializeField]
        protected TrapProductionRect DetailBox;
        /// <summary>
        /// 滚动帮助组件
        /// </summary>
        [SerializeField]
        protected ScrollRectHelper ScrollHelper;

        /// <summary>
        /// Logging aside, the drag callbacks do not read or set this flag.
        /// </summary>
        private bool _draging;
        /// <summary>
        /// 所有卡片
        /// </summary>
        private readonly Dictionary<int, TrapSelectRect> _cardlist = new Dictionary<int, TrapSelectRect>();
        /// <summary>
        /// 当前选中的陷阱ID
        /// </summary>
        private int _currSelectedTrapId;
        /// <summary>
        /// The pending delayed scroll; it is stopped before a new one starts, so only the latest
        /// position request is applied.
        /// </summary>
        private Coroutine _delayCoroutine;
        /// <summary>
        /// Normalized horizontal scroll position (0 to 1) for the current selection, written by
        /// UpdateMovePos and SelectAndMoveArmyCell.
        /// </summary>
        private float _targetPos;
        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private string _armySceneName;
        /// <summary>
        /// Viewport width; it stays 0 until Update or SelectAndMoveArmyCell reads it from the
        /// RectTransform.
        /// </summary>
        private float _scrollWidth;
        private float _soldierCellWidth;
        protected override void Awake()
        {
            // Every card is taken to occupy 220 units, and all index-to-position math in this
            // class depends on that figure.
            _soldierCellWidth = 220;
        }
        protected void Start()
        {
            ScrollHelper.OnDragStartEvent += OnBeginDrag;
            ScrollHelper.OnDragEndEvent += OnEndDrag;
            TitleText.text = LangUtil.GetString("IDS_Name_Build_Industrial");
        }

        private void Update()
        {
            // Until layout has given the viewport a real width, reading it here and recomputing
            // the target for index 0 keeps the position math from dividing by a near-zero
            // viewport.
            if (_scrollWidth <= 1)
            {
                _scrollWidth = Scroll.GetComponent<RectTransform>().rect.width;
                UpdateMovePos(0);
            }
        }

        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            NextBtn.onClick.AddListener(OnNextClick);
            PreBtn.onClick.AddListener(OnPreClick);
            // The card event is static, so it is subscribed only while the window is enabled and
            // removed in OnDisable; otherwise a hidden window would still react to card clicks.
            TrapSelectRect.SelectTrapAction += OnSelectTrapAction;
            RefreshData();
        }

        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            NextBtn.onClick.RemoveListener(OnNextClick);
            PreBtn.onClick.RemoveListener(OnPreClick);
            TrapSelectRect.SelectTrapAction -= OnSelectTrapAction;
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Without trap data there is no building to list traps for, so the strip is left as it
            // is.
            if (null == ModelView.CurrentTrapData)
            {
                return;
            }
            DetailBox.SetData(ModelView.CurrentTrapData.BuildingBaseModelView);
            InitCardByType();

            // Snaps to the selection at once, without animation, and then sets the same position
            // again 0.1 s later, after the newly rebuilt cards have had frames to update.
            if (_delayCoroutine != null)
                StopCoroutine(_delayCoroutine);
            //标签显示的状态
            SelectAndMoveArmyCell(_currSelectedTrapId, false);
            _delayCoroutine = StartCoroutine(DelayScrollView()); 
        }
        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        private void OnBackButtonClick()
        {
            Close();
        }

        private void OnPreClick()
        {
            GotoNextTrap(false);
        }
        /// <summary>
        /// 点击下一个陷阱
        /// </summary>
        private void OnNextClick()
        {
            GotoNextTrap(true);
        }

        private void GotoNextTrap(bool next)
        {
            // Steps through the building's trap list by one position, starting from the current
            // selection.
            List<int> list = TrapManager.GetCanCreateTrapListFromBuildingTypeId(ModelView.CurrentTrapData.BuildingBaseModelView.BuildingTypeId);
            int newId = _currSelectedTrapId;
            for (int i = 0; i < list.Count; i++)
            {
                if (_currSelectedTrapId == list[i])
                {
                    int index;
                    if (next)
                    {
                        // Going past either end is a no-op: the selection, the scroll target and
                        // the coroutine are all left untouched.
                        if (i == list.Count - 1)
                        {
                            return;
                        }
                        index = i + 1;
                    }
                    else
                    {
                        if (i == 0)
                        {
                            return;
                        }
                        index = i - 1;
                    }
                    // If the current id is not in the list, this branch never runs, newId stays
                    // the current id and _targetPos is left unchanged.
                    newId = list[index];
                    UpdateMovePos(index);
                    break;
                }
            }

            SelectTrap(newId);

            if (_delayCoroutine != null)
                StopCoroutine(_delayCoroutine);
            _delayCoroutine = StartCoroutine(DelayScrollView());
        }

        /// <summary>
        /// Applies the already computed _targetPos after a short delay instead of computing
        /// anything itself.
        /// </summary>
        IEnumerator DelayScrollView()
        {
            yield return new WaitForSeconds(0.1f);
            Scroll.horizontalNormalizedPosition = _targetPos;
        }
        /// <summary>
        /// 根据军种生成卡片
        /// </summary>
        private void InitCardByType()
        {
            List<int> list = TrapManager.GetCanCreateTrapListFromBuildingTypeId(ModelView.CurrentTrapData.BuildingBaseModelView.BuildingTypeId);

            foreach (KeyValuePair<int, TrapSelectRect> pair in _cardlist)
            {
                // Every card is rebuilt on each refresh, placeholders included.
                Destroy(pair.Value.gameObject);
            }
            _cardlist.Clear();

            // Leading placeholders get keys -1, -2 and -3, and they put the first real trap card
            // fourth in the strip, which is where the "+ 4" in the position math comes from.
            AddEmptyCell(3, 0);

            foreach (int id in list)
            {
                var prefab = Utility.AddChildAsLastSibling(TrapSelectCard, Scroll.content);
                prefab.SetData(id);
                _cardlist.Add(id, prefab);

            }
            // Trailing placeholders get keys -4, -5 and -6, which cannot clash with positive trap
            // ids or the leading placeholders.
            AddEmptyCell(3, -3);
            //默认值为0时，显示已建造的，否则就第一个
            if (_currSelectedTrapId == 0)
            {
                // When no selection exists yet, a trap already queued for this building is
                // preferred.
                TrapQueueInfo info = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(ModelView.CurrentTrapData.BuildingBaseModelView.BuildingTypeId);
                if (null != info)
                {
                    _currSelectedTrapId = info.TrapId;
                }
                else
                {
                    //跳到最后一个已解锁的地方
                    foreach (int id in list)
                    {
                        if (TrapManager.CheckUnlock(PlayerModel.PlayerData, id))
                        {
                            _currSelectedTrapId = id;
                        }
                    }
                }
            }
            //移动到当前选中的位置
            for (int i = 0; i < list.Count; i++)
            {
                if (_currSelectedTrapId == list[i])
                {
                    UpdateMovePos(i);
                }
            }

            SelectTrap(_currSelectedTrapId);
        }

        /// <summary>
        /// 添加占位符
        /// </summary>
        /// <param name="num"></param>
        private void AddEmptyCell(int num, int index)
        {
            for (int i = 0; i < num; i++)
            {
                var prefab = Utility.AddChildAsLastSibling(TrapSelectCard, Scroll.content);
                // The name uses the loop counter alone, so the leading and trailing groups get the
                // same three names; only the dictionary keys differ.
                prefab.name = "unuse|-" + i;
                prefab.HideContent();
                _cardlist.Add(-1 - i + index, prefab);
            }
        }

        /// <summary>
        /// 设置当前选中的陷阱
        /// </summary>
        /// <param name="id">Identifier.</param>
        private void SelectTrap(int id)
        {
            // Highlights the card whose key equals id and clears every other card, so negative
            // spacer keys never match a real trap id.
            foreach (int key in _cardlist.Keys)
            {
                if (key == id)
                {
                    _cardlist[key].SetSelect(true);
                }
                else
                {
                    _currSelectedTrapId = id;
                    _cardlist[key].SetSelect(false);
                }
            }
            // The detail panel always follows the final selected id, even when no card matched.
            DetailBox.SetData(_currSelectedTrapId);
        }
        /// <summary>
        /// 当某一个被选中时
        /// </summary>
        /// <param name="selectedIndex">Selected index.</param>
        private void OnSelectTrapAction(int selectedIndex)
        {
            SelectAndMoveArmyCell(selectedIndex);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshData();
        }

        /// <summary>
        /// Converts a list index into a normalized scroll position. Example: 4 traps (10 cards,
        /// 2200 wide) in a 660 viewport give a scrollable length of 1540; index 0 becomes 4, the
        /// card's centre is 220 × 3.5 = 770, minus a 330 half-viewport is 440, and 440 / 1540 ≈
        /// 0.286.
        /// </summary>
        private void UpdateMovePos(int index)
        {
            index += 4;
            float totalLen = _soldierCellWidth * _cardlist.Count - _scrollWidth; //总长度
            _targetPos = (_soldierCellWidth * (index - 0.5f) - _scrollWidth * 0.5f) / totalLen;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            EDebug.Log("OnPointerDown");
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            EDebug.Log("OnPointerUp");

        }

        /// <summary>
        /// 滑动事件
        /// </summary>
        public void OnBeginDrag()
        {
            EDebug.Log("OnBeginDrag");
        }

        /// <summary>
        /// 滑动结束
        /// </summary>
        public void OnEndDrag()
        {
            EDebug.Log("OnEndDrag");
            // Restarting the coroutine means only the last of several rapid drag ends triggers a
            // snap.
            if (_dragCoroutine != null)
                StopCoroutine(_dragCoroutine);
            _dragCoroutine = StartCoroutine(DelayDragScrollView());
        }

        private Coroutine _dragCoroutine;
        private float _startTargetPos;
        /// <summary>
        /// Reverses the UpdateMovePos formula to find which card is centred, then selects it and
        /// animates to its exact position.
        /// </summary>
        private IEnumerator DelayDragScrollView()
        {
            yield return new WaitForSeconds(0.15f);
            _targetPos = Scroll.horizontalNormalizedPosition;
            List<int> list = TrapManager.GetCanCreateTrapListFromBuildingTypeId(ModelView.CurrentTrapData.BuildingBaseModelView.BuildingTypeId);
            float totalLen = _soldierCellWidth * _cardlist.Count - _scrollWidth; //总长度

            // Example with the figures above: a position of 0.286 gives (440 + 330 + 110) / 220 =
            // 4.0, which is the first trap once the 4 offset is removed.
            float index = (_targetPos * totalLen + _scrollWidth * 0.5f + 0.5f * _soldierCellWidth) * 1.0f / _soldierCellWidth;

            // A fractional part below 0.5 truncates and anything else rounds up, so this is
            // round-to-nearest; a drag into the spacers is clamped to the first or last trap.
            int useIndex = Mathf.CeilToInt(index);
            int useIndex2 = (int)index;
            float useGap = index - useIndex2;
            if (Mathf.Abs(useGap) < 0.5f)
            {
                useIndex = useIndex2;
            }
            useIndex -= 4;
            if (useIndex <= 0)
            {
                useIndex = 0;
            }
            if (useIndex >= list.Count - 1)
            {
                useIndex = list.Count - 1;
            }

            _currSelectedTrapId = list[useIndex];
            SelectAndMoveArmyCell(_currSelectedTrapId);
        }

        /// <summary>
        /// Selects selectid and moves the strip so its card is centred; an id not in the list falls
        /// back to index 0, the first trap.
        /// </summary>
        private void SelectAndMoveArmyCell(int selectid, bool needAni = true)
        {
            // The width is read again on every call, so the target stays right if the viewport has
            // been resized.
            _scrollWidth = Scroll.GetComponent<RectTransform>().rect.width;

            int index = 0;
            _currSelectedTrapId = selectid;
            List<int> list = TrapManager.GetCanCreateTrapListFromBuildingTypeId(ModelView.CurrentTrapData.BuildingBaseModelView.BuildingTypeId);
            for (int i = 0; i < list.Count; i++)
            {
                if (selectid == list[i])
                {
                    index = i;
                    _currSelectedTrapId = list[i];
                    break;
                }
            }

            index += 4;
            float totalLen = _soldierCellWidth * _cardlist.Count - _scrollWidth; //总长度
            _targetPos = (_soldierCellWidth * (index - 0.5f) - _scrollWidth * 0.5f) / totalLen;

            if (needAni)
            {
                // The short tween marks the selection only on completion, so the highlight changes
                // after the strip settles.
                Scroll.DOHorizontalNormalizedPos(_targetPos, 0.08f).SetEase(Ease.Linear).OnComplete(DoMoveComplete);
            }
            else
            {
                // The snap path resets the content position before setting the normalized position
                // and marks the selection at once.
                Scroll.content.localPosition = Vector2.zero;
                Scroll.horizontalNormalizedPosition = _targetPos;
                DoMoveComplete();
            }
        }

        private void DoMoveComplete()
        {
            SelectTrap(_currSelectedTrapId);
        }
    }
}
