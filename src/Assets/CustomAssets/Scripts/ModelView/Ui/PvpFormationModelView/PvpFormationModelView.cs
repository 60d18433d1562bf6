/*
 * Tracks the selected satellite id for the battle formation window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PvpFormationModelView
{
    /// <summary>
    ///战争阵型
    /// </summary>
    public class PvpFormationModelView : WindowModelViewBase
    {
        /// <summary>
        /// Public for other code but hidden from the Unity inspector.
        /// </summary>
        [HideInInspector] public long SelectedSatelliteId;

    }
}
