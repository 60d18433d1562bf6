/*
 * Fills one title-and-content row of the satellite info popup: SetData passes the param's two keys
 * through LangUtil.GetString into the two text fields, and a null param leaves the row unchanged.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteInfoCell : MonoBehaviour
    {
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text ContentText;

        public void SetData(SatelliteInfoModelView.SatelliteInfoParam info)
        {
            if (info == null)
            {
                return;
            }
            TitleText.text = LangUtil.GetString(info.TitleStr);
            ContentText.text = LangUtil.GetString(info.ContentStr);
        }
    }
}
