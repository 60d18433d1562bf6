/*
 * Displays one troop entry: SetData looks the id up in the GdsArmsData table, then fills the icon,
 * the localized name and the count text.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceAggregationSoldierCell : MonoBehaviour
    {
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Text Name;
        [SerializeField]
        protected Text Num;

        /// <summary>
        /// IconS is resolved through CODUtil.GetSpriteByName with DefaultItemIcon passed as the
        /// fallback, and Name goes through LangUtil as a language key.
        /// </summary>
        public void SetData(int soldierid, int count)
        {
            var armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(soldierid);
            Icon.sprite = CODUtil.GetSpriteByName(armsData.IconS, CODUtil.DefaultItemIcon);
            Name.text = LangUtil.GetString(armsData.Name);
            Num.text = count.ToString();
        }
    }
}
