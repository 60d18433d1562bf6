/*
 * Draws the game's shared message UI: modal boxes, two kinds of timed tips, a reconnect mask and
 * stacking floating texts. MessageBoxView hands its handlers to MessageBoxManager in Awake and
 * draws each MessageBoxInfo it receives. The content section depends on MessageTypo, and only
 * buttons whose action is set are shown. Every button hides the box before raising its action. The
 * float tip and popup tip hide after two seconds. Each StackFloatingMessage scales in, floats,
 * fades and destroys itself. Older messages are pushed up by the height of each new one, and a
 * callback removes each message from the view's list when it is gone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;

/// <summary>
/// Runs one floating text through the states None, Scale, Floating and Stacking. Each stacking move
/// ends by returning the message to Floating.
/// </summary>
public class StackFloatingMessage : MonoBehaviour
{
    [SerializeField] protected Text Message;
    [SerializeField] protected float FloatingTime;
    [SerializeField] protected float StackingTime;
    [SerializeField] protected float FadeTime;
    /// <summary>
    /// Extra gap added to the text height, so that stacked messages do not touch.
    /// </summary>
    [SerializeField] protected float SpacePadding;

    //消失后的回调
    private Action<StackFloatingMessage> _notify;

    //描述状态的枚举
    public enum MessageState
    {
        None,
        Scale,
        Floating,
        Stacking
    }

    private MessageState _state;

    /// <summary>
    /// Floating runs again after every stacking move, so this flag lets the fade-and-destroy tween
    /// start only once per message.
    /// </summary>
    private bool _waitForFade;

    /// <summary>
    /// ShowStackingFloatMessage calls this right after Instantiate, before Start, so the text is
    /// already set when scaling begins. If no Text is passed, the first child Text is used.
    /// </summary>
    public void Init(Action<StackFloatingMessage> destroyNotify, string content, Text message = null)
    {
        _notify = destroyNotify;

        Message = message == null ? GetComponentInChildren<Text>() : message;
        Message.text = content;
    }

    //获取文本高度
    public float GetHeight()
    {
        // With a preferred height of 40 and a padding of 10, every older message moves up by 50.
        return Message.preferredHeight + SpacePadding;
    }

    //当有新消息进来让已存在的消息堆叠
    public void Stacking(float height)
    {
        switch (_state)
        {
            // A message that is still scaling in is set to full size at once and starts its fade
            // timer before it is moved.
            case MessageState.Scale:
                Message.DOKill();
                Message.rectTransform.localScale = Vector3.one;
                Floating();
                // Blendable moves add up, so a message pushed by two quick arrivals moves by the
                // sum of both heights.
                Message.rectTransform.DOBlendableLocalMoveBy(
                        new Vector3(0.0f, height, 0.0f), StackingTime).OnComplete(
                    Floating);
                break;

            case MessageState.Floating:
            case MessageState.Stacking:
                Message.rectTransform.DOBlendableLocalMoveBy(
                    new Vector3(0.0f, height, 0.0f), StackingTime).OnComplete(
                    Floating);
                break;

            // A message whose Start has not run is still None; it is logged and not moved.
            default:
                EDebug.Log("Error Stacking State : " + _state);
                return;
        }

        _state = MessageState.Stacking;
    }

    void Start()
    {
        _state = MessageState.None;
        _waitForFade = false;
        Scale();
    }

    //字体放大阶段
    private void Scale()
    {
        _state = MessageState.Scale;
        Message.rectTransform.localScale = Vector3.zero;
        // The message grows from zero to full size over StackingTime, with OutBack overshooting
        // slightly, and then switches to Floating.
        Message.rectTransform.DOScale(Vector3.one, StackingTime).SetEase(Ease.OutBack).OnComplete(Floating);
    }

    //字体漂浮缓慢平移上升阶段
    private void Floating()
    {
        _state = MessageState.Floating;
        if (!_waitForFade)
        {
            // The message stays for FloatingTime, then fades over FadeTime. For example, 1.5 and
            // 0.5 remove it 2 seconds after floating begins.
            Message.DOFade(0, FadeTime).SetDelay(FloatingTime).
                OnComplete(Destroy);
            _waitForFade = true;
        }
    }

    //消失
    void Destroy()
    {
        // The owner is notified first, so its list drops this message before the object is
        // destroyed.
        if (_notify != null)
        {
            _notify(this);
        }

        // Message can be a Text passed to Init from elsewhere, so its object is destroyed as well
        // as this one.
        Destroy(Message.gameObject);
        Destroy(gameObject);
    }
}

namespace Assets.CustomAssets.Scripts.View.Ui.MessageBox
{
    public class MessageBoxView : MonoBehaviour
    {
        [SerializeField]
        protected GameObject ReconnectiongMask;

        [SerializeField]
        protected Image ReconnectiongBg;

        [SerializeField]
        protected Text MessageTitleText;

        [SerializeField]
        protected Text MessageContentText;

        [SerializeField]
        protected GameObject ConfirmButtonBox;

        [SerializeField]
        protected GameObject UseButtonBox;

        [SerializeField]
        protected GameObject CancelButtonBox;

        [SerializeField]
        protected GameObject CostButtonBox;

        [SerializeField]
        protected Button UseButton;

        [SerializeField]
        protected Button CancelButton;

        [SerializeField]
        protected Button CostButton;

        [SerializeField]
        protected Button ConfirmButton;

        [SerializeField]
        protected Image CostIcon;

        [SerializeField]
        protected Text CostNumText;

        [SerializeField]
        protected Text CostButtonText;

        [SerializeField]
        protected Text UseButtonText;

        [SerializeField]
        protected GameObject TitleBar;

        [SerializeField]
        protected GameObject SimpleCorners;

        [SerializeField]
        protected Button BackGroundButton;

        [SerializeField]
        protected GameObject BoxView;

        [SerializeField]
        protected GameObject Contents;

        [SerializeField]
        protected GameObject ItemBoxView;

        [SerializeField]
        protected GameObject OtherItemHead;

        [SerializeField]
        protected ItemRectForDailyItem ItemHead;

        [SerializeField]
        protected Image OtherItemIcon;

        [SerializeField]
        protected Text ItemName;

        [SerializeField]
        protected Text ItemDes;

        [SerializeField]
        protected GameObject FloatView;

        [SerializeField]
        protected Text FloatTipText;

        [SerializeField]
        protected GameObject PopupTipView;

        [SerializeField]
        protected Text PopupTipText;

        [SerializeField]
        protected GameObject StackFloatingMessageSlot;

        [SerializeField]
        protected GameObject StackFloatingMessagePrefab;

        [SerializeField]
        [Header("报错时间")]
        protected Text ErrorTime;

        /// <summary>
        /// Copied from MessageInfo.ConfirnAction in Refresh and invoked by the confirm button;
        /// being static, it is shared by every instance.
        /// </summary>
        private static Action _confirmAction;

        /// <summary>
        /// Set by ShowMessage. The background, cancel and cost handlers read it, so they expect a
        /// box to have been shown first.
        /// </summary>
        public MessageBoxInfo MessageInfo;

        /// <summary>
        /// Kept so that a new tip can stop the pending hide of the previous tip.
        /// </summary>
        private IEnumerator _hideFloatTipEnumerator;
        private MessageTipType _MessageTayp;

        private IEnumerator _hidePopupTipEnumerator;

        /// <summary>
        /// Messages still on screen. Each one removes itself through ClearStackingMessage when it
        /// is destroyed.
        /// </summary>
        private List<StackFloatingMessage> _stackMessageList = new List<StackFloatingMessage>();


        protected void Awake()
        {
            // The handlers are passed by position, so their order must match the parameters of
            // SetHandleFun.
            MessageBoxManager.Instance.SetHandleFun(ShowFloatTip, ShowMessage, HideBox, ShowReconnectiongMask, ShowStackingFloatMessage, LodingBgCanClick, ShowPopupTip);

        }

        private bool ShowReconnectiongMask(bool show)
        {
            ReconnectiongMask.SetActive(show);
            return true;
        }

        private bool LodingBgCanClick(bool value)
        {
            // The background is optional, so it is toggled only when it is assigned.
            if (ReconnectiongBg != null)
            {
                ReconnectiongBg.gameObject.SetActive(value);
            }
            return true;
        }

        public bool ShowMessage(MessageBoxInfo messageInfo)
        {
            if (MessageBoxManager.Instance.IsUpdateApp)
            {
                // While IsUpdateApp is set, the box is moved to the last sibling so that it draws
                // over the other children.
                BoxView.transform.SetAsLastSibling();
            }

            MessageInfo = messageInfo;
            BoxView.SetActive(true);

            // With more than one popup open, or the forced guide showing, the dimming is lighter
            // (alpha 200/255) than in the normal case (240/255).
            if (CODWindowManager.Instance.GetPopupCount() > 1 || CODWindowManager.Instance.GetWindowByName(UiViewEnum.ForceGuideView.ToString()) != null)
            {
                BackGroundButton.GetComponent<Image>().color = new Color(0, 0, 0, 200.0f / 255);
            }
            else
            {
                BackGroundButton.GetComponent<Image>().color = new Color(0, 0, 0, 240.0f / 255);
            }
            Refresh();
            // IsSample hides the title bar; Refresh has already set its text.
            TitleBar.SetActive(!messageInfo.IsSample);
            MessageBoxManager.Instance.isBoxShow = true;

            return true;
        }

        public bool ShowFloatTip(string tip)
        {
            FloatView.SetActive(true);
            FloatTipText.text = tip;

            if (_hideFloatTipEnumerator != null)
            {
                // Restarting the timer gives every new tip a full two seconds. Tips at 0 s and 1.5
                // s hide at 3.5 s, not at 2 s.
                StopCoroutine(_hideFloatTipEnumerator);
            }
            _hideFloatTipEnumerator = HideFloatTip();
            StartCoroutine(_hideFloatTipEnumerator);
            return true;
        }

        public bool ShowPopupTip(string tip)
        {
            PopupTipView.SetActive(true);
            PopupTipText.text = tip;

            if (_hidePopupTipEnumerator != null)
            {
                StopCoroutine(_hidePopupTipEnumerator);
            }
            _hidePopupTipEnumerator = HidePopupTip();
            StartCoroutine(_hidePopupTipEnumerator);
            return true;
        }


        public void ShowStackingFloatMessage(string content)
        {
            GameObject go = Instantiate(StackFloatingMessagePrefab, StackFloatingMessageSlot.transform);
            StackFloatingMessage message = go.GetComponent<StackFloatingMessage>();
            message.Init(ClearStackingMessage, content);

            // Every existing message moves up by the new message's height. The new one is added to
            // the list afterwards, so it does not move itself.
            float moveHeight = message.GetHeight();
            foreach (StackFloatingMessage item in _stackMessageList)
            {
                item.Stacking(moveHeight);
            }
            _stackMessageList.Add(message);
        }

        private void ClearStackingMessage(StackFloatingMessage message)
        {
            _stackMessageList.Remove(message);
        }

        public bool HideBox()
        {
            // Every content section is switched off, so the next Refresh enables only the one for
            // its tip type.
            Contents.gameObject.SetActive(false);
            ItemBoxView.gameObject.SetActive(false);
            BoxView.SetActive(false);
            ItemHead.gameObject.SetActive(false);
            OtherItemHead.gameObject.SetActive(false);
            MessageBoxManager.Instance.isBoxShow = false;
            return true;
        }

        private void SetCommonTipData()
        {
            Contents.gameObject.SetActive(true);
            MessageContentText.text = MessageInfo.Contents;
        }

        private void SetItemTipData()
        {
            ItemBoxView.gameObject.SetActive(true);
            ItemHead.gameObject.SetActive(true);
            ItemName.text = string.Empty;
            ItemDes.text = string.Empty;
        }

        private void SetOtherItemTipData()
        {
            ItemBoxView.gameObject.SetActive(true);
            OtherItemHead.gameObject.SetActive(true);
            OtherItemIcon.sprite = CODUtil.GetSpriteByName(MessageInfo.IconName);
            ItemName.text = MessageInfo.Name;
            ItemDes.text = MessageInfo.Contents;
        }

        private void Refresh()
        {
            // ItemLikeTips and BuyItemTips share one layout. A type not listed here shows no
            // content section.
            switch (MessageInfo.MessageTypo)
            {

                case MessageTipType.CommonTips:
                    SetCommonTipData();
                    break;
                case MessageTipType.ItemTips:
                    SetItemTipData();
                    break;
                case MessageTipType.ItemLikeTips:
                    SetOtherItemTipData();
                    break;
                case MessageTipType.BuyItemTips:
                    SetOtherItemTipData();
                    break;
            }

            string title = MessageInfo.Title != string.Empty ? MessageInfo.Title : LangUtil.GetString(string.Empty);
            MessageTitleText.text = title;

            // A default confirm label is used when ConfirmText is null or empty.
            string confimText = LangUtil.GetString("UI_Common_Confrim");
            if (!string.IsNullOrEmpty(MessageInfo.ConfirmText))
            {
                confimText = MessageInfo.ConfirmText;
            }

            ConfirmButton.GetComponentInChildren<Text>().text = confimText;
            CancelButton.GetComponentInChildren<Text>().text = MessageInfo.CancelText;
            UseButton.GetComponentInChildren<Text>().text = MessageInfo.ConfirmText2;

            _confirmAction = MessageInfo.ConfirnAction;

            // A button is shown only when its action is set. A box with no actions has no buttons,
            // and only the background or back action can close it.
            CancelButtonBox.gameObject.SetActive(MessageInfo.CancelAction != null);
            CostButtonBox.gameObject.SetActive(MessageInfo.CostAciton != null);
            ConfirmButtonBox.gameObject.SetActive(MessageInfo.ConfirnAction != null);
            UseButtonBox.gameObject.SetActive(MessageInfo.ConfirmAction2 != null);

            // A cost of zero or less shows the "free" label and leaves the previous icon in place.
            if (MessageInfo.CostValue > 0)
            {
                CostIcon.sprite = CODUtil.GetResIconSpriteByType(MessageInfo.CostType);
                CostNumText.text = MessageInfo.CostValue.ToString();
            }
            else
            {
                CostNumText.text = LangUtil.GetString("UI_Button_Free");
            }

            CostButtonText.text = MessageInfo.CostBtnText;

            if (MessageInfo.ErrorTime != string.Empty)
            {
                ErrorTime.text = MessageInfo.ErrorTime;
            }
            else
            {
                ErrorTime.text = string.Empty;
            }
        }

        /// <summary>
        /// Button and static event handlers are removed in OnDisable. Without that, the static
        /// events would keep calling a disabled view, and re-enabling it would register them twice.
        /// </summary>
        protected void OnEnable()
        {
            ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
            UseButton.onClick.AddListener(OnConfirmButton2Click);
            BackGroundButton.onClick.AddListener(OnBackGroundButtonClick);
            CancelButton.onClick.AddListener(OnCancelButtonClick);
            CostButton.onClick.AddListener(OnCostButtonClick);

            EventHelper.OnRestartGame += OnRestartGame;
            SceneLoadManager.LoadSceneCompleteAction += OnSceneChange;

            MessageBoxManager.MessageBoxBackAction += OnBackGroundButtonClick;
        }

        protected void OnDisable()
        {
            ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
            UseButton.onClick.RemoveListener(OnConfirmButton2Click);
            BackGroundButton.onClick.RemoveListener(OnBackGroundButtonClick);
            CancelButton.onClick.RemoveListener(OnCancelButtonClick);
            CostButton.onClick.RemoveListener(OnCostButtonClick);

            EventHelper.OnRestartGame -= OnRestartGame;

            SceneLoadManager.LoadSceneCompleteAction -= OnSceneChange;

            MessageBoxManager.MessageBoxBackAction -= OnBackGroundButtonClick;
        }

        private void OnSceneChange(string sceneName)
        {
            // When the loading scene finishes loading, the whole view moves to the last sibling so
            // that it stays on top.
            if (sceneName == "LoadingScene")
            {
                transform.SetAsLastSibling();
            }
        }

        private void OnRestartGame()
        {
            HideBox();
        }

        private void OnBackGroundButtonClick()
        {
            // DontClose blocks both a background tap and MessageBoxBackAction. The cancel action
            // then does not run either.
            if (!MessageInfo.DontClose)
            {
                HideBox();
                if (MessageInfo.CancelAction != null)
                {
                    Utility.SafePostEvent(MessageInfo.CancelAction);
                }
            }
        }

        private void OnConfirmButton2Click()
        {
            // The box is hidden before the action runs, so an action that opens another message
            // box is not hidden right afterwards.
            HideBox();
            if (MessageInfo != null && MessageInfo.ConfirmAction2 != null)
            {
                Utility.SafePostEvent(MessageInfo.ConfirmAction2);
            }
        }

        private void OnConfirmButtonClick()
        {
            HideBox();
            // The action comes from the static copy made in Refresh, not from the current
            // MessageInfo.
            if (_confirmAction != null)
            {
                Utility.SafePostEvent(_confirmAction);
            }
        }

        private void OnCancelButtonClick()
        {
            HideBox();
            if (MessageInfo.CancelAction != null)
            {
                Utility.SafePostEvent(MessageInfo.CancelAction);
            }
        }


        IEnumerator HideFloatTip()
        {
            yield return new WaitForSeconds(2f);
            FloatView.SetActive(false);
        }

        IEnumerator HidePopupTip()
        {
            yield return new WaitForSeconds(2f);
            PopupTipView.SetActive(false);
        }

        private void OnCostButtonClick()
        {
            HideBox();
            if (MessageInfo.CostAciton != null)
            {
                Utility.SafePostEvent(MessageInfo.CostAciton);
            }
        }

    }
}
