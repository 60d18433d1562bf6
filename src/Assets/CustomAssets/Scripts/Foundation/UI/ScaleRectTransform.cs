/*
 * Scales a UI hierarchy in place from the context menu. Every RectTransform under and including
 * this object is pinned to centre anchors, its position and size are multiplied by Scale, and text
 * font sizes are scaled and rounded up.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class ScaleRectTransform : MonoBehaviour
    {
        [SerializeField]
        protected float Scale;

        [ContextMenu("Apply")]
        public void Apply()
        {
            var components = GetComponentsInChildren<RectTransform>(true);

            foreach (var item in components)
            {
                var localPosition = item.localPosition;
                var size = item.rect.size;
                // Equal centre anchors make sizeDelta equal the rect size, so scaling sizeDelta
                // scales the rect; localPosition is restored because changing anchors can move the
                // object.
                item.anchorMax = item.anchorMin = new Vector2(0.5f, 0.5f);
                item.sizeDelta = size;
                item.localPosition = localPosition;
            }

            // Every rect is pinned before any is scaled, so each size is read while its parent
            // still has its old size.
            foreach (var item in components)
            {
                item.localPosition = item.localPosition * Scale;
                item.sizeDelta = item.sizeDelta * Scale;
            }

            var textComponents = GetComponentsInChildren<Text>(true);
            foreach (var item in textComponents)
            {
                // A 15 point font at Scale 1.5 becomes 23.
                item.fontSize = Mathf.CeilToInt(Scale * item.fontSize);
            }
        }
    }
}
