using System;
using UnityEngine;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.Foundation.UI.UiDragCtrl
{
    /// <summary>
    /// Raised during a horizontal drag, with the offset from the press position.
    /// </summary>
    [Serializable]
    public class UIDragingEvent : UnityEvent<Vector2>
    {
    }
}
