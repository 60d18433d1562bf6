/*
 * Places a loading overlay under the shared canvas, one sibling before the message box content so
 * the message box draws over it. It stretches the overlay to its parent and destroys it when the
 * close-loading event fires. A few frames after it appears, it turns off the canvas's dummy
 * camera.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.Model.LoadingProgress
{
    public class LoadingRootController : MonoBehaviour
    {
        private int _count = 0;
        private bool _closeDummyCamera = false;

        protected void OnEnable()
        {
            transform.SetParent(Singleton<CanvasInfo>.Instance.gameObject.transform);
            transform.localScale = Vector3.one;
            var message_box = GameObject.Find("MessageBoxViewContent").transform;
            transform.SetSiblingIndex(message_box.GetSiblingIndex() - 1);
            EventHelper.OnCloseLoadingRootAction += DestroySelf;

            var rectTransform = GetComponent<RectTransform>();
            rectTransform.sizeDelta = Vector2.zero;
            rectTransform.localPosition = Vector3.zero;
        }

        private void DestroySelf()
        {
            Destroy(gameObject);
        }

        protected void Update()
        {
            if (!_closeDummyCamera)
            {
                // The post-increment switches the camera off on the fourth Update (count 0, 1 and
                // 2 fail; 3 passes). After that the flag stops any further checks.
                if (_count++ > 2)
                {
                    Singleton<CanvasInfo>.Instance.DummyCamera.gameObject.SetActive(false);
                    _closeDummyCamera = true;
                }
            }
        }

        protected void OnDisable()
        {
            // This balances the OnEnable subscription, so re-enabling the object never adds
            // DestroySelf twice.
            EventHelper.OnCloseLoadingRootAction -= DestroySelf;
        }
    }
}
