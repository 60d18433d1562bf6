/*
 * Holds a guide mark name that is reported to ForceGuideManager only when MarkOn is called, never
 * by input alone. SetMarkName changes which name later MarkOn calls report.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// 特殊标记，新手监听不会自动触发，目前是在战斗界面用到的
    /// </summary>
    public class GuideSpecialMarkSet : MonoBehaviour
    {
        [SerializeField]
        [Header("新手的特殊标记，不会自动触发")]
        protected string MarkName;


        public void MarkOn()
        {
            // Uses the same click-reporting call as the guide buttons, so the guide treats the
            // mark like a pressed button registered under MarkName.
            Singleton<ForceGuideManager>.Instance.SetClick(MarkName);
        }

        /// <summary>
        /// 运行时动态设置标记
        /// </summary>
        /// <param name="value"></param>
        public void SetMarkName(string value)
        {
            MarkName = value;
        }
    }
}
