/*
 * Fills one row of a VIP effects list. The effect's value is formatted into its localized text
 * according to ShowType and TimeType. The row shows either a "top" icon or the normal content
 * icon, and new effects are highlighted in a gold text colour.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Vip;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Vip
{
    public class VipCell : MonoBehaviour
    {
        [SerializeField] protected Image ContentIcon;
        [SerializeField] protected Image TopIcon;
        [SerializeField] protected Text ContentText;

        private UFramework.VipEffect _vipEffect;

        /// <summary>
        /// Gold tint for effects passed in as new; every other row is drawn white.
        /// </summary>
        private Color _colorIsNew = new Color(0.95686275f, 0.68235296f, 0.003921569f);
        public void SetData(UFramework.VipEffect effect, bool isNew = false)
        {
            _vipEffect = effect;
            if (effect.ShowType == 1)
            {
                int num = effect.EffectValue;
                // With TimeType 1 the raw value is divided by 60 using integer division, for
                // example 150 becomes 2.
                if (effect.TimeType == 1)
                {
                    num = num / 60;
                }
                ContentText.text = LangUtil.GetString(_vipEffect.LangKey, num.ToString());
            }
            else if (effect.ShowType == 2)//百分比,实际数值为万分比
            {
                // A stored value of 250 becomes 2.5 and is shown as "2.5%".
                float num = effect.EffectValue / 100f;
                ContentText.text = LangUtil.GetString(_vipEffect.LangKey, num + "%");
            }
            else
            {
                ContentText.text = LangUtil.GetString(_vipEffect.LangKey);
            }
            // VIP level 0 effects never show the top marker, whatever the manager reports, and
            // exactly one of the two icons is active.
            bool isTop = NoObjSingleton<VipManager>.Instance.IsTopEffect(_vipEffect.VipLevel, _vipEffect.EffectId);
            if(_vipEffect.VipLevel == 0)
            {
                isTop = false;
            }
            TopIcon.gameObject.SetActive(isTop);
            ContentIcon.gameObject.SetActive(!isTop);
            ContentText.color = isNew ? _colorIsNew : Color.white;
        }
    }
}
