/*
 * Gives the battle camera's animation clips methods to call by name, as animation events, when a
 * showcase or a camera move finishes.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView
{
    /// <summary>
    /// 为战斗相机的动画提供动画事件。
    /// </summary>
    public class BattleCameraAnimatorEventReceiver : MonoBehaviour
    {
        private void OnShowcaseFinish()
        {
        }

        private void OnMoveCameraFinish()
        {
        }
    }
}
