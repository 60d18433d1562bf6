/*
 * Shows one localized guide line, either at once or typed out by a DOTween text tween that posts
 * the shared AniCom action when it finishes.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using DG.Tweening;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class ForceGuideDialogueRect : MonoBehaviour
    {
        /// <summary>
        /// Static, so it is shared by all instances, and any rect that finishes typing posts it.
        /// </summary>
        public static Action AniCom;
        [SerializeField]
        protected Text Txt;

        public void SetContent(string value, bool isTypeAni,float speed)
        {
            if (isTypeAni)
            {
                string content = LangUtil.GetString(value);
                Txt.text = string.Empty;
                // Duration scales with length: 25 characters at 0.04 gives 1 second, and the
                // linear ease keeps the typing pace even.
                Txt.DOText(content, content.Length * speed).SetEase(Ease.Linear).OnComplete(OnAniComplete);
            }
            else
            {
                Txt.text = LangUtil.GetString(value);
            }
        }

        private void OnAniComplete()
        {
            if (AniCom != null)
                Utility.SafePostEvent(AniCom);
        }

        public void StopAni()
        {
            // Completing with callbacks jumps to the full text and still runs OnAniComplete, so
            // AniCom is posted even when typing is skipped.
            Txt.DOComplete(true);
        }
    }
}
