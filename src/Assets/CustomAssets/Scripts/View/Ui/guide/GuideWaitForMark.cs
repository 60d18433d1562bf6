/*
 * Polls ForceGuideManager every frame for a click reported under MarkName and advances the guide
 * when one is found. This lets a guide step be passed by a mark raised elsewhere.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideWaitForMark : GuideAniBase
    {
        [SerializeField]
        [Header("等待标记，如果标记触发，则自动跳过")]
        protected string MarkName;

        void Update()
        {
            // With no mark name the check is skipped, so this component never advances the guide.
            if (string.IsNullOrEmpty(MarkName))
            {
                return;
            }
            if (Singleton<ForceGuideManager>.Instance.CheckBtnClick(MarkName))
            {
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
            }
        }
    }
}
