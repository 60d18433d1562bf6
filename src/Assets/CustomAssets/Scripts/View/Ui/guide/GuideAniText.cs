/*
 * Types out a series of localized texts one at a time with a DOTween typewriter effect, driven by
 * Btn clicks. A click while a text is still typing completes it at once. A click after it has
 * finished moves to the next code. After the last code, the guide window closes and the guide
 * advances.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniText : GuideAniBase
    {
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected Text Txt;
        [SerializeField]
        protected float WordTime = 0.06f;
        [SerializeField]
        protected string[] TextCodes; 

        private bool _isTxtEnd;
        private int _index;
        // Use this for initialization
        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
            _index = 0;
            StartShow();
        }

        void StartShow()
        {
            if (_index >= TextCodes.Length)
            {
                Utility.SafePostEvent(ForceGuideManager.CloseGuide);
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
                return;
            }
            _isTxtEnd = false;
            string text = LangUtil.GetString(TextCodes[_index]);
            // Duration scales with length; for example, a 20-character text at 0.06 s per
            // character takes 1.2 s.
            float time = text.Length*WordTime;
            Txt.text = string.Empty;
            // The true argument enables rich-text handling in DOText, and OnTextEnd marks the text
            // as complete.
            Txt.DOText(text, time,true).SetEase(Ease.Linear).OnComplete(OnTextEnd);
        }

        void OnBtnClick()
        {
            if (_isTxtEnd)
            {
                _index++;
                StartShow();
            }
            else
            {
                // Killing with complete set to true jumps the text to its full content. The flag
                // is set here as well, so the next click advances.
                Txt.DOKill(true);
                _isTxtEnd = true;
            }
        }

        void OnTextEnd()
        {
            _isTxtEnd = true;
        }
    }
}
