// Stands for Optimized ScrollView Adapter's pull-to-refresh parts (frame8.ScrollRectItemsAdapter.Util.PullToRefresh).
using UnityEngine;

namespace frame8.ScrollRectItemsAdapter.Util.PullToRefresh
{
    /// <summary>The "pull to refresh" indicator.</summary>
    public class PullToRefreshGizmo : MonoBehaviour
    {
        public void Hide() => gameObject.SetActive(false);
    }

    public class PullToRefreshBehaviour : MonoBehaviour
    {
        public PullToRefreshGizmo _RefreshGizmo;

        public void HideGizmo()
        {
            if (_RefreshGizmo != null) _RefreshGizmo.Hide();
        }
    }
}
