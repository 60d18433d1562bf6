/*
 * Runs the chat window. It keeps three channel toggles, a horizontal swipe on the message list and
 * the model view's selected room in step, and fills a virtualized message list from the model
 * view's history. OnEnable subscribes to model-view, scene, map and widget events, and OnDisable
 * removes the same set, so handlers only run while the window is enabled. When the list adapter
 * reports ready, a coroutine waits for it to initialize and then RefreshHistory rebuilds the list.
 * Room changes, new messages and fetched history later patch that same data list, and each path
 * that adds rows first filters out senders in the player's friend-black dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Chat;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.UiDragCtrl;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    public class ChatView : Window<ChatModelView>
    {
        /// <summary>
        /// Virtualized list adapter whose Params.Data is the backing list. Every change to Data
        /// below is followed by ResetItems or InsertItems with the matching index and count, so the
        /// rows stay aligned with the data.
        /// </summary>
        [SerializeField]
        protected ChatScroll ChatScroll;

        /// <summary>
        /// The three channel toggles are also written from code (IsOn) in several handlers, to
        /// mirror the current room type.
        /// </summary>
        [SerializeField]
        protected CodToggle WorldToggle;
        [SerializeField]
        protected CodToggle LegionToggle;
        [SerializeField]
        protected CodToggle PrivateToggle;
        [SerializeField]
        protected Button SendBtn;
        [SerializeField]
        protected Button BtnSetting;

        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected InputField Input;
        /// <summary>
        /// Dragging this rect sideways moves the message area; its drag events drive OnDraging and
        /// OnDragChanged.
        /// </summary>
        [SerializeField]
        protected ScrollRectExt Scroll;

        [SerializeField]
        protected RectTransform ViewPortRect;
        [SerializeField]
        protected frame8.ScrollRectItemsAdapter.Util.PullToRefresh.PullToRefreshGizmo RefreshGizmo;
        /// <summary>
        /// Only HideGizmo is called on it here, when a history pull ends or times out.
        /// </summary>
        [SerializeField]
        protected frame8.ScrollRectItemsAdapter.Util.PullToRefresh.PullToRefreshBehaviour PullBehavior;
        /// <summary>
        /// Shown by ShowNotice and hidden again by DelayToHideNoticeBar.
        /// </summary>
        [SerializeField]
        protected CanvasGroup NoticeBar;
        [SerializeField]
        protected Text NoticeText;
        [SerializeField]
        protected Button EmojiBtn;
        [SerializeField]
        protected Text Title;
        [SerializeField]
        protected RectTransform MsgRect;
        [SerializeField]
        protected CanvasGroup Bottom;
        [SerializeField]
        protected CanvasGroup ToggleBg;
        [SerializeField]
        protected CanvasGroup ToggleListRect;
        /// <summary>
        /// Fades in when no room is selected and fades out when one is, the opposite of Bottom.
        /// </summary>
        [SerializeField]
        protected Image FrameRooms;
        /// <summary>
        /// When on, the next send takes the broadcast path, which costs an item; the send handler
        /// switches it off again.
        /// </summary>
        [SerializeField]
        protected Toggle BigBroadcastToggle;
        /// <summary>
        /// Tint put on both the broadcast toggle and the input background while BigBroadcastToggle
        /// is on.
        /// </summary>
        [SerializeField]
        protected Color HightColor;
        [SerializeField]
        protected GameObject EmojiObj;
        [SerializeField]
        protected CanvasGroup EmojiCanvasGroup;
        [SerializeField]
        protected CodToggle EmojiToggle;
        [SerializeField]
        protected CodToggle EmojiBigToggle;
        [SerializeField]
        protected GridLayoutGroup EmojiGroup;
        [SerializeField]
        protected GridLayoutGroup EmojiBigGroup;
        /// <summary>
        /// Small emoji sprites; on first init InitEmojiPanel also assigns this array to
        /// ChatExt.Emojis.
        /// </summary>
        [SerializeField]
        protected Sprite[] EmojiImgs;
        [SerializeField]
        protected Image EmojiPrefab;
        [SerializeField]
        protected Sprite[] EmojiBigImgs;
        [SerializeField]
        protected Image EmojiBigPrefab;

        /// <summary>
        /// Static hook. While a window is enabled, invoking it writes the given text into the input
        /// field through OnDefaultInfoSend.
        /// </summary>
        public static Action<string> DefaultMessageAction;

        /// <summary>
        /// Set while a history pull is in flight. Whichever runs first, OnGainHistory or the 5
        /// second timeout, clears it, so the gizmo is hidden once per pull.
        /// </summary>
        private bool _isPullForHistory;
        /// <summary>
        /// Per instance, so the emoji image children are created once for this window's lifetime.
        /// </summary>
        private bool _emojiPanelInited;
        /// <summary>
        /// True until the first RefreshHistory. That pass scrolls to the end, and
        /// RefreshChatHistoryForBlackDict does nothing while the flag is still set.
        /// </summary>
        private bool _FirstRefresh = true;

        /// <summary>
        /// Static and shared by every instance. Keyed by sprite name, filled in InitEmojiPanel and
        /// emptied in OnDisable.
        /// </summary>
        private static readonly Dictionary<string, Sprite> _emojiDict = new Dictionary<string, Sprite>();

        /// <summary>
        /// Returns the sprite by name, or the icon_chat_grimace entry when the name is unknown.
        /// Precondition: the dictionary has been filled by InitEmojiPanel during OnEnable, and
        /// OnDisable has not emptied it since.
        /// </summary>
        public static Sprite GetBigEmojiSprite(string spriteName)
        {
            return _emojiDict.ContainsKey(spriteName)
                ? _emojiDict[spriteName]
                : _emojiDict["icon_chat_grimace"];
        }

        /// <summary>
        /// Removes every subscription made in OnEnable. Several are static events (ChatModelView,
        /// ChatMsgAdapter, ScrollRectExt, SceneLoadManager, WorldMapView) that would otherwise keep
        /// calling into a disabled window.
        /// </summary>
        protected void OnDisable()
        {
            WorldToggle.RemoveListener();
            LegionToggle.RemoveListener();
            ChatScroll.OnChatScrollReady -= OnChatScrollReady;
            ChatModelView.OnNewMessageWrapper -= OnNewMessageWrapper;
            PrivateToggle.RemoveListener();
            SendBtn.onClick.RemoveAllListeners();
            ChatModelView.OnRoomTypeChanged -= OnRoomTypeChanged;
            CloseBtn.onClick.RemoveAllListeners();
            BtnSetting.onClick.RemoveAllListeners();
            ChatModelView.OnGainHistory -= OnGainHistory;
            SceneLoadManager.LoadSceneCompleteAction -= LoadSceneCompleteAction;
            WorldMapView.QuickGotoTile -= QuickGotoTile;
            Scroll.OnDragChanged.RemoveAllListeners();
            EmojiToggle.RemoveListener();
            EmojiBigToggle.RemoveListener();
            EmojiBtn.onClick.RemoveAllListeners();
            ScrollRectExt.OnDragStart -= OnDragStart;
            // After this, GetBigEmojiSprite has nothing to return until some window is enabled
            // again.
            _emojiDict.Clear();
            Scroll.OnDraging.RemoveAllListeners();
            ChatScroll.ItemsRefreshed -= ChatScrollOnItemsRefreshed;
            ChatMsgAdapter.OnItemClick -= OnItemClick;
            BigBroadcastToggle.onValueChanged.RemoveAllListeners();
            Input.onValidateInput -= OnValidateInput;
            DefaultMessageAction -= OnDefaultInfoSend;
        }

        /// <summary>
        /// Each subscription here has a matching removal in OnDisable, so add and remove handlers
        /// in pairs.
        /// </summary>
        protected void OnEnable()
        {
            WorldToggle.AddListener(OnWorldToggleSelected);
            LegionToggle.AddListener(OnLegionToggleSelected);
            PrivateToggle.AddListener(PrivateToggleSelected);
            ChatScroll.OnChatScrollReady += OnChatScrollReady;
            ChatModelView.OnNewMessageWrapper += OnNewMessageWrapper;
            SendBtn.onClick.AddListener(OnSendBtnClick);
            ChatModelView.OnRoomTypeChanged += OnRoomTypeChanged;
            CloseBtn.onClick.AddListener(CloseWindow);
            BtnSetting.onClick.AddListener(OnSettingClick);
            ChatModelView.OnGainHistory += OnGainHistory;
            // The world channel is forced on at each enable.
            WorldToggle.IsOn = true;
            // The legion toggle's enabled state follows whether ChatNetwork has a union room at
            // enable time.
            LegionToggle.SetEnable(ChatNetwork.UnionChatRoom != null);
            SceneLoadManager.LoadSceneCompleteAction += LoadSceneCompleteAction;
            WorldMapView.QuickGotoTile += QuickGotoTile;
            Scroll.OnDragChanged.AddListener(OnDragChanged);
            EmojiToggle.AddListener(OnEmojiToggleSelected);
            EmojiBigToggle.AddListener(EmojiBigToggleSelected);
            EmojiBtn.onClick.AddListener(OnEmojiBtnClick);
            // Guarded by _emojiPanelInited, so re-enabling the window does not duplicate emoji
            // children. The dictionary cleared in OnDisable is refilled on every enable.
            InitEmojiPanel();
            ScrollRectExt.OnDragStart += OnDragStart;
            Scroll.OnDraging.AddListener(OnDraging);
            ChatScroll.ItemsRefreshed += ChatScrollOnItemsRefreshed;
            ChatMsgAdapter.OnItemClick += OnItemClick;
            BigBroadcastToggle.onValueChanged.AddListener(OnBigBroadcastToggleChanged);
            // On re-enables after the first refresh this schedules a rebuild, so the list is
            // re-filtered against the current friend-black dictionary.
            RefreshChatHistoryForBlackDict();
            Input.onValidateInput += OnValidateInput;
            DefaultMessageAction += OnDefaultInfoSend;
        }

        /// <summary>
        /// Returning '\0' from onValidateInput drops the typed character. Surrogate halves and
        /// nonspacing or enclosing marks are rejected, so a character outside the Basic
        /// Multilingual Plane, which arrives as two surrogate chars, never reaches the field.
        /// </summary>
        private char OnValidateInput(string text, int charIndex, char addedChar)
        {
            var unicodeCategory = char.GetUnicodeCategory(addedChar);
            if (unicodeCategory is UnicodeCategory.Surrogate
                || unicodeCategory is UnicodeCategory.EnclosingMark
                || unicodeCategory is UnicodeCategory.NonSpacingMark)
            {
                return '\0';
            }

            return addedChar;
        }

        /// <summary>
        /// Tints the input field as well as the toggle, so broadcast mode stays visible while
        /// typing.
        /// </summary>
        private void OnBigBroadcastToggleChanged(bool isOn)
        {
            BigBroadcastToggle.image.color = isOn ? HightColor : Color.white;
            Input.image.color = isOn ? HightColor : Color.white;
        }

        /// <summary>
        /// Only logs the previous and new item counts.
        /// </summary>
        private void ChatScrollOnItemsRefreshed(int preCount, int count)
        {
            EDebug.LogFormat("ChatScrollOnItemsRefreshed preCount: {0} count: {1}", preCount, count);
        }

        /// <summary>
        /// A wrapper carries either a message or a room. A message click opens a commander view
        /// (the player's own view when the sender uid matches), and a room click selects that room.
        /// </summary>
        private void OnItemClick(ChatMessageWrapper wrapper)
        {
            ShowEmoiPanel(false);
            var roomId = string.Empty;
            if (wrapper.MessageModel != null)
            {
                // The sender uid string is compared with the player's numeric id converted by
                // ToString.
                if (wrapper.MessageModel.Message.Uid == PlayerModel.PlayerData.Id.ToString())
                {
                    CODWindowManager.Instance.Open(UiViewEnum.CommanderView, null, WindowLayer.Window, WindowAni.DefaultOpen);
                }
                else
                {
                    // PlayerId is parsed with long.Parse, so a non-numeric value throws
                    // FormatException here.
                    var id = long.Parse(wrapper.PlayerId);
                    CommonViewUtil.OpenCommanderView(id);
                }
            }
            else
            {
                roomId = wrapper.RoomModel.ChatRoom.RoomId;
                ModelView.SetCurrentChatRoom(roomId);
            }
        }

        /// <summary>
        /// Records the list's resting anchored position. OnDraging offsets from it, and
        /// OnDragChanged snaps back to it.
        /// </summary>
        protected void Start()
        {
            ScrollPosition = ((RectTransform)Scroll.transform).anchoredPosition;
        }

        /// <summary>
        /// Stays zero until Start runs.
        /// </summary>
        private Vector2 ScrollPosition = Vector2.zero;

        /// <summary>
        /// Moves the list sideways with the finger, damping some directions to a third. With no
        /// room, a drag of -30 moves -10. In a type 5 room with no union room, a drag of +30 moves
        /// +10. Type 4 rooms and other types move by the full delta.
        /// </summary>
        private void OnDraging(Vector2 delta)
        {
            var x = delta.x;
            if (ModelView.CurrentChatRoom == null)
            {
                if (delta.x < 0f)
                {
                    x = delta.x / 3f;
                }
            }
            else if (ModelView.CurrentChatRoom.ChatRoom.RoomType == 5)
            {
                if (ChatNetwork.UnionChatRoom == null && delta.x > 0f)
                {
                    x = delta.x / 3f;
                }
                else if (delta.x < 0f)
                {
                    x = delta.x;
                }
            }
            else if (ModelView.CurrentChatRoom.ChatRoom.RoomType == 4)
            {
            }

            ((RectTransform)Scroll.transform).anchoredPosition = new Vector2(ScrollPosition.x + x, ScrollPosition.y);
        }

        /// <summary>
        /// Bound to a static event on ScrollRectExt rather than to Scroll, so it is not tied to
        /// this window's own list.
        /// </summary>
        private void OnDragStart()
        {
            ShowEmoiPanel(false);
        }
        
        private void OnEmojiBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            ShowEmoiPanel(true);
        }

        /// <summary>
        /// Showing turns on the emoji group that matches the current toggle and fades from 0.1 to 1
        /// over half a second. Hiding fades back to 0.1 and deactivates only when that tween
        /// completes, so the panel can still receive clicks during the fade-out.
        /// </summary>
        private void ShowEmoiPanel(bool show)
        {
            if (show)
            {
                EmojiGroup.gameObject.SetActive(EmojiToggle.IsOn);
                EmojiBigGroup.gameObject.SetActive(EmojiBigToggle.IsOn);
                EmojiCanvasGroup.alpha = 0.1f;
                EmojiCanvasGroup.gameObject.SetActive(true);
                EmojiCanvasGroup.DOFade(1f, 0.5f);
            }
            else
            {
                var tween = EmojiCanvasGroup.DOFade(0.1f, 0.5f);
                tween.OnComplete(() =>
                {
                    EmojiCanvasGroup.gameObject.SetActive(false);
                });
            }
        }

        /// <summary>
        /// The first call builds one image child per sprite from the prefabs and publishes
        /// EmojiImgs as ChatExt.Emojis. Later calls only refill the shared dictionary, reading the
        /// small emojis back from ChatExt.Emojis.
        /// </summary>
        private void InitEmojiPanel()
        {
            if (_emojiPanelInited)
            {
                foreach (var sprite in EmojiBigImgs)
                {
                    _emojiDict[sprite.name] = sprite;
                }

                foreach (var sprite in ChatExt.Emojis)
                {
                    _emojiDict[sprite.name] = sprite;
                }

                return;
            }

            // Set before building so a later enable takes the refill-only path.
            _emojiPanelInited = true;
            foreach (var sprite in EmojiBigImgs)
            {
                _emojiDict[sprite.name] = sprite;
                var image = EmojiBigPrefab.AddChildAsLastSibling(EmojiBigGroup.transform);
                image.sprite = sprite;
                image.gameObject.SetActive(true);
            }

            // Assigned before the loop below, which iterates ChatExt.Emojis rather than EmojiImgs.
            ChatExt.Emojis = EmojiImgs;
            foreach (var sprite in ChatExt.Emojis)
            {
                _emojiDict[sprite.name] = sprite;
                var image = EmojiPrefab.AddChildAsLastSibling(EmojiGroup.transform);
                image.sprite = sprite;
                image.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Only edits the input: a sprite named smile appends "(smile)". Nothing is sent until the
        /// send button is pressed.
        /// </summary>
        public void OnEmojiClick(Image img)
        {
            Input.text += $"({img.sprite.name})";
        }

        /// <summary>
        /// Unlike small emojis, a big emoji is sent at once, by sprite name.
        /// </summary>
        public void OnBigEmojiClick(Image img)
        {
            ShowEmoiPanel(false);
            ModelView.SendEmoji(img.sprite.name);
        }

        /// <summary>
        /// Shows the big grid and hides the small one; OnEmojiToggleSelected does the reverse.
        /// </summary>
        private void EmojiBigToggleSelected()
        {
            EmojiBigGroup.gameObject.SetActive(true);
            EmojiGroup.gameObject.SetActive(false);
        }

        private void OnEmojiToggleSelected()
        {
            EmojiBigGroup.gameObject.SetActive(false);
            EmojiGroup.gameObject.SetActive(true);
        }

        /// <summary>
        /// Runs when a swipe settles. Left goes from type 5 (world toggle) to the union room, or
        /// straight to room "-1" when there is none, and from type 4 (legion toggle) to room "-1".
        /// Right goes from no room to the union room, else the region room, and from type 4 to the
        /// region room. The list always snaps back to its resting position.
        /// </summary>
        private void OnDragChanged(Direction direction)
        {
            ShowEmoiPanel(false);
            if (direction == Direction.Left)
            {
                if (ModelView.CurrentChatRoom == null)
                {
                    
                }
                else if (ModelView.CurrentChatRoom.ChatRoom.RoomType == 5)
                {
                    if (ChatNetwork.UnionChatRoom != null)
                    {
                        ModelView.SetCurrentChatRoom(ChatNetwork.UnionChatRoom.ChatRoom.RoomId);
                        WorldToggle.IsOn = false;
                        LegionToggle.IsOn = true;
                        PrivateToggle.IsOn = false;
                    }
                    else
                    {
                        PrivateToggle.IsOn = true;
                        WorldToggle.IsOn = false;
                        LegionToggle.IsOn = false;
                        ModelView.SetCurrentChatRoom("-1");
                    }
                }
                else if (ModelView.CurrentChatRoom.ChatRoom.RoomType == 4)
                {
                    WorldToggle.IsOn = false;
                    LegionToggle.IsOn = false;
                    PrivateToggle.IsOn = true;
                    ModelView.SetCurrentChatRoom("-1");
                }
            }
            else if (direction == Direction.Right)
            {
                if (ModelView.CurrentChatRoom == null)
                {
                    if (ChatNetwork.UnionChatRoom != null)
                    {
                        ModelView.SetCurrentChatRoom(ChatNetwork.UnionChatRoom.ChatRoom.RoomId);
                        WorldToggle.IsOn = false;
                        LegionToggle.IsOn = true;
                        PrivateToggle.IsOn = false;
                    }
                    else
                    {
                        ModelView.SetCurrentChatRoom(ChatNetwork.RegionChatRoom.ChatRoom.RoomId);
                        WorldToggle.IsOn = true;
                        LegionToggle.IsOn = false;
                        PrivateToggle.IsOn = false;
                    }
                }
                else if (ModelView.CurrentChatRoom.ChatRoom.RoomType == 4)
                {
                    if (ChatNetwork.RegionChatRoom != null)
                    {
                        ModelView.SetCurrentChatRoom(ChatNetwork.RegionChatRoom.ChatRoom.RoomId);
                        WorldToggle.IsOn = true;
                        LegionToggle.IsOn = false;
                        PrivateToggle.IsOn = false;
                    }
                }
            }
            ((RectTransform)Scroll.transform).anchoredPosition = ScrollPosition;
        }

        /// <summary>
        /// Base close first, then ChatNetwork.SyncChatRoomLastOrder. Each close path in this class
        /// calls this override.
        /// </summary>
        public override void Close(WindowAni ani = WindowAni.CloseAniNone, object param = null)
        {
            base.Close(ani, param);
            ChatNetwork.SyncChatRoomLastOrder();
        }

        /// <summary>
        /// Any quick jump to a map tile closes the chat; the coordinates are not used.
        /// </summary>
        private void QuickGotoTile(Vector3 vector3, Com.Albetro.Cod.Protocol.TileCoordinate tilePoint)
        {
            Close();
        }

        /// <summary>
        /// Closes on every completed scene load; the scene name is not used.
        /// </summary>
        private void LoadSceneCompleteAction(string s)
        {
            Close();
        }

        /// <summary>
        /// Inside a type 2 room the close button clears the current room (empty id) instead of
        /// closing. Only from any other state does it close the window.
        /// </summary>
        private void CloseWindow()
        {
            if (ModelView.CurrentChatRoom != null && ModelView.CurrentChatRoom.RoomType == 2)
            {
                ModelView.SetCurrentChatRoom(string.Empty);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// When the union room is already current it returns early, so SetCurrentChatRoom is not
        /// called again for the same room. With no union room, a localized float tip is shown
        /// instead.
        /// </summary>
        private void OnLegionToggleSelected()
        {
            ShowEmoiPanel(false);
            if (ChatNetwork.UnionChatRoom != null)
            {
                if (ModelView.CurrentChatRoom != null &&
                    ModelView.CurrentChatRoom.ChatRoom.RoomId == ChatNetwork.UnionChatRoom.ChatRoom.RoomId)
                {
                    return;
                }

                ModelView.SetCurrentChatRoom(ChatNetwork.UnionChatRoom.ChatRoom.RoomId);
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
            }
        }

        /// <summary>
        /// Unlike the other two toggles, this one neither hides the emoji panel nor checks for a
        /// repeat selection.
        /// </summary>
        private void PrivateToggleSelected()
        {
            ModelView.SetCurrentChatRoom(string.Empty);
        }

        /// <summary>
        /// Does nothing when there is no region room, and returns early when it is already current.
        /// </summary>
        private void OnWorldToggleSelected()
        {
            ShowEmoiPanel(false);
            if (ChatNetwork.RegionChatRoom != null)
            {
                if (ModelView.CurrentChatRoom != null &&
                    ModelView.CurrentChatRoom.ChatRoom.RoomId == ChatNetwork.RegionChatRoom.ChatRoom.RoomId)
                {
                    return;
                }

                ModelView.SetCurrentChatRoom(ChatNetwork.RegionChatRoom.ChatRoom.RoomId);
            }
        }
        
        /// <summary>
        /// Only the WithTxt open type changes the view, prefilling the input with the parameter's
        /// default message. Empty and WithPic leave it as it is.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            switch (ModelView.MyChatParam.MyOpenType)
            {
                case ChatOpenType.WithTxt:
                    Input.text = ModelView.MyChatParam.DefaultMessage;
                    break;
                case ChatOpenType.Empty:
                    break;
                case ChatOpenType.WithPic:
                    break;
            }
        }

        /// <summary>
        /// Opens the flag chooser as a popup, with the player's current flag preselected.
        /// </summary>
        protected void OnSettingClick()
        {
            var param = new FlagViewParam()
            {
                ViewType = OpenFlagType.ChatChooseFlag,
                SelectFlag = PlayerModel.PlayerData.Flag
            };
            CODWindowManager.Instance.Open(UiViewEnum.ChooseFlagView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// The ready event can come before the adapter reports Initialized, so the first rebuild
        /// waits in a coroutine.
        /// </summary>
        private void OnChatScrollReady()
        {
            StartCoroutine(WaitforScrollInited());
        }

        /// <summary>
        /// Polls once per end of frame until Initialized, then runs RefreshHistory.
        /// </summary>
        private IEnumerator WaitforScrollInited()
        {
            while (!ChatScroll.Initialized)
            {
                yield return Utility.WaitForEndOfFrame;
            }

            RefreshHistory();
        }

        /// <summary>
        /// Rebuilds the window for the current room: title, bottom bar and room frame, message rect
        /// insets, channel toggles and the filtered message list. It ends by asking for more
        /// history when fewer than 10 rows are shown.
        /// </summary>
        private void RefreshHistory()
        {
            if (ModelView.CurrentChatRoom != null && ModelView.CurrentChatRoom.RoomType == 2)
            {
                Title.text = ModelView.CurrentChatRoom.ChatRoom.Name;
            }
            else
            {
                Title.text = LangUtil.GetString("UI_Chat_Name_Chat");
            }

            // With no room the input bar fades out and the room frame fades in. The same null test
            // below also turns off the bar's raycasts and interaction.
            Bottom.DOFade(ModelView.CurrentChatRoom == null ? 0 : 1, 0.3f);
            FrameRooms.DOFade(ModelView.CurrentChatRoom != null ? 0 : 1, 0.3f);
            // Bottom inset 150 leaves space for the input bar when a room is open, and 0
            // otherwise. The top inset is -110 for type 2 rooms, whose toggle strip fades out, and
            // -200 otherwise.
            var x = ModelView.CurrentChatRoom == null ? 0 : 150;
            MsgRect.offsetMin = new Vector2(0, x);
            var isEmail = ModelView.CurrentChatRoom != null && ModelView.CurrentChatRoom.RoomType == 2;
            var y = isEmail ? -110 : -200;
            MsgRect.offsetMax = new Vector2(0, y);
            Bottom.blocksRaycasts = ModelView.CurrentChatRoom != null;
            Bottom.interactable = ModelView.CurrentChatRoom != null;
            ToggleBg.DOFade(isEmail ? 0f : 1f, 0.3f);
            ToggleListRect.DOFade(isEmail ? 0f : 1f, 0.3f);

            // Cleared before refilling, so Data ends up as History minus filtered senders.
            ChatScroll.Params.Data.Clear();
            if (ModelView.History != null)
            {
                // Flags every wrapper so the adapter recomputes its size when the row is shown.
                ModelView.History.ForEach(item => { item.HasPendingVisualSizeChange = true; });
                //初始化计算显示时间
                if (ModelView.CurrentChatRoom != null)
                {
                    // Walks from the end of History (newest) back to the start, deciding which
                    // messages show a timestamp. The newest message older than 5 minutes (300000
                    // ms) is stamped and becomes the anchor. After that, a message is stamped when
                    // it is over 30 minutes older than the last anchor. For example, messages at
                    // now-2, -10, -20 and -50 minutes: -10 is stamped, then -50 (a 40 minute gap).
                    var history = ModelView.History;
                    ulong tempTime = 0;
                    for (var i = history.Count; i > 0; i--)
                    {
                        var chatMessageWrapper = history[i - 1];
                        // Cleared first so flags from an earlier pass do not linger.
                        chatMessageWrapper.MessageModel.ShowTimer = false;
                        if (tempTime == 0)
                        {
                            //5分钟显示时间
                            if ((ulong)(Utility.GetServerTime() - (long)chatMessageWrapper.MessageModel.Message.SendedTime) >
                                300000)
                            {
                                chatMessageWrapper.MessageModel.ShowTimer = true;
                                tempTime = chatMessageWrapper.MessageModel.Message.SendedTime;
                            }
                        }
                        else
                        {
                            //30分钟显示时间
                            if (tempTime - chatMessageWrapper.MessageModel.Message.SendedTime > 30 * 60 * 1000)
                            {
                                chatMessageWrapper.MessageModel.ShowTimer = true;
                                tempTime = chatMessageWrapper.MessageModel.Message.SendedTime;
                            }
                        }
                    }
                }

                // Blacklisted senders are left out of the list but remain in History.
                var hitDict = PlayerModel.PlayerData.GetFriendBlackDict();
                ModelView.History.ForEach(item =>
                {
                    if (!hitDict.ContainsKey(item.PlayerId))
                    {
                        ChatScroll.Params.Data.Add(item);
                    }
                });
            }

            // The toggles mirror the room type: none or type 2 gives private, 4 gives legion, 5
            // gives world. Other types leave the toggles unchanged.
            if (ModelView.CurrentChatRoom == null || ModelView.CurrentChatRoom.RoomType == 2)
            {
                PrivateToggle.IsOn = true;
                LegionToggle.IsOn = false;
                WorldToggle.IsOn = false;
            }
            else if (ModelView.CurrentChatRoom.RoomType == 4)
            {
                PrivateToggle.IsOn = false;
                LegionToggle.IsOn = true;
                WorldToggle.IsOn = false;
            }
            else if (ModelView.CurrentChatRoom.RoomType == 5)
            {
                PrivateToggle.IsOn = false;
                LegionToggle.IsOn = false;
                WorldToggle.IsOn = true;
            }

            // First pass only: set the normalized position to 0, then scroll to the end after half
            // a second.
            if (_FirstRefresh)
            {
                ChatScroll.SetVirtualAbstractNormalizedScrollPosition(0, true);
                Utility.DoWait(() => { ChatScroll.ScrollToEnd(); }, new WaitForSeconds(0.5f));
            }

            // Redraws the list from the rebuilt Data using its full count.
            ChatScroll.ResetItems(ChatScroll.Params.Data.Count, true, false);
            CheckHistoryDataCount();
            _FirstRefresh = false;
        }

        /// <summary>
        /// OnGainHistory calls this again after inserting, so pulls repeat while the list stays
        /// under 10 rows.
        /// </summary>
        private void CheckHistoryDataCount()
        {
            if (ChatScroll.Params.Data.Count < 10)
            {
                OnPullForHistory();
            }
        }

        private void RefreshChatHistoryForBlackDict()
        {
            if (_FirstRefresh || ModelView.History == null)
            {
                return;
            }

            // The rebuild is deferred by one second after enabling.
            Utility.DoWait(RefreshHistory, new WaitForSeconds(1f));
        }

        /// <summary>
        /// Drops blacklisted senders first. Then it appends only messages for the open room;
        /// wrappers with no MessageModel are ignored.
        /// </summary>
        private void OnNewMessageWrapper(ChatMessageWrapper wrapper)
        {
            var hitDict = PlayerModel.PlayerData.GetFriendBlackDict();
            if (hitDict.ContainsKey(wrapper.PlayerId))
            {
                return;
            }

            //有新数据过来
            if (ModelView.CurrentChatRoom != null && wrapper.MessageModel != null &&
                ModelView.CurrentChatRoom.ChatRoom.RoomId == wrapper.MessageModel.Message.RoomId)
            {
                // Inserting at Count appends at the newest end, and InsertItems gets the same
                // index and a count of one.
                var index = ChatScroll.Params.Data.Count;
                ChatScroll.Params.Data.Insert(index, wrapper);
                ChatScroll.InsertItems(index, 1, true, true);
            }
        }

        /// <summary>
        /// Showing again while the bar is visible cancels the pending hide, so the bar stays a full
        /// 2 seconds after the latest notice.
        /// </summary>
        private void ShowNotice(string notice)
        {
            NoticeText.text = notice;
            if (NoticeBar.gameObject.activeSelf)
            {
                CancelInvoke(nameof(DelayToHideNoticeBar));
            }
            NoticeBar.gameObject.SetActive(true);
            NoticeBar.DOFade(1, 0.5f);
            Invoke(nameof(DelayToHideNoticeBar), 2f);
        }

        /// <summary>
        /// Fades out over half a second and deactivates only after the fade.
        /// </summary>
        private void DelayToHideNoticeBar()
        {
            NoticeBar.DOFade(0, 0.5f).OnComplete(() =>
            {
                NoticeBar.gameObject.SetActive(false);
            });
        }

        /// <summary>
        /// Empty input sends nothing and keeps the field. Otherwise the field is cleared before
        /// branching, so the text survives only in inputMsg, which the confirm callback captures.
        /// </summary>
        private void OnSendBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            ShowEmoiPanel(false);
            var inputMsg = Input.text;

            if (string.IsNullOrEmpty(inputMsg))
            {
                return;
            }
            Input.text = string.Empty;
            // Broadcast mode is one-shot: the toggle turns off as soon as a send is attempted,
            // whatever the item count.
            if (BigBroadcastToggle.isOn)
            {
                BigBroadcastToggle.isOn = false;
                // Needs at least one of item 7321 in the player's inventory. With none, a tip
                // naming the item is shown and nothing is sent.
                var id = 7321;
                var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(id);
                var name = LangUtil.GetString(item.Name);
                var num = PlayerModel.PlayerData.GetItemNumByCgfId(id);
                if (num <= 0)
                {
                    var notEnoughTip = LangUtil.GetString("UI_BlackMarket_NeedResource", name);
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(notEnoughTip);
                }
                else
                {
                    // The broadcast is sent only on confirm. Cancel just hides the box, and the
                    // typed text has already left the input.
                    var info = new MessageBoxInfo
                    {
                        Contents =  LangUtil.GetString("IDS_Speaker_Notice"),
                        ConfirmText =  LangUtil.GetString("UI_Common_Confirm"),
                        CancelText =  LangUtil.GetString("UI_Common_Cancel"),
                        CancelAction = MessageBoxManager.BoxHide,
                        ConfirnAction = () =>
                        {
                            ModelView.SendBroadcast(inputMsg);
                        }
                    };
                    Singleton<MessageBoxManager>.Instance.Show(info);
                }
            }
            else
            {
                // Text equal to "cmd:" plus the local time as minutes then hours (24-hour) opens
                // the log window and closes chat instead of sending. At 14:05 that text is
                // "cmd:0514".
                var cmd = "cmd:" + DateTime.Now.ToString("mmHH");
                if (cmd == inputMsg)
                {
                    Singleton<LogWindow>.Instance.Show = true;
                    Close();
                }
                else
                {
                    ModelView.SendChat(inputMsg);
                }
            }
        }

        /// <summary>
        /// Ignored until the adapter is Ready; before then, the first rebuild comes from
        /// WaitforScrollInited.
        /// </summary>
        private void OnRoomTypeChanged()
        {
            if (!ChatScroll.Ready)
            {
                return;
            }

            RefreshHistory();
        }

        /// <summary>
        /// Also called by CheckHistoryDataCount. It starts a pull in the model view and schedules
        /// CancelPullForHistory after 5 seconds as a timeout.
        /// </summary>
        public void OnPullForHistory()
        {
            _isPullForHistory = true;
            ModelView.PullForHistory();
            Invoke(nameof(CancelPullForHistory), 5f);
        }

        /// <summary>
        /// Called from both the timeout and OnGainHistory; the flag lets only the first call hide
        /// the gizmo.
        /// </summary>
        private void CancelPullForHistory()
        {
            if (_isPullForHistory)
            {
                _isPullForHistory = false;
                PullBehavior.HideGizmo();
            }
        }

        /// <summary>
        /// Prepends older messages. Starting from the order of Data[0], it looks up orders 1 to
        /// PullHistoryCount - 1 below it in History, skipping missing and blacklisted ones. With
        /// order 100 and PullHistoryCount 20, orders 99 down to 81 are each inserted at index 0,
        /// leaving the list ascending. An empty list gets nothing here.
        /// </summary>
        private void OnGainHistory()
        {
            if (ModelView.CurrentChatRoom == null)
            {
                return;
            }

            CancelPullForHistory();
            var hitDict = PlayerModel.PlayerData.GetFriendBlackDict();
            if (ChatScroll.Params.Data != null && ChatScroll.Params.Data.Count > 0)
            {
                var fetchCount = 0;
                // Data[0] is the oldest shown message, because older items are always inserted at
                // index 0.
                var maxDataOrder = ChatScroll.Params.Data[0].MessageModel.Message.Order;
                for (uint i = 1; i < ModelView.PullHistoryCount; i++)
                {
                    var fetchOrder = maxDataOrder - i;
                    var wrapper = ModelView.History.Find(item => item.MessageModel.Message.Order == fetchOrder);
                    if (wrapper == null || hitDict.ContainsKey(wrapper.PlayerId))
                    {
                        continue;
                    }

                    fetchCount++;
                    ChatScroll.Params.Data.Insert(0, wrapper);
                }

                if (fetchCount > 0)
                {
                    // One InsertItems call for the whole batch at index 0, using the number
                    // actually inserted.
                    ChatScroll.InsertItems(0, fetchCount, true, false);
                }
            }

            CheckHistoryDataCount();
           
        }

        /// <summary>
        /// Replaces the input text rather than appending to it.
        /// </summary>
        private void OnDefaultInfoSend(string info)
        {
            Input.text = info;
        }
    }
}
