/*
 * Drives a consent window that switches between five panels according to ModelView.viewType: the
 * consent step, the short policy, the full policy, the terms, and a decline confirmation. A stack
 * of earlier panel types holds the navigation history. ShowView pushes the current type before
 * switching, and ShowPopView and OnBtnClose pop back, so Escape and the close and decline buttons
 * all move through the same history. Policy and terms text is loaded from localized,
 * platform-suffixed keys the first time its panel is shown, and long text is split into several
 * copies of the text component. Links inside the full policy scroll its list to a matching anchor
 * or reset it to the top.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// 隐私条款相关页面
    /// </summary>
    public class PrivacyAgreementView : Window<PrivacyAgreementModelView>
    {
        /// <summary>
        /// Shown on every panel except the consent step and the decline confirmation. Its click
        /// goes through OnBtnClose, which either pops the history or closes the window.
        /// </summary>
        [SerializeField]
        protected Button _btnClose;
        /// <summary>
        /// 确定 按钮
        /// </summary>
        [SerializeField]
        protected Button _btnOk;
        /// <summary>
        /// On the decline panel, quits the application through OnDeclineClose.
        /// </summary>
        [SerializeField]
        protected Button _btnDeclineClose;
        /// <summary>
        /// On the decline panel, returns through OnBtnClose to the panel that was showing before.
        /// </summary>
        [SerializeField]
        protected Button _btnDeclineOk;

        /// <summary>
        /// 同意隐私阶段
        /// </summary>
        [SerializeField]
        protected Transform _groupPrivacy;
        [SerializeField]
        protected Text _groupPrivacy_txt;
        [SerializeField]
        protected Button _groupPrivacy_btn_privacy;
        /// <summary>
        /// Both toggles must be on for _btnOk to be interactable, and Refresh turns both back on
        /// each time it runs.
        /// </summary>
        [SerializeField]
        protected Toggle _groupPrivacy_tog_privacy;
        [SerializeField]
        protected Button _groupPrivacy_btn_terms;
        [SerializeField]
        protected Toggle _groupPrivacy_tog_terms;


        /// <summary>
        /// 查看隐私政策
        /// </summary>
        [SerializeField]
        protected Transform _groupPrivacyShort;
        [SerializeField]
        protected Text _groupPrivacyShort_txt;
        [SerializeField]
        protected Button _groupPrivacyShort_btn_full;
        [SerializeField]
        protected Button _groupPrivacyShort_btn_logo;

        /// <summary>
        /// 查看完整的隐私政策
        /// </summary>
        [SerializeField]
        protected Transform _groupPrivacyAll;
        [SerializeField]
        protected ScrollRect _groupPrivacyAll_scroll;
        /// <summary>
        /// Header above the policy text; OnPrivacyAllContentClick adds its height to every anchor
        /// scroll offset.
        /// </summary>
        [SerializeField]
        protected RectTransform _groupPrivacyAll_TxtUpImg;
        /// <summary>
        /// Template for the full policy. When the text is longer than 10000 characters, it is
        /// cloned into chunk copies and then hidden.
        /// </summary>
        [SerializeField]
        protected HyperlinkText _groupPrivacyAll_txt;
        [SerializeField]
        protected Button _groupPrivacyAll_btn_logo;

        /// <summary>
        /// 查看条款
        /// </summary>
        [SerializeField]
        protected Transform _groupTerms;
        [SerializeField]
        protected ScrollRect _groupTerms_scroll;
        [SerializeField]
        protected Text _groupTerms_txt;

        /// <summary>
        /// 不确定 按钮
        /// </summary>
        [SerializeField]
        protected Button _groupPrivacy_btn_decline;
        [SerializeField]
        protected Transform _groupDecline;

        /// <summary>
        /// Each flag is set once its panel's text has been loaded, so later visits to that panel
        /// skip the reload.
        /// </summary>
        private bool _isInitShort;
        private bool _isInitAll;
        private bool _isInitTerms;

        /// <summary>
        /// Every text component of the full policy: the original added in Start, then any chunk
        /// copies from InitPrivacyAll, in display order. The scroll offset sum in
        /// OnPrivacyAllContentClick depends on that order.
        /// </summary>
        private List<HyperlinkText> _heyperLinkArr = new List<HyperlinkText>();

        /// <summary>
        /// History of earlier panel types, stored boxed and cast back on pop. When it is empty, the
        /// current panel is the one the window opened with.
        /// </summary>
        private Stack _lastViewType = new Stack();

        /// <summary>
        /// Rebuilds the panel for the current viewType, then resets both consent toggles to on, so
        /// OK starts enabled.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
            _groupPrivacy_tog_privacy.isOn = true;
            _groupPrivacy_tog_terms.isOn = true;
            UpdateBtnOK();

            if (ModelView.viewType == PrivacyAgreementViewType.FirstStep)
            {
                try
                {
                    // The index is read before reparenting. SetParent then adds the window as the
                    // last child, and moving it to this index places it just before the child that
                    // was last. For example, with 4 children the window goes to index 3 and the
                    // old last child becomes index 4.
                    int index = transform.parent.parent.parent.childCount - 1;//loadingview
                    transform.SetParent(transform.parent.parent.parent);
                    transform.SetSiblingIndex(index);
                }
                catch (System.Exception e)
                {
                    EDebug.Log(e.ToString());
                    // If the ancestor chain is too short or reparenting throws, the window is
                    // moved to the end of its current siblings instead.
                    transform.SetAsLastSibling();
                }
            }
        }

        // Use this for initialization
        void Start()
        {
            // Button and toggle listeners are wired once here. The full policy's link listeners
            // are handled separately in OnEnable, OnDisable and InitPrivacyAll.
            _btnClose.onClick.AddListener(OnBtnClose);
            _btnOk.onClick.AddListener(OnBtnOk);
            _btnDeclineOk.onClick.AddListener(OnBtnClose);
            _btnDeclineClose.onClick.AddListener(OnDeclineClose);

            _groupPrivacyShort_btn_full.onClick.AddListener(OnGroupPrivacyShortBtnFull);
            _groupPrivacy_btn_privacy.onClick.AddListener(OnGroupPrivacyBtnPrivacy);

            _groupPrivacy_btn_terms.onClick.AddListener(OnGroupPrivacyBtnTerms);
            _groupPrivacy_btn_decline.onClick.AddListener(OnGroupPrivacyBtnDecline);

            _groupPrivacyShort_btn_logo.onClick.AddListener(OnPrivacyLogo);
            _groupPrivacyAll_btn_logo.onClick.AddListener(OnPrivacyLogo);

            _groupPrivacy_tog_privacy.onValueChanged.AddListener(OnPrivacyToggleChange);
            _groupPrivacy_tog_terms.onValueChanged.AddListener(OnTermsToggleChange);
            _groupPrivacyAll_txt.HyperTxtColor = "#00FFFFFF";
            // The original text becomes the first entry, ahead of any chunk copies.
            _heyperLinkArr.Add(_groupPrivacyAll_txt);
        }
        void OnEnable()
        {
            // Links exist only after the full policy has been built, so nothing is attached before
            // then.
            if (_isInitAll)
            {
                foreach (HyperlinkText link in _heyperLinkArr)
                {
                    link.onHrefClick.AddListener(OnPrivacyAllContentClick);
                }
            }
        }
        /// <summary>
        /// Link listeners are removed here and added again in OnEnable once the full policy has
        /// been built.
        /// </summary>
        void OnDisable()
        {
            foreach (HyperlinkText link in _heyperLinkArr)
            {
                link.onHrefClick.RemoveListener(OnPrivacyAllContentClick);
            }
        }
        // Update is called once per frame
        void Update()
        {
            // Escape on the consent step cannot dismiss it and opens the decline confirmation
            // instead; on every other panel it acts like the close button.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                switch (ModelView.viewType)
                {
                    case PrivacyAgreementViewType.FirstStep:
                        //尝试屏蔽退出，直接进入退出确认
                        ShowView(PrivacyAgreementViewType.DeclineConfirm);
                        break;
                    case PrivacyAgreementViewType.ShotPrivacy:
                    case PrivacyAgreementViewType.AllPrivacy:
                    case PrivacyAgreementViewType.TermsOfUse:
                    case PrivacyAgreementViewType.DeclineConfirm:
                        OnBtnClose();
                        break;
                }
            }
        }

        void UpdateView()
        {
            // All five panels are hidden first, and only the one for viewType is shown again,
            // loading its text on first display. The visibility of the close, OK and decline
            // buttons also follows the type.
            _groupPrivacy.gameObject.SetActive(false);
            _groupPrivacyShort.gameObject.SetActive(false);
            _groupPrivacyAll.gameObject.SetActive(false);
            _groupTerms.gameObject.SetActive(false);
            _groupDecline.gameObject.SetActive(false);

            _btnClose.gameObject.SetActive(ModelView.viewType != PrivacyAgreementViewType.FirstStep);
            _btnOk.gameObject.SetActive(ModelView.viewType == PrivacyAgreementViewType.FirstStep);
            _groupPrivacy_btn_decline.gameObject.SetActive(ModelView.viewType == PrivacyAgreementViewType.FirstStep);
            switch (ModelView.viewType)
            {
                case PrivacyAgreementViewType.FirstStep:
                    _groupPrivacy.gameObject.SetActive(true);
                    break;
                case PrivacyAgreementViewType.ShotPrivacy:
                    InitPrivacyShort();
                    _groupPrivacyShort.gameObject.SetActive(true);
                    break;
                case PrivacyAgreementViewType.AllPrivacy:
                    InitPrivacyAll();
                    _groupPrivacyAll.gameObject.SetActive(true);
                    break;
                case PrivacyAgreementViewType.TermsOfUse:
                    InitTerms();
                    _groupTerms.gameObject.SetActive(true);
                    break;
                case PrivacyAgreementViewType.DeclineConfirm:
                    // The decline panel hides both top buttons, leaving only its own two buttons
                    // as ways out.
                    _btnClose.gameObject.SetActive(false);
                    _btnOk.gameObject.SetActive(false);
                    _groupDecline.gameObject.SetActive(true);
                    break;
            }
        }
        void ShowPopView()
        {
            // With an empty history nothing changes.
            if (_lastViewType.Count > 0)
            {
                ModelView.viewType = (PrivacyAgreementViewType)this._lastViewType.Pop();
                UpdateView();
            }
        }
        void ShowView(PrivacyAgreementViewType allPrivacy)
        {
            // Pushing before switching lets OnBtnClose return here. For example, consent, then
            // short, then full leaves the stack holding consent and short, and two closes walk
            // back to the consent step.
            _lastViewType.Push(ModelView.viewType);
            ModelView.viewType = allPrivacy;
            UpdateView();
        }

        void OnPrivacyAllContentClick(string tag,string val)
        {
            EDebug.Log("[gk] tag=" +tag +";val="+val);
            // Tags starting with p jump to an anchor. val is matched as a substring of each link
            // name, and the scroll target is the largest y among the boxes of the matching links.
            if (tag.StartsWith("p"))
            {
                EDebug.Log("[gk] 跳到 " + val);
                float topHeight = 0;
                float posY = 0;
                for (int idx = 0, count = _heyperLinkArr.Count; idx < count; idx++)
                {
                    var hrefTxt = _heyperLinkArr[idx];
                    if (!hrefTxt.gameObject.activeSelf)
                        continue;
                    var herfInfos = hrefTxt.GetHerfInfos();
                    foreach (var herfInfo in herfInfos)
                    {

                        if (herfInfo.name.Contains(val))
                        {
                            EDebug.Log("name=" + herfInfo.name + ";tag="+herfInfo.tag);
                            foreach (var box in herfInfo.boxes)
                            {
                                EDebug.Log("box:" + box.position+";size"+box.size+";top="+posY);
                                // Example: a box at y -350 with height 30 in a chunk that follows
                                // a 2000-tall chunk gives 350 - 30 + 2000 = 2320.
                                float y = Mathf.Abs(box.position.y) - box.size.y + posY;
                                if (y > topHeight)
                                    topHeight = y;
                            }
                        }
                    }
                    posY += hrefTxt.rectTransform.sizeDelta.y;
                }
                // The header sits above the text, so its height is added: 2320 with a 120-tall
                // header moves the content to y 2440.
                topHeight += _groupPrivacyAll_TxtUpImg.rect.height;
                _groupPrivacyAll_scroll.content.transform.localPosition = new Vector3(0, topHeight, 0);
            }
            else if (tag.StartsWith("top"))
            {
                // Tags starting with top scroll back to the start of the list.
                _groupPrivacyAll_scroll.content.transform.localPosition = new Vector3(0, 0, 0);
            }
            else if(tag.StartsWith("ibm")){
                // A third tag prefix opens a fixed external page in the browser.
                Application.OpenURL("https://www.ibm.com/privacy/details/us/en/privacy_shield.html");
            }
        }

        void OnPrivacyLogo()
        {
            // Both logo buttons open the same fixed external page.
            Application.OpenURL("http://www.esrb.org/confirm/zalvevex-confirmation.aspx");
        }

        void UpdateBtnOK()
        {
            _btnOk.interactable = _groupPrivacy_tog_privacy.isOn && _groupPrivacy_tog_terms.isOn;
        }

        void OnDeclineClose()
        {
            EDebug.Log("==== Decline close");
            Utility.ApplicationQuit();
        }
        void OnBtnClose()
        {
            // The short policy and the terms with no history were the window's opening panel, so
            // closing them closes the window. From any other panel, close steps back one entry.
            // With an empty history on the consent, full or decline panel, it does nothing.
            if (_lastViewType.Count == 0
                && (ModelView.viewType == PrivacyAgreementViewType.ShotPrivacy
                || ModelView.viewType == PrivacyAgreementViewType.TermsOfUse
                ))
                Close(WindowAni.CloseAniNone);
            else
                ShowPopView();
        }
        void OnBtnOk()
        {
            // OK acts only on the consent step, where it posts the agreement event and then
            // closes.
            if (ModelView.viewType == PrivacyAgreementViewType.FirstStep)
            {
                Utility.SafePostEvent(EventHelper.OnPrivacyAgreement);

                Close(WindowAni.CloseAniNone);
            }
        }
        void OnGroupPrivacyShortBtnFull()
        {
            ShowView(PrivacyAgreementViewType.AllPrivacy);
        }
        void OnGroupPrivacyBtnPrivacy()
        {
            ShowView(PrivacyAgreementViewType.ShotPrivacy);
        }
        void OnGroupPrivacyBtnTerms()
        {
            ShowView(PrivacyAgreementViewType.TermsOfUse);
        }
        void OnGroupPrivacyBtnDecline()
        {
            ShowView(PrivacyAgreementViewType.DeclineConfirm);
        }
        void OnPrivacyToggleChange(bool arg0)
        {
            UpdateBtnOK();
        }
        void OnTermsToggleChange(bool arg0)
        {
            UpdateBtnOK();
        }

        string GetPlatformString(string str)
        {
            string res = str;
            // Any platform other than iPhone, the editor included, gets the _and suffix; for
            // example, privacy_policy_full becomes privacy_policy_full_and.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                res = string.Format("{0}_ios", str);
            }
            else
            {
                res = string.Format("{0}_and", str);
            }
            return res;
        }

        string GetString(string str)
        {
            string res = GetPlatformString(str);
            string lang_str = LangUtil.GetString(res);
            // A result that is empty or equal to the suffixed key itself is treated as missing,
            // and the plain key is looked up instead.
            if (lang_str == string.Empty || lang_str.Equals(res))
            {
                lang_str = LangUtil.GetString(str);
            }
            return lang_str;
        }

        void InitPrivacyShort()
        {
            if (_isInitShort)
                return;
            string strTxt = GetString("privacy_policy_short");
            _groupPrivacyShort_txt.text = strTxt;
            _isInitShort = true;
        }
        void InitPrivacyAll()
        {
            if (_isInitAll)
                return;
            string strTxt = GetString("privacy_policy_full");
            // Text up to 10000 characters goes into the original component, whose link listener is
            // added right here; longer text is split into copies.
            int total = strTxt.Length;
            int unit = 10000;
            if (total <= unit)
            {
                _groupPrivacyAll_txt.text = strTxt;
                _groupPrivacyAll_txt.onHrefClick.AddListener(OnPrivacyAllContentClick);
            }
            else
            {
                // Each chunk is at least 10000 characters and runs up to the next newline at or
                // after its end index. The chunk stops before that newline, which then starts the
                // next chunk. For example, 25000 characters with newlines at 10003 and 20010 give
                // chunks of 10003, 10007 and 4990 characters. Once end reaches total, the
                // remaining stretch is taken whole.
                int start = 0;
                int end = unit;

                while (start < total)
                {
                    if (end >= total)
                    {
                        var txt = GameObject.Instantiate(_groupPrivacyAll_txt);
                        txt.text = strTxt.Substring(start);
                        _heyperLinkArr.Add(txt);
                        Utility.setChildSibling(txt.transform, _groupPrivacyAll_scroll.content);
                        break;
                    }
                    else if (strTxt[end] == '\n')
                    {
                        int subCount = end - start;
                        var txt = GameObject.Instantiate(_groupPrivacyAll_txt);
                        txt.text = strTxt.Substring(start, subCount);
                        _heyperLinkArr.Add(txt);
                        Utility.setChildSibling(txt.transform, _groupPrivacyAll_scroll.content);
                        start += subCount;
                        end = start + unit;
                    }
                    else
                    {
                        end++;
                    }
                }
                // Listeners go to every entry, the hidden original included.
                foreach (HyperlinkText link in _heyperLinkArr)
                {
                    EDebug.Log("_heyperLinkArr" + _heyperLinkArr.Count);
                    link.onHrefClick.AddListener(OnPrivacyAllContentClick);
                }
                // Once split, the original is hidden and only the copies show the text.
                _groupPrivacyAll_txt.gameObject.SetActive(false);
            }
            _isInitAll = true;
        }
        void InitTerms()
        {
            if (_isInitTerms)
                return;
            // The terms are two localized parts joined together, then split the same way as the
            // full policy. The copies are not added to the link list, so the terms take no part in
            // link handling.
            string strTxt = GetString("terms_of_service_1") + GetString("terms_of_service_2");
            int total = strTxt.Length;
            int unit = 10000;
            if (total <= unit)
            {
                _groupTerms_txt.text = strTxt;
            }
            else
            {
                int start = 0;
                int end = unit;

                while (start < total)
                {
                    if (end >= total)
                    {
                        var txt = GameObject.Instantiate(_groupTerms_txt);
                        txt.text = strTxt.Substring(start);
                        Utility.setChildSibling(txt.transform, _groupTerms_scroll.content);
                        break;
                    }
                    else if (strTxt[end] == '\n')
                    {
                        int subCount = end - start;
                        var txt = GameObject.Instantiate(_groupTerms_txt);
                        txt.text = strTxt.Substring(start, subCount);
                        Utility.setChildSibling(txt.transform, _groupTerms_scroll.content);
                        start += subCount;
                        end = start + unit;
                    }
                    else
                    {
                        end++;
                    }
                }
                _groupTerms_txt.gameObject.SetActive(false);
            }
            _isInitTerms = true;
        }
    }
}
