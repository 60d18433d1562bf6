/*
 * Arranges the direct children on an arc of Radius below the object's origin, AngleBetweenNeighbor
 * degrees apart and symmetric about straight down; Apply is run from the context menu.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class RoundLayout : MonoBehaviour
    {
        public float Radius;
        public float AngleBetweenNeighbor = 10f;

        [ContextMenu("Apply")]
        public virtual void Apply()
        {
            var number = transform.childCount;
            var childrenPositions = GetChildrenPositions(number);
            for (var i = 0; i != number; i++)
            {
                var item = transform.GetChild(i);
                var position = childrenPositions[i];
                item.localPosition = position;
            }
        }

        protected virtual List<Vector2> GetChildrenPositions(int number)
        {
            // Angles are centred on zero: three children at 10 degrees get -10, 0 and 10, four get
            // -15, -5, 5 and 15, and angle 0 maps to (0, -Radius).
            var halfNumber = (number - 1) / 2f;
            var positions = new List<Vector2>();
            for (var i = 0; i != number; i++)
            {
                var radian = (i - halfNumber) * AngleBetweenNeighbor / (180 / Mathf.PI);
                positions.Add(new Vector2(Mathf.Sin(radian) * Radius, -Mathf.Cos(radian) * Radius));
            }
            return positions;
        }
    }
}
