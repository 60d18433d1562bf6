/*
 * Advances the forced guide when Btn is clicked, closing the guide window first. A click less than
 * 0.5 seconds after the previous accepted click is ignored.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniNormal : GuideAniBase
    {
        [SerializeField]
        protected Button Btn;

        private float _clicktime;
        // Use this for initialization
        private void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        void OnBtnClick()
        {
            // For example, with a click accepted at 10.0 s, a click at 10.3 s is dropped and one
            // at 10.6 s goes through. Because _clicktime starts at 0, clicks in the first
            // half-second of play are also dropped.
            if (Time.time - _clicktime < 0.5)
            {
                return;
            }
            _clicktime = Time.time;
            Utility.SafePostEvent(ForceGuideManager.CloseGuide);
            Singleton<ForceGuideManager>.Instance.DoNextGuide();
        }
    }
}
