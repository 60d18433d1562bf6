/*
 * Declares a window model-view with no members beyond WindowModelViewBase.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView
{
    public class MysteryTechnologyModelView : WindowModelViewBase
    {
    }
}
