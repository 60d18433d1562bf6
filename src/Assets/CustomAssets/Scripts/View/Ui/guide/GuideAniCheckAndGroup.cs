/*
 * Makes a one-time conditional branch in the forced guide. When the step starts, it asks
 * ForceGuideManager whether the Func/Param condition holds and, if so, jumps to GroupId; otherwise
 * it does nothing.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniCheckAndGroup : GuideAniBase
    {
        [SerializeField]
        protected string Func;
        [SerializeField]
        protected string Param;
        [SerializeField,Header("要跳转到的组")]
        protected int GroupId;

        // Use this for initialization
        private void Start()
        {
            if (Singleton<ForceGuideManager>.Instance.CheckAble(Func, Param))
            {
                Singleton<ForceGuideManager>.Instance.JumpToGroup(GroupId);
            }
        }
    }
}
