// Stand-in for the Unity engine: UnityEngine.EventSystems.EventSystem (selection; no screen, so raycasts hit nothing).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> s_EventSystems = new List<EventSystem>();

        private GameObject m_CurrentSelected;

        public static EventSystem current => s_EventSystems.Count > 0 ? s_EventSystems[0] : null;

        public GameObject currentSelectedGameObject => m_CurrentSelected;

        /// <summary>Nothing is drawn, so no pointer is ever over a UI object.</summary>
        public bool IsPointerOverGameObject(int pointerId) => false;

        /// <summary>Nothing is drawn, so nothing is hit: the list is left empty.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_EventSystems.Add(this);
        }

        protected override void OnDisable()
        {
            s_EventSystems.Remove(this);
            base.OnDisable();
        }
    }
}
