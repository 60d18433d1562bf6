/*
 * Runs one camera step of a forced guide. A button click, or an immediate automatic trigger, hides
 * the content object and asks ForceGuideManager to move the camera to Param. The step then waits
 * for CameraHeightChangeController's static completion event. Only on that event does it close the
 * guide window and advance to the next guide step.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.CameraView;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideAniCamera : GuideAniBase
    {
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected string Param;
        [SerializeField]
        protected GameObject ContentObj;
        [SerializeField]
        protected bool IsAutoClick;

        // Use this for initialization
        private void Start()
        {
            // With IsAutoClick the step starts at once and Btn is never subscribed, so Btn may be
            // left empty in that setup.
            if (IsAutoClick)
            {
                OnBtnClick();
            }
            else
            {
                Btn.onClick.AddListener(OnBtnClick);
            }
        }

        void OnBtnClick()
        {
            ContentObj.SetActive(false);
            // The null check covers the auto-click case, where no button may be assigned. Removing
            // the listener keeps a second click from starting another move.
            if (Btn != null)
            {
                Btn.onClick.RemoveListener(OnBtnClick);
            }
            // Subscribes before requesting the move, so a completion raised during
            // CameraMoveToTarget is still received.
            CameraHeightChangeController.CameraMoveCompleteAction += CameraMoveCompleteAction;
            Singleton<ForceGuideManager>.Instance.CameraMoveToTarget(Param);
            EDebug.Log("GuideAniCamer click === time: " + Utility.GetServerTime(), false);
        }

        void CameraMoveCompleteAction()
        {
            // Unsubscribes first because the event is static and shared; a lingering handler would
            // advance the guide again on later camera moves.
            CameraHeightChangeController.CameraMoveCompleteAction -= CameraMoveCompleteAction;
            Utility.SafePostEvent(ForceGuideManager.CloseGuide);
            Singleton<ForceGuideManager>.Instance.DoNextGuide();
        }
    }
}
