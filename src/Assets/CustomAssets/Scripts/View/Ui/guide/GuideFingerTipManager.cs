/*
 * Keeps a static registry of named RectTransforms and shows the guide finger-tip window over one
 * of them on request. CallFingerTipShow only records a pending name. Each manager instance then
 * polls once a second. When the named rect is registered and active, it opens GuideFingerTipView
 * at the rect's canvas position and clears the request. A request is dropped after five
 * unsuccessful searches. All state is static, so every instance polls the same request.
 */
#region using

using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;

#endregion

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    public class GuideFingerTipManager : MonoBehaviour
    {
        /// <summary>
        /// Pending target name; empty means there is no request.
        /// </summary>
        private static string CallName = string.Empty;
        /// <summary>
        /// Number of searches made for the current request.
        /// </summary>
        private static int CallCount = 0;
        /// <summary>
        /// Passed on to the view, where it selects the highlight frame.
        /// </summary>
        private static int RectType = 0;

        private static readonly Dictionary<string, RectTransform> _btndic = new Dictionary<string, RectTransform>();
        public static void SetBtnRect(string btnname, RectTransform rec)
        {
            // Registering a name that already exists replaces its rect.
            if (_btndic.ContainsKey(btnname))
            {
                _btndic[btnname] = rec;
            }
            else
            {
                _btndic.Add(btnname, rec);
            }
        }
        public static void DelBtnRect(string btnname)
        {
            if (_btndic.ContainsKey(btnname))
            {
                _btndic.Remove(btnname);
            }
        }
        public static RectTransform GetBtnRectTransform(string btnname)
        {
            if (_btndic.ContainsKey(btnname))
            {
                return _btndic[btnname];
            }
	        return null;
        }
        private void Awake()
        {
	        InvokeRepeating("CallPointName", 1.0f, 1.0f);
        }

        private void CallPointName()
        {
	        // CallCount is read and then incremented. Ticks seeing counts 0 through 4 search, and
	        // the sixth tick sees 5 and drops the request. So a name gets at most five searches,
	        // one per second.
	        if (CallName == string.Empty || CallCount++ >= 5)
	        {
		        CallCount = 0;
                CallName = string.Empty;
                return;
	        }
	        SearchCallName(CallName);
        }

        public static void StopCall()
        {
	        CallCount = 0;
	        CallName = string.Empty;
        }

        public static void ShowFinger(Vector3 pos)
        {
	        // The param captures CallName and RectType at call time, so a caller that clears the
	        // request first passes an empty name.
	        GuideFingerTipParam param = new GuideFingerTipParam();
	        param.CurrentPos = pos;
	        param.RectType = RectType;
	        param.RectName = CallName;
	        param.useZoomScript = CheckUseZoomScript();
	        CODWindowManager.Instance.Open(UiViewEnum.GuideFingerTipView, param, WindowLayer.Guide);
        }

        public static bool CheckUseZoomScript()
        {
            // The two listed names never use the zoom script, other names starting with Circle do,
            // and all remaining names don't.
            if (CallName == "GaChaViewDrawOne" || CallName == "GachaBtn1")
                    return false;
            if (CallName.StartsWith("Circle"))
                return true;
            return false;
        }
        
        public static void CallFingerTipShow(string who, int rectType = 0)
        {
	        // An empty name is ignored and leaves any earlier request in place. A new name
	        // restarts the attempt count.
	        if (who == string.Empty)
	        {
		        return;
	        }
            CallName = who;
            CallCount = 0;
            RectType = rectType;
        }

        public static void SearchCallName(string who)
        {
	        RectTransform rTransform = GetBtnRectTransform(who);
	        if (rTransform != null && rTransform.gameObject.activeSelf)
	        {
		        Vector3 point = Utility.GetCanvasPosition(rTransform);
		        // ShowFinger runs before StopCall so the window still receives the target's name.
		        ShowFinger(point);
		        StopCall();
	        }
        }
    }
}
