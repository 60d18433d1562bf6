// Stand-in for the Unity engine: UnityEngine.UI.ContentSizeFitter (nothing is laid out on a screen).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ContentSizeFitter : UIBehaviour
    {
    }
}
