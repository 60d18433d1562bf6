/*
 * Lets one UI element answer a named finger-tip request. While enabled, it listens to
 * EventHelper.PostNeedFingerTipAction. When the requested name equals TipsName, it cancels any
 * pending GuideFingerTipManager search and opens the finger at Obj's canvas position.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideFingerTips : MonoBehaviour
    {
        [SerializeField]
        protected RectTransform Obj;
        [SerializeField]
        protected string TipsName;

        private void OnEnable()
        {
            EventHelper.PostNeedFingerTipAction += PostNeedFingerTipAction;
        }

        void OnDisable()
        {
            EventHelper.PostNeedFingerTipAction -= PostNeedFingerTipAction;
        }

        void PostNeedFingerTipAction(string callWho)
        {
            if (TipsName == callWho && Obj != null)
            {
                // StopCall runs first, so the opened window gets an empty RectName and the
                // RectType of the last request.
                GuideFingerTipManager.StopCall();
                Vector3 point = Utility.GetCanvasPosition(Obj);
                GuideFingerTipManager.ShowFinger(point);
            }
        }
    }
}
