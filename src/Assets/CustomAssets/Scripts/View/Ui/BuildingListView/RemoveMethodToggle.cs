/*
 * Fills one option of the removal panel. Type NoItem shows the material gain. Type WithItem shows
 * the outbuilding and the item with config id 99, the same id SubBuildingListView checks for. Any
 * other type leaves the option untouched.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.View.Ui.BackPackView;

    using ModelView.Ui;

    using Com.Albetro.Cod.Protocol;

    using UFramework;

    using UnityEngine;
    using UnityEngine.UI;

    using Gds = Model.ClientSync.Gds;

    public class RemoveMethodToggle : MonoBehaviour
    {
        [SerializeField]
        protected Text MaterielNumTxt;

        [SerializeField]
        protected Text ResourceTxt;

        [SerializeField]
        protected ResourceItem Item;

        [SerializeField]
        protected ResourceItem OutBuildingItem;

        public void SetData(Outbuildings obt, int type)
        {
            if (type == (int)RemoveType.NoItem)
            {
                MaterielNumTxt.text = obt.MaterialGain.ToString();
            }
            else if (type == (int)RemoveType.WithItem)
            {
                OutBuildingItem.SetData(obt);
                // The inventory entry for item 99 is used when the player holds one. Otherwise the
                // item table row for id 99 is shown.
                ProtoItem pi = PlayerModel.PlayerData.GetProtoItemByCfgId(99);
                if (pi != null)
                {
                    Item.SetData(pi);
                }
                else
                {
                    Item.SetData(Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(99));
                }
            }
        }
    }
}
