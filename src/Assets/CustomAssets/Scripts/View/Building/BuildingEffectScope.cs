/*
 * Scales and places a flat marker over a building's footprint grown by a margin on every side.
 * SetData must store the building first, because SetBuildingEffectScope reads its Width and
 * Height.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Building
{
	public class BuildingEffectScope : MonoBehaviour
    {
        Assets.CustomAssets.Scripts.ModelView.Building.BuildingBaseModelView CurrentData;

        public void SetData(Assets.CustomAssets.Scripts.ModelView.Building.BuildingBaseModelView data)
        {
            CurrentData = data;
        }

        public bool SetBuildingEffectScope(int extendLength)
        {
            // A zero margin leaves the transform as it was and reports false.
            if (extendLength == 0)
            {
                return false;
            }
            int w = CurrentData.Width;
            int h = CurrentData.Height;

            // The margin is added on both sides, so a 3 by 2 building with extendLength 2 gives a
            // 7 by 6 scale.
            int showw = w + 2 * extendLength;
            int showh = h + 2 * extendLength;
            {
                gameObject.transform.localScale = new Vector3(showw, showh, 1);
                gameObject.transform.localEulerAngles = new Vector3(90, 0, 0);

                // Vector3.up has zero x and z, so this centres the quad at (Width/2, -Height/2),
                // just above the ground at 0.101.
                gameObject.transform.localPosition = new Vector3(Vector3.up.x + CurrentData.Width / 2f, 0.101f, Vector3.up.z - CurrentData.Height / 2f);

                return true;
            }
        }
    }
}
