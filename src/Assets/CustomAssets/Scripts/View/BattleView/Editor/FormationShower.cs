/*
 * Editor helper that puts a cube at every formation slot so the layout can be inspected in the
 * scene, and removes the cubes again through the context menu. Each logic position is scaled by a
 * fixed factor into local space under this object, so HideFormation can clear them by destroying
 * children.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.Editor
{
    public class FormationShower : MonoBehaviour
    {
        [ContextMenu("ShowFormation")]
        public void ShowFormation()
        {
            ShowFormation(0, 4);
            ShowFormation(9, 13);
        }

        private void ShowFormation(int begin, int end)
        {
            // end is inclusive, so ShowFormation(0, 4) covers x = 0 to 4 with z = 0 to 4, giving
            // 25 cubes per call and 50 for both calls.
            for (int x = begin; x < end + 1; x++)
            {
                for (int z = 0; z < 5; z++)
                {
                    var pos = BattleLogicHelper.LogicPosition(x, z);
                    FixedMath.Vector3F sPos = new FixedMath.Vector3F
                    {
                        x = pos.x * (FixedMath.Fix32)2.858f,
                        z = pos.z * (FixedMath.Fix32)2.858f,
                    };
                    var goCube = GameObject.CreatePrimitive(PrimitiveType.Cube);
                    // Parenting here is what lets HideFormation remove every cube this method
                    // made.
                    goCube.transform.SetParent(transform);
                    goCube.transform.localPosition = new Vector3((float) sPos.x, 0.1f, (float) sPos.z);
                }
            }
        }

        [ContextMenu("HideFormation")]
        public void HideFormation()
        {
            Utility.DestroyAllChildren(transform);
        }
    }
}
