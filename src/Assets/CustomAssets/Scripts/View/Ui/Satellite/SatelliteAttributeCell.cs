/*
 * Fills one satellite attribute row: the title comes from the effect's Desc key, and the value is
 * the localized current-level text followed by the next-level text.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public class SatelliteAttributeCell : MonoBehaviour
    {
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Text ValueText;

        public void SetData(EffectFunction effectData)
        {
            TitleText.text = LangUtil.GetString(effectData.Desc);
            var curData = LangUtil.GetString("UI_Satellite_Text_currlevel", effectData.ValueStr);
            var nextData = LangUtil.GetString("UI_Satellite_Text_nextlevel", effectData.IsMax ? LangUtil.GetString("UI_Satellite_MaxValue") : effectData.NextValueStr);
            // At max level the next-level string built above is discarded, so the row shows only
            // the current value.
            if (effectData.IsMax)
            {
                nextData = string.Empty;
            }
            ValueText.text = curData + nextData;
        }
    }
}
