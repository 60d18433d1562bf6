/*
 * Checks ForceGuideManager's Func/Param condition on every frame and advances the guide on each
 * frame it holds.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniForRankCheck : GuideAniBase
    {
        [SerializeField]
        protected string Func;
        [SerializeField]
        protected string Param;

        private void Update()
        {
            if (Singleton<ForceGuideManager>.Instance.CheckAble(Func, Param))
            {
                Singleton<ForceGuideManager>.Instance.DoNextGuide();
            }
        }
    }
}
