/*
 * Two ways to ask whether input lands on UI: Get raycasts a screen position through every
 * raycaster of the current EventSystem, reusing one static event object and result list across
 * calls, while GetV2 looks only at the first touch in the frame it begins.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public static class CheckPointerOnUICanvas
    {
        private static PointerEventData _sEventData;
        private static List<RaycastResult> _sResultList;

        public static bool Get(Vector3 clickPos)
        {
            // A missing EventSystem throws here, where GetV2 answers false.
            if (EventSystem.current == null)
            {
                throw new NullReferenceException("EventSystem - not initialized");
            }

            _sEventData = _sEventData ?? new PointerEventData(EventSystem.current);

            _sEventData.position = clickPos;
            _sEventData.pressPosition = clickPos;

            _sResultList = _sResultList ?? new List<RaycastResult>();

            EventSystem.current.RaycastAll(_sEventData, _sResultList);

            return _sResultList.Count > 0;
        }

        public static bool GetV2()
        {
            if (EventSystem.current == null)
            {
                return false;
            }

            if (Input.touchCount > 0)
            {
                if (Input.GetTouch(0).phase == UnityEngine.TouchPhase.Began)
                {
                    // Both a UI hit for that finger and a currently selected object, tested
                    // through Unity's implicit bool, are required.
                    return EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId) &&
                           EventSystem.current.currentSelectedGameObject;
                }
            }

            return false;
        }
    }
}
