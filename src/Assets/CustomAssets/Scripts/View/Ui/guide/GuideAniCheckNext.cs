/*
 * Polls a ForceGuideManager condition, named by Func with Param, and advances the guide when it
 * holds.
 */
#region using
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
#endregion
namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniCheckNext : GuideAniBase
    {
        [SerializeField]
        protected string Func;
        [SerializeField]
        protected string Param;

        // Update is called once per frame
        private void Update()
        {
            // Evaluated on every frame with no state kept between frames, so DoNextGuide is called
            // on each frame the condition is true.
            if (Singleton<ForceGuideManager>.Instance.CheckAble(Func, Param))
            {
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
            }
        }
    }
}
