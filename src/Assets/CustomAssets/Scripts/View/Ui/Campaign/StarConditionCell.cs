/*
 * Shows one star condition: the star icon follows pass, and the text is the condition's localized
 * description formatted with its Param1. An unknown type id leaves the text unchanged.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class StarConditionCell : MonoBehaviour
    {
        [SerializeField] protected GameObject Star;
        [SerializeField] protected Text ConditionText;

        public void SetData(int type,bool pass = false)
        {
            Star.SetActive(pass);
            var cell = GdsManager.Instance.GetGds<GdsStarCondition>().GetItemById(type);
            if (cell != null)
            {
                ConditionText.text = LangUtil.GetString(cell.Descript,cell.Param1.ToString());
            }
        }
    }
}
