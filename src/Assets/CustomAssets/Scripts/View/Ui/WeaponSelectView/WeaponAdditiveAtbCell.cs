using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    /// <summary>
    /// One row of a weapon's additional attributes (WeaponInfo.SecondAttr): the attribute's name
    /// and its bonus, stored in hundredths of a percent.
    /// </summary>
    public class WeaponAdditiveAtbCell : MonoBehaviour
    {
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text NumText;

        /// <param name="effectBuffId">The key of SecondAttr: the attribute's effect buff id.</param>
        /// <param name="value">The bonus in hundredths of a percent, so 1250 shows "+12.50%".</param>
        public void SetData(int effectBuffId, int value)
        {
            var data = GdsManager.Instance.GetGds<GdsWeaponAdditiveAtbList>().GetAllItem().Values
                .FirstOrDefault(item => item.EffectBuffId == effectBuffId);
            if (data != null)
            {
                NameText.text = LangUtil.GetString(data.Descript);
            }

            NumText.text = "+" + (value / 100.0).ToString("#0.00") + "%";
        }
    }
}
