/*
 * Scene singleton that holds view-side battle settings. The axis length is serialized so it can be
 * tuned in the inspector, and it is read through AxisLen.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView
{
    /// <summary>
    /// 战斗系统的基本信息设置，主要是关于View的一些设定
    /// </summary>
    public class BattleSetting : Singleton<BattleSetting>
    {
        [SerializeField]
        protected float AxisLength = 2.858f;

        public float AxisLen
        {
            get { return AxisLength; }
        }
    }
}
