/*
 * Fills one row of an activity's point rules with text from the config that matches the activity
 * type, and shades alternate rows.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView {
    public class CirculationActivityPointsCell : MonoBehaviour {
        [SerializeField]
        protected Text ContentText;
        [SerializeField]
        protected Image BgImage;
        public void SetData(int index, int configId, ActivityType activityType) {
            var content = string.Empty;
            // Any other activity type, or a config id with no entry, leaves the row text empty.
            // For the strongest lords type, the event's Condition and Value are passed as format
            // arguments to its localized name.
            switch (activityType) {
                case ActivityType.CircleActivity:
                    var circulationActivityEvent = GdsManager.Instance.GetGds<GdsCirculationActivityEvent>().GetItemById(configId);
                    if (circulationActivityEvent!=null) {
                        content = LangUtil.GetString(circulationActivityEvent.Name);
                    }
                    break;
                case ActivityType.StrongestLordsActivity:
                    var mightiestGeneralEvent = GdsManager.Instance.GetGds<GdsMightiestGeneralEvent>().GetItemById(configId);
                    if (mightiestGeneralEvent!=null) {
                        content = LangUtil.GetString(mightiestGeneralEvent.Name,mightiestGeneralEvent.Condition.ToString(),mightiestGeneralEvent.Value.ToString());
                    }
                    break;
            }
            ContentText.text = content;
            // The background is optional; when present it shows on odd indexes such as 1, 3 and 5
            // and hides on even ones.
            if (BgImage!=null) {
                BgImage.gameObject.SetActive(index%2==1);
            }
        }
    }
}
