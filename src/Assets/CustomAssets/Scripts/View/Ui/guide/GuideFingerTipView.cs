/*
 * Shows the guide finger animation over a target registered with GuideFingerTipManager, with an
 * optional rectangular or circular highlight sized to it. Refresh places the finger once when data
 * arrives, and Update moves it whenever the target's world position changes. The position is taken
 * from the registered rect named in the data. Its world position is converted through the city
 * scene camera into the local space of the object named Canvas. The window destroys itself 4
 * seconds after Awake or on any left mouse press.
 */
#region using

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideFingerTipView : Foundation.ModelView.Window<GuideFingerTipModelView>
    {
        [SerializeField]
        protected RectTransform Ani;
        [SerializeField]
        protected RectTransform Circle;

        [SerializeField]
        protected RectTransform RectAni;

        protected override void Refresh(object dataChangedInfos = null)
        {
            // CurrentPos only gates the first placement; the position used below is read from the
            // registered rect.
            if (Ani != null && ModelView.CurrentData != null && ModelView.CurrentData.CurrentPos != Vector3.zero) //有接受到点位
            {
                UpdateRectTransform();
            }
        }

        /// <summary>
        /// Last target world position, kept so Update skips frames in which the target has not
        /// moved.
        /// </summary>
        Vector3 oldPos = Vector3.zero;

        bool UpdateRectTransform()
        {
	        // Without the zoom script, the ZoomUiWithCamera component is removed and the scale is
	        // reset to 1, so the window keeps a fixed size.
	        if(!ModelView.CurrentData.useZoomScript)
	        {
		        Destroy(this.gameObject.GetComponent<View.Ui.InnerCity.ZoomUiWithCamera>());
		        this.gameObject.transform.localScale = new Vector3(1, 1, 1);
	        }
            RectTransform rTransform = GuideFingerTipManager.GetBtnRectTransform(ModelView.CurrentData.RectName);
            if (rTransform != null && rTransform.gameObject.activeSelf)
            {
                Vector2 localPos;
                // The world position goes to screen space through the city camera, then into
                // Canvas local space, which is the space Ani's localPosition is set in.
                RectTransform rectParent = GameObject.Find("Canvas").GetComponent<RectTransform>();

                RectTransformUtility.ScreenPointToLocalPointInRectangle(rectParent,
                    Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera().WorldToScreenPoint(rTransform.position),
                    Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera(), out localPos);

                // Both highlights take the target's size. RectType 1 shows the rectangle, 2 shows
                // the circle, and any other value shows neither.
                RectAni.sizeDelta = new Vector2(rTransform.rect.width, rTransform.rect.height);
                Circle.sizeDelta = new Vector2(rTransform.rect.width, rTransform.rect.height);

                RectAni.gameObject.SetActive(ModelView.CurrentData.RectType == 1);
                Circle.gameObject.SetActive(ModelView.CurrentData.RectType == 2);
                
                Ani.transform.localPosition = localPos;
                Vector3 rotation = Utility.GetToCanvasScale(rTransform);
                Ani.transform.localScale = rotation;
                return true;
            }

            // When the target is missing or inactive, both highlights are hidden and false is
            // returned, while Ani keeps its previous position.
            RectAni.gameObject.SetActive(false);
            Circle.gameObject.SetActive(false);
            return false;
        }

        private void Awake()
        {
            // The first call comes after 4 seconds and destroys the window, so the 10-second
            // repeat never runs.
            InvokeRepeating("DestroyView", 4f, 10f);
        }

        void DestroyView()
        {
	        Destroy(gameObject);
        }

	    protected void Update()
        {
            // A left press anywhere closes the window.
            if (Input.GetMouseButtonDown(0))
            {
                DestroyView();
            }
            if (ModelView.CurrentData == null)
                return;
	        RectTransform rTransform = GuideFingerTipManager.GetBtnRectTransform(ModelView.CurrentData.RectName);
	        if (rTransform != null && rTransform.gameObject.activeSelf)
	        {
		        if (oldPos.Equals(rTransform.position))
		        {
			        return;
		        }
		        oldPos = rTransform.position;

		        // Same conversion and highlight update as in UpdateRectTransform, repeated only
		        // after the target has moved.
		        Vector2 localPos;
		        RectTransform rectParent = GameObject.Find("Canvas").GetComponent<RectTransform>();

		        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectParent,
			        Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera().WorldToScreenPoint(
				        rTransform.position),
			        Singleton<WinEventManager>.Instance.GetAndShowCitySceneCamera(), out localPos);

				RectAni.sizeDelta = new Vector2(rTransform.rect.width, rTransform.rect.height);
		        Circle.sizeDelta = new Vector2(rTransform.rect.width, rTransform.rect.height);

		        RectAni.gameObject.SetActive(ModelView.CurrentData.RectType == 1);
				Circle.gameObject.SetActive(ModelView.CurrentData.RectType == 2);

				Ani.transform.localPosition = localPos;
				Vector3 rotation = Utility.GetToCanvasScale(rTransform);
				Ani.transform.localScale = rotation;
	        }
        }
    }
}
