/*
 * Holds the building detail text box; SetData writes the given string into DetailTxt unchanged.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildingDetailDetailBox : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text DetailTxt;

        /// <summary>
        /// No LangUtil lookup or formatting happens here, so the string is shown exactly as passed.
        /// </summary>
        public void SetData(string detailstring)
        {
            DetailTxt.text = detailstring;
        }
    }
}
