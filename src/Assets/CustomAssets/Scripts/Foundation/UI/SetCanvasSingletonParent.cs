/*
 * On enable, hands its RectTransform to CanvasSingleton.SetAsCanvas and zeroes both offsets so it
 * fills its anchors. It then removes itself, so this runs once.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class SetCanvasSingletonParent : MonoBehaviour
    {
        protected void OnEnable()
        {
            var rt = GetComponent<RectTransform>();
            CanvasSingleton.SetAsCanvas(rt);
            rt.offsetMax = Vector2.zero;
            rt.offsetMin = Vector2.zero;
            Destroy(this);
        }
    }
}
