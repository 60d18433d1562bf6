using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{
    /// <summary>
    /// One line of the "where to obtain" list of a weapon part: the description of an obtain
    /// config row.
    /// </summary>
    public class TipsPartsFromCell : MonoBehaviour
    {
        [SerializeField] protected Text DescText;

        /// <param name="obtainConfigId">An id of the weapon part's Obtain list.</param>
        public void SetData(int obtainConfigId)
        {
            var data = GdsManager.Instance.GetGds<GdsObtainConfig>().GetItemById(obtainConfigId);
            if (data != null)
            {
                DescText.text = LangUtil.GetString(data.Description);
            }
        }
    }
}
