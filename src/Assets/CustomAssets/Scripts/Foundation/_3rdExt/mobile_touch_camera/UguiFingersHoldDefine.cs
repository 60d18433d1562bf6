/*
 * Each frame, after other updates, marks the touch camera's input as locked unless exactly one or
 * two touches are all off UI. A touch counts as off UI when there is no event system, when no UI
 * lies under its finger, or when PointerResponser.PressOnScene is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation._3rdExt.mobile_touch_camera
{
    public class UguiFingersHoldDefine : MonoBehaviour
    {
        [SerializeField] protected BitBenderGames.TouchInputController TouchInputController;
        public static bool NotPointerOverUi()
        {
            return IsOneFingerHold() || IsTwoFingersHold();
        }
        protected void LateUpdate()
        {
            // With zero, three or more touches, input is always locked.
            TouchInputController.IsInputOnLockedArea = !NotPointerOverUi();
        }

        private static bool IsOneFingerHold()
        {
            return Input.touchCount == 1 && IsNotPointerOverUi(0);
        }

        private static bool IsTwoFingersHold()
        {
            // Both fingers must be off UI, so one finger on a UI element locks the pair.
            return Input.touchCount == 2 && IsNotPointerOverUi(0) && IsNotPointerOverUi(1);
        }

        private static bool IsNotPointerOverUi(int index = -1)
        {
            return !EventSystem.current || !EventSystem.current.IsPointerOverGameObject(Input.GetTouch(index).fingerId) ||
                   Foundation.UI.PointerResponser.PressOnScene;
        }
    }
}
