/*
 * Renders one chat message row: a player text message, a system notice, a large emoji or a
 * chat-room message. It also handles translation, map-coordinate links, inline emoji images and a
 * long-press menu. SetData binds a model, then RefreshContent turns it into text through
 * ProcessContent, which also fills _emojiCodes. The RefreshEmojElements coroutine later places
 * pooled emoji images over the laid-out text using those codes. Translation toggles ShowTranslated
 * on the model and posts ChatMsgAdapter.ContentChanged so the list can lay the row out again.
 * Handlers are attached in OnEnable and detached in OnDisable, so a reused row never keeps
 * handlers from an earlier use.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;
using Assets.CustomAssets.Scripts.Model.LogManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using frame8.ScrollRectItemsAdapter.Util;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    public class CommonMsg : ChatMsg, LongClickableItem.IItemLongClickListener
    {
        [SerializeField] protected HyperlinkText Content;
        [SerializeField] protected Button Translate;
        [SerializeField] protected Image Notice;
        [SerializeField] protected Text Timer;
        [SerializeField] protected RectTransform OptFoucs;
        [SerializeField] protected LongClickableItem LongClickItem;
        [SerializeField] protected OperationBtns OptPrefab;

        [SerializeField] protected GameObject EmojiRoot;
        [SerializeField] protected Image  Emoji;
        [SerializeField] protected Image EmojiPrefab;

        [SerializeField] protected Text RoomTimer;

        [SerializeField] protected Text TranslateTip;
        [SerializeField] protected GameObject TranslateAnimal;

        [SerializeField] protected Button TextBtn;
        [SerializeField] protected Text Title;

        private string _visibleContent = string.Empty;
        private OperationBtns _operationBtns;

        public CommonMsg()
        {

        }

        /// <summary>
        /// Emoji positions found by the last ProcessContent call. The list is cleared at the start
        /// of every RefreshContent and read by RefreshEmojElements.
        /// </summary>
        private readonly List<ChatExt.EmojiCode> _emojiCodes = new List<ChatExt.EmojiCode>();
        /// <summary>
        /// Pool of emoji images created under Content; an inactive entry is free for FetchEmojiImg
        /// to reuse.
        /// </summary>
        private readonly List<Image> _emojis = new List<Image>();

        /// <summary>
        /// Hooks up the translate, link and long-press handlers each time the row becomes active.
        /// It also schedules emoji placement, since the text may already be set.
        /// </summary>
        protected void OnEnable()
        {
            if (!string.IsNullOrEmpty(PlayerModel.PlayerData.AppLanguage))
            {
                _language = PlayerModel.PlayerData.AppLanguage;
            }

            if (Translate != null)
            {
                Translate.onClick.AddListener(OnTranslateClick);
            }

            Content.onHrefClick.AddListener(OnContentClick);


            LongClickItem.longClickListener = this;


            StartCoroutine(RefreshEmojElements());
        }

        /// <summary>
        /// Toggles between the original and the translated text. The first click for a message
        /// sends a request to TranslateHelper and shows TranslateAnimal while waiting. Later clicks
        /// reuse the stored OriginalLang and TranslationLang, so no new request is made.
        /// </summary>
        private void OnTranslateClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            // Own messages are never translated; ProcessContent also ignores any translation on
            // them.
            if (_messageModel.Message.Uid == PlayerModel.PlayerData.Id.ToString())
            {
                return;
            }

            //非文本不翻译
            if (_messageModel.Message.ContentType != 0)
            {
                return;
            }

            _emojiCodes.Clear();

            if (string.IsNullOrEmpty(_messageModel.Message.TranslationLang))
            {
                if (!TranslateAnimal.activeSelf)
                {
                    TranslateAnimal.gameObject.SetActive(true);
                }

                // The pooled item can be bound to another message before the reply comes: the reply
                // then goes to the message it was asked for, and the list lays that one out again.
                var messageModel = _messageModel;
                // The source language is left to "auto" and the target is the device language; a
                // null msg is sent as an empty string.
                TranslateHelper.Translate("auto", _messageModel.ContentJson.msg ?? string.Empty, CODUtil.GetOsLanguage(), (sourceLang, translateLang) =>
                {
                    if (_messageModel == messageModel)
                    {
                        TranslationRefresh(sourceLang, translateLang);
                        return;
                    }

                    // Same steps as TranslationRefresh, applied to the stored model without
                    // touching this row, which now shows another message.
                    messageModel.Message.OriginalLang = sourceLang;
                    messageModel.Message.TranslationLang = translateLang;
                    messageModel.ShowTranslated = !messageModel.ShowTranslated;
                    Utility.SafePostEvent(ChatMsgAdapter.ContentChanged, new ChatMessageWrapper(messageModel));
                });
            }
            else
            {
                TranslationRefresh(_messageModel.Message.OriginalLang, _messageModel.Message.TranslationLang);
            }
        }

        /// <summary>
        /// Stores the result on the model and flips ShowTranslated, so each call switches the row
        /// between original and translated text. RefreshContent then rebuilds the text, and the
        /// event asks the list to resize the row.
        /// </summary>
        private void TranslationRefresh(string sourceLang, string translateLang)
        {
            _messageModel.Message.OriginalLang = sourceLang;
            _messageModel.Message.TranslationLang = translateLang;

            _messageModel.ShowTranslated = !_messageModel.ShowTranslated;

            if (TranslateAnimal.activeSelf)
            {
                TranslateAnimal.gameObject.SetActive(false);
            }

            RefreshContent();

            Utility.SafePostEvent(ChatMsgAdapter.ContentChanged, new ChatMessageWrapper(_messageModel));
        }

        /// <summary>
        /// Hides every pooled emoji image and removes the handlers added in OnEnable. This keeps
        /// enabling the row again from adding a second copy of each listener.
        /// </summary>
        protected void OnDisable()
        {
            _emojis.ForEach(item => { item.gameObject.SetActive(false); });
            if (Translate != null)
            {
                Translate.onClick.RemoveAllListeners();
            }

            Content.onHrefClick.RemoveAllListeners();

            LongClickItem.longClickListener = null;
        }

        /// <summary>
        /// Handles links made by ProcessContent, where tag "w" carries an "x,z" pair. For
        /// "&lt;w=123, 45&gt;" the split gives "123" and " 45"; int.Parse accepts the leading
        /// space, so the map goes to tile (123, 45). Other tags do nothing.
        /// </summary>
        private void OnContentClick(string tag, string val)
        {
            if (tag == "w")
            {
                string[] values = val.Split(',');
                TileCoordinate coord = new TileCoordinate
                {
                    X = int.Parse(values[0]),
                    Z = int.Parse(values[1]),
                };
                CommonViewUtil.GotoWorldPoint(coord);
            }
        }

        /// <summary>
        /// Binds a regular chat message. System messages (ContentType 2) show Notice, the room
        /// timer is hidden, the translate button is shown with its waiting indicator reset, and the
        /// text takes clicks again after any room use.
        /// </summary>
        public override void SetData(MessageModel messageModel)
        {
            base.SetData(messageModel);

            if (Notice != null)
            {
                Notice.gameObject.SetActive(messageModel.Message.ContentType == 2);
            }

            if (RoomTimer != null)
            {
                RoomTimer.gameObject.SetActive(false);
            }

            RefreshContent();

            if (Translate != null)
            {
                Translate.gameObject.SetActive(true);

                if (TranslateAnimal.activeSelf)
                {
                    TranslateAnimal.gameObject.SetActive(false);
                }
            }

            // SendedTime is in milliseconds; dividing by 1000 gives the seconds the formatter
            // takes.
            Timer.text = messageModel.ShowTimer ? CommonUtils.TimeFomatSimple((long) messageModel.Message.SendedTime / 1000) : string.Empty;

            Content.raycastTarget = true;

            if (TextBtn != null)
            {
                // A message with no ServerExt has no event to open, so its text is not clickable.
                TextBtn.enabled = messageModel.ServerExt != null && messageModel.ServerExt.chatEventType > 0;
            }

            if (Title != null)
            {
                // Only mass-call events get a title; every other message clears it, so a reused
                // row keeps no old title.
                if (messageModel.ServerExt != null && messageModel.ServerExt.chatEventType == ((int)ChatEventType.MassCall))
                {
                    Title.text = LangUtil.GetString("IDS_Alliance_Assemble_Attack_Title");
                }
                else
                {
                    Title.text = string.Empty;
                }

            }

        }

        /// <summary>
        /// Posts OnChatMsgClick with the event type and its extra data when the bound message has a
        /// positive chatEventType. A message with no ServerExt does nothing.
        /// </summary>
        public void OnTextBtnClick()
        {
            ServerExt serverExt = JsonUtility.FromJson<ServerExt>(_messageModel.Message.ServerExt);
            if (_messageModel != null && _messageModel.ServerExt != null && _messageModel.ServerExt.chatEventType > 0)
            {
                ChatEventType type = (ChatEventType) _messageModel.ServerExt.chatEventType;
                EDebug.LogFormat("{0}, {1} ", type,_messageModel.ServerExt.extraData);
                
                Utility.SafePostEvent(ChatMsg.OnChatMsgClick, type,_messageModel.ServerExt.extraData);
            }
        }

        /// <summary>
        /// Binds a chat-room message. Links can't be clicked because raycasts on the text are off;
        /// Notice, Translate and Timer are hidden, and RoomTimer shows the send time instead.
        /// </summary>
        public override void SetData(ChatRoomMessageInfo chatRoomMessageInfo)
        {
            base.SetData(chatRoomMessageInfo);

            Content.raycastTarget = false;

            if (Notice != null)
            {
                Notice.gameObject.SetActive(false);
            }

            if (Translate != null)
            {
                Translate.gameObject.SetActive(false);
            }

            if (RoomTimer != null)
            {
                RoomTimer.gameObject.SetActive(true);

                if (_messageModel != null)
                {
                    var messageTime = Utility.GetDateTime((long) _messageModel.Message.SendedTime / 1000);
                    var svrTime = Utility.GetDateTime(Utility.GetServerTime() / 1000);
                    // Counts whole days between send time and server time. A message 30 hours old
                    // gives 1 and shows its date; one 23 hours old gives 0 and shows only HH:mm,
                    // even if it was sent on the previous calendar day.
                    var deltaDays = (svrTime - messageTime).Days;

                    if (deltaDays > 0)
                    {
                        RoomTimer.text = messageTime.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        RoomTimer.text = messageTime.ToString("HH:mm");
                    }
                }
            }

            Timer.gameObject.SetActive(false);

            RefreshContent();
        }

        public void StartRefreshEmojElements()
        {
            StartCoroutine(RefreshEmojElements());
        }

        /// <summary>
        /// Waits for the end of the frame so the text generator holds vertices for the current
        /// text. It then hides all emoji images and places one per emoji code.
        /// </summary>
        IEnumerator RefreshEmojElements()
        {
            yield return new WaitForEndOfFrame();

            foreach (var image in _emojis)
            {
                image.gameObject.SetActive(false);
            }

            if (Content.gameObject.activeInHierarchy)
            {
                var tgen = Content.cachedTextGenerator;

                foreach (var emojiCode in _emojiCodes)
                {
                    var image = FetchEmojiImg();

                    image.sprite = emojiCode.Sp;

                    // Each character has four vertices, so character Idx starts at vertex Idx*4.
                    // For Idx 3 that is vertex 12, which needs at least 13 vertices; with fewer,
                    // placing stops for this code and all later ones.
                    if (emojiCode.Idx * 4 >= tgen.verts.Count)
                    {
                        break;
                    }

                    var vertex = tgen.verts[emojiCode.Idx * 4];

                    // Vertex positions are in pixels; dividing by pixelsPerUnit gives local units
                    // of Content, the image's parent, and the image is then shifted 4 units left.
                    var inBox = new Vector3(vertex.position.x - 0.1f, vertex.position.y, 0) / Content.pixelsPerUnit;

                    image.transform.localPosition = inBox - Vector3.right * 4;
                }
            }
        }

        /// <summary>
        /// Returns a free pooled image: the last inactive one in the list. If there is none, it
        /// creates a child of Content from EmojiPrefab and adds it to the pool. The returned image
        /// is always active.
        /// </summary>
        Image FetchEmojiImg()
        {
            Image element = null;

            _emojis.ForEach(item =>
            {
                if (!item.gameObject.activeSelf)
                {
                    element = item;
                }
            });

            if (element == null)
            {
                element = Utility.AddChildAsLastSibling<Image>(EmojiPrefab, Content.transform, null);

                _emojis.Add(element);
            }

            element.gameObject.SetActive(true);

            return element;
        }

        /// <summary>
        /// Chooses what the row shows: processed text when there is no model or no bigEmoji,
        /// otherwise EmojiRoot with the big emoji sprite. It then schedules emoji placement and
        /// rebuilds TranslateTip.
        /// </summary>
        void RefreshContent()
        {
            _emojiCodes.Clear();

            if (_messageModel == null)
            {
                Content.text = ProcessContent(_messageModel);

                Content.gameObject.SetActive(true);
                EmojiRoot.SetActive(false);
            }
            else if (_messageModel.ContentJson == null || string.IsNullOrEmpty(_messageModel.ContentJson.bigEmoji))
            {
                Content.text = ProcessContent(_messageModel);
                // Text messages are passed to the BI log each time their content is rebuilt.
                NoObjSingleton<BILogManager>.Instance.AddChatLog(_messageModel.Message);

                Content.gameObject.SetActive(true);
                EmojiRoot.SetActive(false);
            }
            else
            {
                EmojiRoot.SetActive(true);
                Content.gameObject.SetActive(false);
                var sp = ChatView.GetBigEmojiSprite(_messageModel.ContentJson.bigEmoji);
                // If no sprite is found for the code, Emoji keeps the sprite it already had.
                if (sp != null)
                    Emoji.sprite = sp;
            }

            // Unity can't start a coroutine on an inactive object; OnEnable schedules placement
            // for that case instead.
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(RefreshEmojElements());
            }


            if (TranslateTip != null)
            {
                if (_messageModel == null || string.IsNullOrEmpty(_messageModel.Message.SourceLanguage))
                {
                    TranslateTip.text = string.Empty;
                }
                else
                {
                    //有可能翻译语言为空
                    var isShowTranslate = _messageModel.ShowTranslated && !string.IsNullOrEmpty(_messageModel.Message.TranslationLang);

                    // ShowTranslated is set to false when no translation is stored, so the tip
                    // matches what ProcessContent shows.
                    _messageModel.ShowTranslated = isShowTranslate;
                    if (_messageModel.ShowTranslated)
                    {
                        string languge = LangUtil.GetString("IDS_Language_" + _messageModel.Message.OriginalLang);
                        TranslateTip.text = string.Format(LangUtil.GetString("IDS_Translate_From"), languge);
                    }
                    else
                    {
                        TranslateTip.text = LangUtil.GetString("IDS_Translate_Original");
                    }
                }
            }
        }

        //处理emoji 和世界坐标点
        protected string ProcessContent(MessageModel messageModel)
        {
            // Builds the display string for a message. Text is converted with ToDBC, replaced by
            // the stored translation when ShowTranslated is set on another player's message, then
            // given coordinate links and parsed for emoji codes. System messages become localized
            // strings, and any other type gives an empty string.
            if (messageModel == null)
            {
                return string.Empty;
            }

            if (messageModel.Message.ContentType == 0)
            {
                // A text message whose content JSON has no msg shows as an empty line.
                var content = (messageModel.ContentJson.msg ?? string.Empty).ToDBC();
                if (messageModel.ShowTranslated && !string.IsNullOrEmpty(messageModel.Message.TranslationLang))
                {
                    if (messageModel.Message.Uid != PlayerModel.PlayerData.Id.ToString())
                    {
                        content = messageModel.Message.TranslationLang.ToDBC();
                    }
                }

                // The copy menu gets this text, taken before coordinate markup and emoji parsing.
                _visibleContent = content;
                if (string.IsNullOrEmpty(content))
                {
                    return content;
                }

                // Matches "x,z" pairs with an optional space after the comma, such as "512,300" or
                // "512, 300".
                string pattern = @"\d+\,\s?\d+";
                Regex regex = new Regex(pattern);
                var isMatch = regex.IsMatch(content);
                var repalceStr = "<w={0}>";
                if (isMatch)
                {
                    Regex r = new Regex(pattern);
                    MatchCollection collection = r.Matches(content);
                    
                    List<string> remain = new List<string>();
                    for (int i = 0; i < collection.Count; i++)
                    {
                        var str = collection[i].Value;
                        var values = str.Split(',');
                        int x;
                        int.TryParse(values[0], out x);
                        
                        int z;
                        int.TryParse(values[1], out z);
                        var coord = new TileCoordinate
                        {
                            X = x,
                            Z = z
                        };

                        // Coordinates across the world border stay plain text. Each other pair is
                        // kept once, because Replace already changes every occurrence and a second
                        // pass would wrap it twice.
                        var crossWorld = WorldMapHelper.IsCrossBorder(coord);
                        
                        if (!crossWorld && !remain.Contains(str))
                        {
                            remain.Add(str);
                        }
                    }

                    foreach (var pos in remain)
                    {
                        // For example, "go to 12,34" becomes "go to <w=12,34>", which
                        // OnContentClick receives when clicked.
                        content = content.Replace(pos, string.Format(repalceStr,pos));
                    }
                }

                List<ChatExt.EmojiCode> emojiCodes;
                // Gives the final display text and the emoji codes that RefreshEmojElements
                // places.
                var ret = ChatExt.ParseContentEmoji(content, out emojiCodes);
                if (emojiCodes != null && emojiCodes.Count > 0)
                {
                    emojiCodes.ForEach(item => { _emojiCodes.Add(item); });
                }

                return ret;
            }
            else if (messageModel.Message.ContentType == 2)
            {
                //系统类型
                string context = string.Empty;
                // Without parameter values, gdsId is used as a plain localization key; otherwise
                // parsedVals fill its format.
                if (messageModel.ContentJson.paramValues == null || messageModel.ContentJson.paramValues.Length == 0)
                {
                    context = LangUtil.GetString(messageModel.ContentJson.gdsId);
                }
                else
                {
                    context = LangUtil.Format(messageModel.ContentJson.gdsId, messageModel.ContentJson.parsedVals);
                }

                return context;
            }

            return string.Empty;
        }

        // 长按触发操作
        public void OnItemLongClicked(LongClickableItem longClickedItem)
        {
            // Opens the copy, chat and report menu under OptFoucs, only for another player's text
            // message. Only one menu exists at a time: _operationBtns stays set until the menu's
            // destroy callback clears it, and then a later long press can open a new one.
            if (_messageModel == null)
            {
                return;
            }

            if (_messageModel.Message.ContentType != 0 || _messageModel.Message.Uid == PlayerModel.PlayerData.Id.ToString())
            {
                return;
            }

            if (_operationBtns == null)
            {
                _operationBtns = Utility.AddChildAsFirstSibling(OptPrefab, OptFoucs, CreateOptBtns);

                _operationBtns.SetData(_messageModel, _visibleContent, () =>
                {
                    EDebug.Log("------------ _operationBtns Destroyed");
                    _operationBtns = null;
                });

                // Moving OptFoucs to the end of its parent draws the menu above its sibling
                // elements.
                OptFoucs.SetAsLastSibling();
            }
        }

        /// <summary>
        /// Factory passed to AddChildAsFirstSibling; it ignores its argument and returns a new copy
        /// of OptPrefab.
        /// </summary>
        private OperationBtns CreateOptBtns(OperationBtns operationBtns)
        {
            var operationBtns1 = Instantiate(OptPrefab);

            return operationBtns1;
        }

        private static string _language = "en";
    }
}
