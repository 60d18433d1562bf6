using System;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.Foundation.UI.UiDragCtrl
{
    /// <summary>
    /// Raised when a drag ends, with the swipe direction it made.
    /// </summary>
    [Serializable]
    public class UIDragEvent : UnityEvent<Direction>
    {
    }
}
