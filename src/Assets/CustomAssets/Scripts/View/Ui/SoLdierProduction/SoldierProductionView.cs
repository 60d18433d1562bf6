/*
 * Runs the troop training window of a production building. It shows a horizontal strip of cards
 * for each unit the building can train, with three blank cells at each end. Start loads a 3D
 * display scene additively. Choosing a unit by button, card tap or drag release computes a
 * normalized scroll target and scrolls there. Then SelectArmy marks the card, fills the detail
 * panel and troop count, and posts the model event that the scene side renders into
 * ArmyDisplayImg. While the window is enabled, queue and army events keep the queue panel and
 * count current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AudioUtil = Assets.CustomAssets.Scripts.Foundation.Sound.Audio.AudioUtil;
using CODUtil = Assets.CustomAssets.Scripts.Model.CODUtil;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    /// <summary>
    /// The pointer down and up handlers only log. Drag start and end arrive through ScrollHelper
    /// events wired in Start.
    /// </summary>
    public class SoldierProductionView : Window<SoldierProductionModelView>, IPointerDownHandler, IPointerUpHandler
    {   
        [SerializeField] protected CodOriginalButton BackBtn;
        [SerializeField] protected Button NextBtn;
        [SerializeField] protected Button PreBtn;
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected SelectTrainSoldierCard TranCard;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected SoldierProductionRect DetailBox;
        [SerializeField] protected SoldierProductionQueue TrainListBox;
        [SerializeField] protected RawImage ArmyDisplayImg;
        [SerializeField] protected Button SoldierInfoBtn;
        [SerializeField] protected Button RestraintBtn;
        [SerializeField] protected Text CurrentArmyNum;
        [SerializeField] protected Image CurrentArmyType;
        [SerializeField] protected Text CurrentArmyName;
        [SerializeField] protected Components.ScrollRectHelper ScrollHelper;
        [SerializeField] protected GameObject RemindMiniPackBoard;
        
        /// <summary>
        /// Id of the selected unit. 0 means nothing has been chosen yet, which makes FillCardByType
        /// pick a default.
        /// </summary>
        int _selectid;
        /// <summary>
        /// Cards keyed by unit id. Blank padding cells use the keys -1..-3 on the left and
        /// Count..Count+2 on the right, as computed in AddEmptyCell.
        /// </summary>
        readonly Dictionary<int, SelectTrainSoldierCard> _cardlist = new Dictionary<int, SelectTrainSoldierCard>();
        /// <summary>
        /// Pending DelayScrollView run, kept so that a new run replaces it instead of stacking on
        /// it.
        /// </summary>
        private Coroutine _delayCoroutine;

        /// <summary>
        /// Normalized horizontal scroll position (0 at the left end, 1 at the right end) that
        /// centres the chosen card in the viewport.
        /// </summary>
        private float _targetPos;

        /// <summary>
        /// Set in Start from CityView.CurArmsType, and used to load, activate and unload the
        /// display scene.
        /// </summary>
        private string _armySceneName;
        /// <summary>
        /// The scene that was active before the display scene loaded. OnDestroy makes it active
        /// again.
        /// </summary>
        private Scene _lastActiveScene;

        /// <summary>
        /// Viewport width in pixels. It is 0 until Update or SelectAndMoveArmyCell reads it from
        /// the layout.
        /// </summary>
        private float _scrollWidth;

        /// <summary>
        /// Width of one card. The scroll math assumes every card, blank or real, has this width and
        /// that the cards sit edge to edge.
        /// </summary>
        private float _soldierCellWidth;

         
        /// <summary>
        /// Left empty: the window updates through RefreshData and the EventHelper subscriptions
        /// instead.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
          
          
        }

        /// <summary>
        /// Every subscription here is removed in OnDisable, so a hidden window gets no queue or
        /// army callbacks. The refresh is skipped while there is no open data; Start also calls
        /// RefreshData.
        /// </summary>
        protected void OnEnable()
        {
            SelectTrainSoldierCard.SelectSoldierAct += SelectSoldierAct;
            
            EventHelper.ArmyQueueAddedAction += QueueUpdate;
            EventHelper.ArmyQueueFinishedAction += QueueUpdate;
            EventHelper.ArmyQueueCanceledAction += QueueUpdate;
            EventHelper.InitArmyQueueListAction += QueueUpdate;
            EventHelper.ArmyQueueStatusChangedAction += QueueUpdate;
            EventHelper.ArmyDataUpdateAction += ArmyDataUpdate;
            if (ModelView.CurrentOpenData != null)
            {
                RefreshData();
            }
           
        }

       
        protected void OnDisable()
        {
            SelectTrainSoldierCard.SelectSoldierAct -= SelectSoldierAct;
            EventHelper.ArmyQueueStatusChangedAction -= QueueUpdate;
            EventHelper.ArmyQueueAddedAction -= QueueUpdate;
            EventHelper.ArmyQueueFinishedAction -= QueueUpdate;
            EventHelper.ArmyQueueCanceledAction -= QueueUpdate;
            EventHelper.InitArmyQueueListAction -= QueueUpdate;
            EventHelper.ArmyDataUpdateAction -= ArmyDataUpdate;
        }

        /// <summary>
        /// These overloads adapt the queue events, which have differing signatures, to the one
        /// parameterless handler.
        /// </summary>
        private void QueueUpdate(Dictionary<long, ArmyQueueInfo> obj)
        {
            QueueUpdate();
        }

        private void QueueUpdate(ArmyQueueInfo obj)
        {
            QueueUpdate();
        }

        /// <summary>
        /// Shows the training queue panel when this building has a queue in training and the detail
        /// panel otherwise, so exactly one of the two is visible.
        /// </summary>
        private void QueueUpdate()
        {
            var firstQueue = PlayerModel.PlayerData.GetTrainingArmyQueueByBuildingUid(ModelView.CurrentOpenData.BuildingBaseModelView.Id);
            bool hasQueue = false;
            if (firstQueue != null)
            {
                hasQueue = true;
            }
            
            TrainListBox.gameObject.SetActive(hasQueue);
            DetailBox.gameObject.SetActive(!hasQueue);
           
        }

        /// <summary>
        /// A card tap scrolls with animation. The selection itself is applied when the tween
        /// completes.
        /// </summary>
        private void SelectSoldierAct(int obj)
        {
            SelectAndMoveArmyCell(obj);
        }
        
        private void Start()
        {
            // Fixed card width that UpdateMovePos, SelectAndMoveArmyCell and DelayDragScrollView
            // all rely on.
            _soldierCellWidth = 220;
            _lastActiveScene = SceneManager.GetActiveScene();
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";
            NextBtn.onClick.AddListener(OnNextClick);
            PreBtn.onClick.AddListener(OnPreClick);
            SoldierInfoBtn.onClick.AddListener(OnSoldierInfoClick);
            RestraintBtn.onClick.AddListener(OnRestraintClick);
            ScrollHelper.OnDragStartEvent += OnBeginDrag;
            ScrollHelper.OnDragEndEvent += OnEndDrag;
            // The title follows the open data's army type. Any type not listed leaves the title
            // text unchanged.
            switch (ModelView.CurrentOpenData.CurrentArmsType)
            {
                case ArmyType.Infantry:
                    TitleTxt.text = LangUtil.GetString("IDS_Name_Build_Barracks");
                    break;
                case ArmyType.Tank:
                    TitleTxt.text = LangUtil.GetString("IDS_Name_Build_TankFactory");
                    break;
                case ArmyType.Missile:
                    TitleTxt.text = LangUtil.GetString("IDS_Name_Build_MechaFactory");
                    break;
                case ArmyType.Helicopter:
                    TitleTxt.text = LangUtil.GetString("IDS_Name_Build_Airport");
                    break;
            }

            // The display scene is chosen from CityView.CurArmsType, not from the open data. Tank
            // and Missile share one scene, and any other value leaves the name null.
            switch (CityView.CurArmsType)
            {
                case ArmyType.Infantry:
                    _armySceneName = "Show_Soldier_Scene";
                    break;
                case ArmyType.Tank:
                case ArmyType.Missile:
                    _armySceneName = "Show_Tank_Scene";
                    break;
                case ArmyType.Helicopter:
                    _armySceneName = "Show_Airplane_Scene";
                    break;
            }
            CurrentArmyType.sprite = CODUtil.GetArmysTypeIcon(ModelView.CurrentOpenData.CurrentArmsType);
            
            // Runs before the scene load starts, so the cards and _selectid already exist when
            // LoadSceneComplete scrolls to the selection.
            RefreshData();
            
            // The additive load keeps the UI scene loaded. LoadSceneComplete runs once loading
            // finishes.
            SceneLoadManager.Instance.LoadAsyncScene(_armySceneName, LoadSceneMode.Additive, LoadSceneComplete);
            
        }

        /// <summary>
        /// The viewport width reads as 0 or close to it until layout has run. This check therefore
        /// retries each frame until the width exceeds 1, then aims _targetPos at the first unit.
        /// After that it does nothing.
        /// </summary>
        private void Update()
        {
            if (_scrollWidth <=1)
            {
                _scrollWidth = Scroll.GetComponent<RectTransform>().rect.width;
                UpdateMovePos(0);
            }
        }

        private void LoadSceneComplete()
        {
            // Makes the display scene active, then jumps to the stored selection without a tween.
            // DoMoveComplete then posts the model event through SelectArmy, and only after that is
            // the image shown.
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(_armySceneName));
            EDebug.Log("LoadSceneComplete");
            SelectAndMoveArmyCell(_selectid,false);
            ArmyDisplayImg.gameObject.SetActive(true);
        }


        
        /// <summary>
        /// Rebuilds the cards and selection first, so that the panels, queue visibility and count
        /// all read the new _selectid. Last, it schedules the scroll to _targetPos.
        /// </summary>
        private void RefreshData()
        {
            FillCardByType();
            DetailBox.SetData(ModelView.CurrentOpenData.BuildingBaseModelView);
            TrainListBox.SetData(ModelView.CurrentOpenData.BuildingBaseModelView);
            QueueUpdate();
            ArmyDataUpdate();

            // Stopping the previous run keeps only the newest scroll pending. DelayScrollView
            // reads _targetPos only when it fires.
            if (_delayCoroutine != null)
            {
                StopCoroutine(_delayCoroutine);
            }
            _delayCoroutine = StartCoroutine(DelayScrollView());
        }
        
        /// <summary>
        /// After 0.1 s it resets the content offset and applies the stored normalized target in one
        /// step, without a tween.
        /// </summary>
        IEnumerator DelayScrollView()
        {
            yield return new WaitForSeconds(0.1f);
            Scroll.content.localPosition = Vector2.zero;
            Scroll.horizontalNormalizedPosition = _targetPos;
        }
        
        private void FillCardByType()
        {
            var ids = ArmyManager.GetCanTrainArmyListFromBuildingTypeId(ModelView.CurrentOpenData.BuildingBaseModelView.BuildingTypeId);

            // Old cards are destroyed and the dictionary is cleared first; Dictionary.Add throws
            // on a key that is already present.
            foreach (var kv in _cardlist)
            {
                Destroy(kv.Value.gameObject);
            }
            _cardlist.Clear();

            // Three blanks on the left put real card i at slot i+3 of the strip.
            AddEmptyCell(3, 0);
            foreach (var id in ids)
            {
                var card = TranCard.AddChildAsLastSibling<SelectTrainSoldierCard>(Scroll.content);
                card.SetData(id);
                _cardlist.Add(id, card);
            }

            // With index ids.Count+3, the right blanks get the keys ids.Count+2 down to ids.Count.
            AddEmptyCell(3, ids.Count+3);
            // The loop has no break, so the last unlocked unit wins. For example, unlock flags
            // [true, true, false] select ids[1]. If no unit is unlocked, _selectid stays 0.
            if (ids.Count > 0 && _selectid == 0)
            {
                for (var i = 0; i < ids.Count; i++)
                {
                    var id = ids[i];
                    if (ArmyManager.CheckUnlock(PlayerModel.PlayerData, id))
                    {
                        _selectid = id;
                        UpdateMovePos(i);
                    }
                }
            }
            
            SelectArmy(_selectid);
        }

        /// <summary>
        /// Each blank's key is index-1-i. For example, index 0 gives -1, -2, -3, and index 7 (four
        /// units) gives 6, 5, 4.
        /// </summary>
        private void AddEmptyCell(int num,int index)
        {
            for (int i = 0; i < num; i++)
            {
                var card = TranCard.AddChildAsLastSibling<SelectTrainSoldierCard>(Scroll.content);
                card.name = "unuse|-"+i;
                card.HideContent();
                _cardlist.Add(-1-i + index, card);
            }
        }
        
        private void OnPreClick()
        {
            GotoNextArmy(false);
        }
        
        private void OnNextClick()
        {
            GotoNextArmy(true);
        }

        /// <summary>
        /// Card i's centre sits at width*(i+3.5); the +4 and -0.5 below produce that 3.5.
        /// Subtracting half the viewport gives the left edge, and dividing by the scrollable length
        /// (content minus viewport) normalizes it. Example: 4 units make 10 cards and 2200 px; with
        /// a 1000 px viewport, i=0 gives (770-500)/1200 = 0.225.
        /// </summary>
        private void UpdateMovePos(int index)
        {
            index += 4;
            var len = _soldierCellWidth * _cardlist.Count;
            float totalLen = len - _scrollWidth ;
            _targetPos = (_soldierCellWidth * (index- 0.5f) - _scrollWidth * 0.5f) / totalLen;
        }

        /// <summary>
        /// Steps one unit along the building's list. At either end it returns without changing
        /// anything. If _selectid is not in the list, toSelect stays the current id and is
        /// reselected.
        /// </summary>
        private void GotoNextArmy(bool next)
        {
            var ids = ArmyManager.GetCanTrainArmyListFromBuildingTypeId(ModelView.CurrentOpenData.BuildingBaseModelView.BuildingTypeId);
            var toSelect = _selectid;
            for (var i = 0; i < ids.Count; i++)
            {
                var id = ids[i];
                if (_selectid == id)
                {
                    if (next)
                    {
                        if (i == ids.Count - 1)
                        {
                            return;
                        }
                        toSelect = ids[i+1];
                        UpdateMovePos(i+1);
                    }
                    else
                    {
                        if (i == 0)
                        {
                            return;
                        }
                        toSelect = ids[i-1];
                        UpdateMovePos(i-1);
                    }
                    break;
                }
            }
            
            SelectArmy(toSelect);
            if (_delayCoroutine != null)
            {
                StopCoroutine(_delayCoroutine);
            }
            _delayCoroutine = StartCoroutine(DelayScrollView());
        }
        
        /// <summary>
        /// Marks the card whose key equals id as selected and every other card as unselected. It
        /// then shows that unit's details, model, switch sound, troop count and name.
        /// </summary>
        private void SelectArmy(int id)
        {
            foreach (var clKey in _cardlist.Keys)
            {
                var card = _cardlist[clKey];
                if (clKey == id)
                {
                    card.SetSelect(true);
                }
                else
                {
                    // This line runs for each non-matching card, so _selectid becomes id whenever
                    // at least one other card exists.
                    _selectid = id;
                    card.SetSelect(false);
                }
            }

            DetailBox.SetData(_selectid, ModelView.CanTrainNum);

            // The model event carries the model name, the target RawImage and the army type.
            // SoldierSceneManager.CreatModel handles it.
            var data = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(id);
            Utility.SafePostEvent(ViewEventHelper.CreateTrainModelEvent, data.ShowModelName, ArmyDisplayImg, data.Type); 
            
            var audioName = AudioNameEnum.UI_Default_SwitchTank;
            
            // The sound follows CityView.CurArmsType. Any unlisted value keeps the tank sound.
            switch (CityView.CurArmsType)
            {
                case ArmyType.Infantry:
                    audioName = AudioNameEnum.UI_Default_SwitchSoldier;
                    break;
                case ArmyType.Tank:
                    audioName = AudioNameEnum.UI_Default_SwitchTank;
                    break;
                case ArmyType.Missile:
                    audioName = AudioNameEnum.UI_Default_SwitchMissleLauncher;
                    break;
                case ArmyType.Helicopter:
                    audioName = AudioNameEnum.UI_Default_SwitchHelocopter;
                    break;
            }
            
            AudioUtil.PlayEffect(audioName.ToString());

            // The count shows 0 when the player has no record for this unit.
            var armyInfo = PlayerModel.PlayerData.GetArmyInfoByArmsId(_selectid);
            if (armyInfo != null)
            {
                int count = PlayerModel.PlayerData.GetArmyInfoByArmsId(_selectid).Count;

                CurrentArmyNum.text = CommonUtils.Num_K(count);
            }
            else
            {
                CurrentArmyNum.text = "0";
            }
            CurrentArmyName.text = LangUtil.GetString(data.Name);
            // The reminder board is shown only when the unit's model asset is not present locally.
            if (CODAssetManager.ExistAsset(data.ShowModelName))
            {
                RemindMiniPackBoard.SetActive(false);
            }
            else
            {
                RemindMiniPackBoard.SetActive(true);
            }
        }
        
        /// <summary>
        /// Restores the scene that was active before and unloads the display scene. The null checks
        /// guard against the button or image object having been destroyed already.
        /// </summary>
        private void OnDestroy()
        {
            SceneManager.SetActiveScene(_lastActiveScene);
            if (BackBtn)
            {
                BackBtn.interactable = false;
            }
            if (ArmyDisplayImg)
            {
                ArmyDisplayImg.gameObject.SetActive(false);
            }
            
            SceneLoadManager.Instance.UnloadSceneAsync(_armySceneName);
        }
        
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }
        
        /// <summary>
        /// Opens the level info window with the table data of the selected unit.
        /// </summary>
        private void OnInfoClick()
        {
            ArmsData data = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_selectid);
            CODWindowManager.Instance.Open(UiViewEnum.SoldierLevelInfoView,data);
        }

        /// <summary>
        /// Called by army data events and by RefreshData, so the count stays current without
        /// changing the selection.
        /// </summary>
        public void ArmyDataUpdate()
        {
            var armyInfo = PlayerModel.PlayerData.GetArmyInfoByArmsId(_selectid);
            if (armyInfo != null)
            {
                int count = PlayerModel.PlayerData.GetArmyInfoByArmsId(_selectid).Count;
                CurrentArmyNum.text = CommonUtils.Num_K(count);
            }
            else
            {
                CurrentArmyNum.text = "0";
            }
        }

        public void OnSoldierInfoClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.SoldierInfoPopupView, _selectid);
        }
        
        public void OnRestraintClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.ArmyRestraintView, null);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            EDebug.Log("OnPointerDown");
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            EDebug.Log("OnPointerUp");
        }
        private Coroutine _dragCoroutine;
        /// <summary>
        /// Each drag end restarts one delayed snap, so several quick drag ends give a single snap.
        /// </summary>
        public void OnEndDrag()
        {
            EDebug.Log("OnEndDrag");
            if (_dragCoroutine != null)
            {
                StopCoroutine(_dragCoroutine);
            }
            _dragCoroutine = StartCoroutine(DelayDragScrollView());
        }
        
        /// <summary>
        /// Inverse of UpdateMovePos. Converting the current position back to pixels and adding half
        /// the viewport and half a card gives index = i + 4 for card i. For example, with 220 px
        /// cards, a 1000 px viewport, 10 cards and position 0.225, index = (270 + 500 + 110)/220 =
        /// 4, which selects unit 0.
        /// </summary>
        IEnumerator DelayDragScrollView()
        {
            yield return new WaitForSeconds(0.1f);
            _targetPos =Scroll.horizontalNormalizedPosition;
            var list = ArmyManager.GetCanTrainArmyListFromBuildingTypeId(ModelView.CurrentOpenData.BuildingBaseModelView.BuildingTypeId);
            var totalLen = _soldierCellWidth * _cardlist.Count;
            float distanceLen = totalLen - _scrollWidth;
            float index = (_targetPos * distanceLen + _scrollWidth * 0.5f + 0.5f*_soldierCellWidth)/ _soldierCellWidth;
            var useIndex = Mathf.CeilToInt(index);
            var useIndex2 = (int)index;
            var useGap = index - useIndex2;
            // Combined with the ceiling above, this rounds to the nearest integer: 5.3 gives 5 and
            // 5.7 gives 6.
            if (Mathf.Abs(useGap) < 0.5f)
            {
                useIndex = useIndex2;
            }
            // Removes the offset of 4, then clamps to the real units, so a drag into the blank
            // cells selects the first or last unit.
            useIndex -= 4;
            if (useIndex <= 0)
            {
                useIndex = 0;
            }

            if (useIndex >= list.Count - 1)
            {
                useIndex = list.Count - 1;
            }
            _selectid = list[useIndex];
            SelectAndMoveArmyCell(_selectid);
            
        }

        /// <summary>
        /// Same centring formula as UpdateMovePos, but it re-reads the viewport width first. If
        /// selectid is not in the list, index stays 0 and the strip scrolls to the first unit while
        /// _selectid keeps the passed id.
        /// </summary>
        void SelectAndMoveArmyCell(int selectid,bool needAni = true)
        {
            _scrollWidth = Scroll.GetComponent<RectTransform>().rect.width;
            var index = 0;
            _selectid = selectid;
            var list = ArmyManager.GetCanTrainArmyListFromBuildingTypeId(ModelView.CurrentOpenData.BuildingBaseModelView.BuildingTypeId);
            for (var i = 0; i < list.Count; i++)
            {
                if (selectid == list[i])
                {
                    index = i;
                    _selectid = list[i];
                    break;
                }
            }
            index += 4;
            var len = _soldierCellWidth * _cardlist.Count;
            float totalLen = len - _scrollWidth ;
            _targetPos = (_soldierCellWidth * (index- 0.5f) - _scrollWidth * 0.5f) / totalLen;
            if (needAni)
            {
                // Tweens for 0.08 s. The selection is applied by DoMoveComplete only when the
                // tween finishes.
                Scroll.DOHorizontalNormalizedPos(_targetPos, 0.08f).SetEase(Ease.Linear).OnComplete(DoMoveComplete);
            }
            else
            {
                // The non-animated path resets the content offset, sets the position directly and
                // selects at once.
                Scroll.content.localPosition = Vector2.zero;
                Scroll.horizontalNormalizedPosition = _targetPos;
                DoMoveComplete();
            }
        }

        private void DoMoveComplete()
        {
            SelectArmy(_selectid);
        }

        public void OnBeginDrag()
        {
            EDebug.Log("OnBeginDrag");
        }
    }
}
