// Stand-in for the Unity engine: UnityEngine.UI.GraphicRaycaster (hits the canvas's UI objects whose rectangle holds the point, topmost first).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class GraphicRaycaster : BaseRaycaster
    {
        /// <summary>
        /// The point (screen pixels) is placed on the canvas, whose rectangle covers the screen; the
        /// active raycast-target Graphics under it that hold the point are hit, the last drawn
        /// (later in the hierarchy) first. A Selectable with no Graphic of its own counts by its own
        /// rectangle: a placeholder prefab leaves out the Image that a button's object carries.
        /// </summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            if (!isActiveAndEnabled)
            {
                return;
            }
            Vector2 p = eventData.position;
            Vector2 point = p;
            var corners = new Vector3[4];
            if (transform is RectTransform canvasRect && canvasRect.rect.width > 0f && canvasRect.rect.height > 0f)
            {
                canvasRect.GetWorldCorners(corners);
                point = new Vector2(Mathf.Lerp(corners[0].x, corners[2].x, p.x / Screen.width),
                                    Mathf.Lerp(corners[0].y, corners[2].y, p.y / Screen.height));
            }
            var drawn = new List<Transform>();
            Collect(transform, drawn);
            for (int i = drawn.Count - 1; i >= 0; i--)
            {
                var rt = drawn[i] as RectTransform;
                if (rt == null || !IsTarget(rt.gameObject))
                {
                    continue;
                }
                rt.GetWorldCorners(corners);
                float xMin = Mathf.Min(corners[0].x, corners[2].x), xMax = Mathf.Max(corners[0].x, corners[2].x);
                float yMin = Mathf.Min(corners[0].y, corners[2].y), yMax = Mathf.Max(corners[0].y, corners[2].y);
                if (point.x >= xMin && point.x <= xMax && point.y >= yMin && point.y <= yMax)
                {
                    resultAppendList.Add(new RaycastResult { gameObject = rt.gameObject, worldPosition = new Vector3(point.x, point.y, 0f) });
                }
            }
        }

        private static void Collect(Transform t, List<Transform> drawn)
        {
            if (!t.gameObject.activeSelf)
            {
                return;
            }
            drawn.Add(t);
            for (int i = 0; i < t.childCount; i++)
            {
                Collect(t.GetChild(i), drawn);
            }
        }

        private static bool IsTarget(GameObject go)
        {
            var graphic = go.GetComponent<Graphic>();
            if (graphic != null)
            {
                return graphic.enabled && graphic.raycastTarget;
            }
            var selectable = go.GetComponent<Selectable>();
            return selectable != null && selectable.enabled;
        }
    }
}
