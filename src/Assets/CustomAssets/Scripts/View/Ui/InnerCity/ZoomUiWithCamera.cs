/*
 * Scales this UI element against the main camera's zoom so it shrinks as the camera zooms in, and
 * leaves the scale untouched while a forced guide is running. The scale is recomputed every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.CameraView;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity {
    public class ZoomUiWithCamera : MonoBehaviour {
        [SerializeField]  protected float MinSize;
        [SerializeField] protected float MaxSize;

        protected void Update() {
            if (Singleton<ForceGuideManager>.Instance.GetGuiding()) {
                return;
            }
            var cameraMain = Camera.main;
            if (cameraMain != null) {
                CameraHeightChangeController cameraHeightChangeController = cameraMain.gameObject.GetComponent<CameraHeightChangeController>();
                if (cameraHeightChangeController != null) {
                    // The zoom rate is mapped linearly in reverse: with MinSize 0.5, MaxSize 1.5
                    // and CurZoomRate 0.25, curSize is 1.0 * 0.75 + 0.5 = 1.25; a rate of 0 gives
                    // MaxSize and a rate of 1 gives MinSize.
                    var curSize = (MaxSize - MinSize) * (1 - cameraHeightChangeController.CurZoomRate) + MinSize;
                    gameObject.GetComponent<RectTransform>().localScale = new Vector3(curSize,curSize,curSize);
                }
            }
        }
    }
}
