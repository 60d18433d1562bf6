/*
 * Plain text block that shows a name and a description. ItemDetailPanel fills it for outbuilding
 * entries, passing strings it has already localized.
 */
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UEvt = UnityEngine;
using UEvtData = UnityEngine.EventSystems;
using UI = UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ItemDetailNormalRect : MonoBehaviour
    {
        [SerializeField]
        protected UI.Text NameTxt;
        [SerializeField]
        protected UI.Text DetailTxt;

        /// <summary>
        /// Shows both strings exactly as given and does no localization of its own.
        /// </summary>
        public void SetText(string nametxt,string detailtxt)
        {
            NameTxt.text = nametxt;
            DetailTxt.text = detailtxt;
        }
    }
}
