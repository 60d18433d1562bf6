/*
 * Converts a logic entity's position and forward into Unity vectors. Positions are scaled by
 * BattleSetting.AxisLen; the forward vector is not.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.BattleModel;

namespace Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule
{
    public static class BattleViewHelper
    {
        public static UnityEngine.Vector3 GetLocalPositionByPlayerLogic(PlayerLogic playerLogic)
        {
            // Example: a logic position of (2, 0, 3) with AxisLen 1.5 gives (3, 0, 4.5).
            UnityEngine.Vector3 vector3 = new UnityEngine.Vector3((float)playerLogic.Entity.Position.x, (float)playerLogic.Entity.Position.y, (float)playerLogic.Entity.Position.z) * Singleton<BattleSetting>.Instance.AxisLen;
            return vector3;
        }

        public static UnityEngine.Vector3 GetForwardByPlayerLogic(PlayerLogic playerLogic)
        {
            UnityEngine.Vector3 vector3 = new UnityEngine.Vector3((float)playerLogic.Entity.Forward.x, (float)playerLogic.Entity.Forward.y, (float)playerLogic.Entity.Forward.z);
            return vector3;
        }
    }
}
