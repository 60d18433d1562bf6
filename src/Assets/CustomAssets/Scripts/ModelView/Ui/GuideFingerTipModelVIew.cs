/*
 * Carries a position, rect type, rect name and zoom flag to the guide finger tip window, which
 * stores them and posts a change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class GuideFingerTipParam
    {
        /// <summary>
        /// Defaults to the origin, with an empty RectName, unless the caller sets them.
        /// </summary>
        public Vector3 CurrentPos = Vector3.zero;
        public int RectType;
        public string RectName = string.Empty;
        public bool useZoomScript;
    }

    public class GuideFingerTipModelView : WindowModelViewBase
    {
        public GuideFingerTipParam CurrentData;

        public override void SetData(object param)
        {
            CurrentData = (GuideFingerTipParam) param;
            SafePostDataChangeEvent();
        }
    }
}
