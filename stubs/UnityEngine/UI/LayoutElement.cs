// Stand-in for the Unity engine: UnityEngine.UI.LayoutElement (keeps its size settings).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class LayoutElement : UIBehaviour
    {
        [SerializeField] private float m_PreferredWidth = -1;

        public virtual float preferredWidth
        {
            get => m_PreferredWidth;
            set => m_PreferredWidth = value;
        }
    }
}
