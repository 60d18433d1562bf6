// Stand-in for the Unity engine: UnityEngine.UI.GraphicRaycaster (nothing is drawn, so nothing is hit).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class GraphicRaycaster : BaseRaycaster
    {
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
        }
    }
}
